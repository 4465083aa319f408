namespace WS.Eticaret
{
    /// <summary>
    /// Barcode variant of the e-commerce order start: the same screen as
    /// WS.frmTerminalEticaretSiparisBaslangic, whose static block (sip_tip, sip_cins, sth_*,
    /// siparisToplama) the menu sets through this name.
    /// </summary>
    public class frmTerminalEticaretSiparisBaslangicBarkodlu : WS.frmTerminalEticaretSiparisBaslangic
    {
    }
}
