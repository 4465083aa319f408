namespace WS
{
    /// <summary>
    /// Stock view: the same screen as frmTerminalStokGorBT (same depot list "STOKGOR", no inputs).
    /// </summary>
    public class frmTerminalStokGor : frmTerminalStokGorBT
    {
    }
}
