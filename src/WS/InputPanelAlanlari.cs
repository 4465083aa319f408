namespace WS
{
    // Terminal ekranlarının kullandığı ama tasarımcı dosyalarında bildirilmemiş ekran klavyesi alanı (InputPanel.cs).
    public partial class FrmTerminalFasonGirisCikis { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalBakimListesi { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalBakimTalep { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalBekleyenSiparisler { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalDepolarArasiNakliye { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalDepolarArasiNakliyeETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalEticaretSiparisBaslangic { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalGelenKontrolluDepolarArasiNakliye { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalIrsaliyeETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalIrsaliyeListesi { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalKontrolluDepolarArasiNakliye { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalKontrolluSevkETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalKontrolluSevkETicaretOffline { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalKontrolluSevkKonsinye { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalMarketEtiketBasimi { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalMillilestirme { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalPartiLotKisit { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalProforma { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalSayimETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalSiparis { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalSiparisToplama { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalSiparisToplamaETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalStokGorBT { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalStokVirman { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalUniqueEtiketBasim { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalYeniStok { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalYerDegistirmeETicaret { private InputPanel inputPanel1 = new InputPanel(); }
    public partial class frmTerminalYerDegistirmeUretim { private InputPanel inputPanel1 = new InputPanel(); }
}
