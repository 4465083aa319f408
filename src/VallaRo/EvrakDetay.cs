namespace VallaRo
{
    /// <summary>
    /// One document line, the detail row of EvrakMaster. The Default report only names the type
    /// for its detail binding source (bindingSourceDetay); no member of it is read.
    /// </summary>
    internal class EvrakDetay
    {
    }
}
