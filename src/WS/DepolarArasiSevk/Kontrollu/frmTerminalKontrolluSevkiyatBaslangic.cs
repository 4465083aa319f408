namespace WS.DepolarArasiSevk.Kontrollu
{
    /// <summary>
    /// Start of a controlled inter-depot shipment: the controlled transport start with document
    /// type 2 (inter-depot shipment) instead of 17 (transport).
    /// </summary>
    public class frmTerminalKontrolluSevkiyatBaslangic : WS.Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic
    {
        protected override int EvrakTip { get { return 2; } }

        public frmTerminalKontrolluSevkiyatBaslangic()
        {
            Text = "KONTROLLÜ DEPOLAR ARASI SEVK";
        }
    }
}
