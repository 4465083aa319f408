namespace VallaRo
{
    /// <summary>
    /// Shipment report: the same screen as frmSevkiyatListesi (the shipment list), which takes no
    /// inputs.
    /// </summary>
    public class frmSevkiyatRaporu : frmSevkiyatListesi
    {
    }
}
