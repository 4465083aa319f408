namespace WS.Nakliye.GelenNakliyeKontrol
{
    /// <summary>
    /// Incoming e-commerce transport check: the same screen as
    /// frmTerminalGelenKontrolluNakliyeBaslangic (same depot list "DEPOSEVK", no inputs).
    /// </summary>
    public class frmTerminalDepolarArasiNakliyeETicaretKontrol : frmTerminalGelenKontrolluNakliyeBaslangic
    {
    }
}
