namespace WS.WSOtomasyon {
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here is the completion notification for one asynchronous web-service call on
        /// this SoapHttpClientProtocol proxy. A subscriber must be attached before the matching
        /// asynchronous call is started, or that call's completion is not seen. Under the
        /// event-based asynchronous pattern, handlers run on the synchronization context that was
        /// current when the call began. When the call starts from a Windows Forms control, that is
        /// the UI thread, so handlers may touch controls directly.
        /// </summary>
        public event SistemKurulmusmuCompletedEventHandler SistemKurulmusmuCompleted;
        
        public event KullaniciGirisKontrolCompletedEventHandler KullaniciGirisKontrolCompleted;
        
        public event bulunulanDirectoryCompletedEventHandler bulunulanDirectoryCompleted;
        
        public event calisilanIniDosyasiCompletedEventHandler calisilanIniDosyasiCompleted;
        
        public event calisilanIniDosyasiPathCompletedEventHandler calisilanIniDosyasiPathCompleted;
        
        /// <summary>
        /// This event and VeriTabaniAdiCompleted differ only in letter case. C# keeps them as two
        /// separate members, each with its own handler type and subscribers. Attaching to the wrong
        /// one compiles without error and is never raised for the other call. A language that
        /// ignores case, such as Visual Basic, cannot tell the two apart on this class.
        /// </summary>
        public event veriTabaniAdiCompletedEventHandler veriTabaniAdiCompleted;
        
        /// <summary>
        /// This is the capitalised counterpart of veriTabaniAdiCompleted. Keep both declarations
        /// when editing, since removing or renaming either breaks subscribers of that exact
        /// spelling.
        /// </summary>
        public event VeriTabaniAdiCompletedEventHandler VeriTabaniAdiCompleted;
        
        public event connectionStringGosterProviderCompletedEventHandler connectionStringGosterProviderCompleted;
        
        public event AndroidConnectionStringCompletedEventHandler AndroidConnectionStringCompleted;
        
        public event connectionStringGosterCompletedEventHandler connectionStringGosterCompleted;
        
        public event TerminalLisansiVarmiCompletedEventHandler TerminalLisansiVarmiCompleted;
        
        public event sqlCalistirCompletedEventHandler sqlCalistirCompleted;
        
        public event KullaniciYetkileriniYukleCompletedEventHandler KullaniciYetkileriniYukleCompleted;
        
        public event KullaniciListesiCompletedEventHandler KullaniciListesiCompleted;
        
        public event KullaniciYazicilariniYukleCompletedEventHandler KullaniciYazicilariniYukleCompleted;
        
        public event parametreDegerOkuCompletedEventHandler parametreDegerOkuCompleted;
        
        public event DinamikDepoLisansiVarmiCompletedEventHandler DinamikDepoLisansiVarmiCompleted;
        
        public event UretimLisansiVarmiCompletedEventHandler UretimLisansiVarmiCompleted;
        
        public event StokDepoBazliPasifmiCompletedEventHandler StokDepoBazliPasifmiCompleted;
        
        public event StokDepoBazliPasifVeSatisDursunMuCompletedEventHandler StokDepoBazliPasifVeSatisDursunMuCompleted;
        
        public event StokDepoBazliPasifVeSiparisDursunMuCompletedEventHandler StokDepoBazliPasifVeSiparisDursunMuCompleted;
        
        public event StokDepoBazliPasifVeMalKabulDursunMuCompletedEventHandler StokDepoBazliPasifVeMalKabulDursunMuCompleted;
        
        /// <summary>
        /// The stock reservation events start here. Save, add, update, delete and delete-by-ID each
        /// have their own event. A handler attached to one is not called when another of these
        /// operations completes.
        /// </summary>
        public event StokRezervasyonKaydetCompletedEventHandler StokRezervasyonKaydetCompleted;
        
        public event StokRezervasyonEkleCompletedEventHandler StokRezervasyonEkleCompleted;
        
        public event StokRezervasyonGuncelleCompletedEventHandler StokRezervasyonGuncelleCompleted;
        
        public event StokRezervasyonSilCompletedEventHandler StokRezervasyonSilCompleted;
        
        public event StokRezervasyonSilIDCompletedEventHandler StokRezervasyonSilIDCompleted;
        
        public event StokRezervasyonuVarmiEvrakBazindaCompletedEventHandler StokRezervasyonuVarmiEvrakBazindaCompleted;
        
        public event StokRezervasyonuVarmiCompletedEventHandler StokRezervasyonuVarmiCompleted;
        
        public event StokRezervasyonMusterisiStokCompletedEventHandler StokRezervasyonMusterisiStokCompleted;
        
        public event StokRezervasyonMusterisiBarkodTekCompletedEventHandler StokRezervasyonMusterisiBarkodTekCompleted;
        
        public event BarkodTekKimeRezerveCompletedEventHandler BarkodTekKimeRezerveCompleted;
        
        public event StokRezervasyonEvrakSiraCompletedEventHandler StokRezervasyonEvrakSiraCompleted;
        
        public event StokRezervasyonMiktariMusteriKoduStokCompletedEventHandler StokRezervasyonMiktariMusteriKoduStokCompleted;
        
        public event StokRezervasyonMiktariToplamStokCompletedEventHandler StokRezervasyonMiktariToplamStokCompleted;
        
        public event StokRezervasyonMiktariToplamStokPartiLotCompletedEventHandler StokRezervasyonMiktariToplamStokPartiLotCompleted;
        
        public event StokRezervasyonMiktariMusteriKoduPartilotCompletedEventHandler StokRezervasyonMiktariMusteriKoduPartilotCompleted;
        
        public event StokRezervasyonGetirCompletedEventHandler StokRezervasyonGetirCompleted;
        
        public event StokRezervasyonGetirMusteriCompletedEventHandler StokRezervasyonGetirMusteriCompleted;
        
        public event StokRezervasyonListesiCompletedEventHandler StokRezervasyonListesiCompleted;
        
        /// <summary>
        /// The pallet definition events follow the same pattern as the stock reservation group,
        /// with one event per operation.
        /// </summary>
        public event PaletTanimlamaKaydetCompletedEventHandler PaletTanimlamaKaydetCompleted;
        
        public event PaletTanimlamaEkleCompletedEventHandler PaletTanimlamaEkleCompleted;
        
        public event PaletTanimlamaGuncelleCompletedEventHandler PaletTanimlamaGuncelleCompleted;
        
        public event PaletTanimlamaSilCompletedEventHandler PaletTanimlamaSilCompleted;
        
        public event PaletTanimlamaSilIDCompletedEventHandler PaletTanimlamaSilIDCompleted;
        
        /// <summary>
        /// The name reads "PaletTanimlamau" with an extra letter. Subscribers must match that exact
        /// spelling, because the event name is tied to its delegate type.
        /// </summary>
        public event PaletTanimlamauVarmiEvrakBazindaCompletedEventHandler PaletTanimlamauVarmiEvrakBazindaCompleted;
        
        public event PaletTanimlamaVarmiDepoAdresBazliCompletedEventHandler PaletTanimlamaVarmiDepoAdresBazliCompleted;
        
        public event PaletTanimlamaVarmiDepoBazliCompletedEventHandler PaletTanimlamaVarmiDepoBazliCompleted;
        
        public event PaletTanimlamaVarmiCompletedEventHandler PaletTanimlamaVarmiCompleted;
        
        public event PaletTanimlamaVarmiStokPartiLotBazindaCompletedEventHandler PaletTanimlamaVarmiStokPartiLotBazindaCompleted;
        
        public event PaletTanimlamaMusterisiPaletKoduCompletedEventHandler PaletTanimlamaMusterisiPaletKoduCompleted;
        
        public event PaletKoduRezerveCompletedEventHandler PaletKoduRezerveCompleted;
        
        public event PaletTanimlamaEvrakSiraCompletedEventHandler PaletTanimlamaEvrakSiraCompleted;
        
        /// <summary>
        /// The lower-case "yeni" inside this name is part of the member identifier. It must stay
        /// exactly as written for existing subscriptions to keep compiling.
        /// </summary>
        public event PaletTanimlamayeniPaletNumarasiVerCompletedEventHandler PaletTanimlamayeniPaletNumarasiVerCompleted;
        
        public event PaletTanimlamaMiktariMusteriKoduStokCompletedEventHandler PaletTanimlamaMiktariMusteriKoduStokCompleted;
        
        public event PaletTanimlamaMiktariMusteriKoduPartilotCompletedEventHandler PaletTanimlamaMiktariMusteriKoduPartilotCompleted;
        
        public event PaletTanimlamaGetirCompletedEventHandler PaletTanimlamaGetirCompleted;
        
        public event PaletTanimlamaGetirMusteriCompletedEventHandler PaletTanimlamaGetirMusteriCompleted;
        
        public event PaletTanimlamaGetirPaletKodunaGoreCompletedEventHandler PaletTanimlamaGetirPaletKodunaGoreCompleted;
        
        public event PaletTanimlamaListesiCompletedEventHandler PaletTanimlamaListesiCompleted;
        
        public event UretimSonuKaydetCompletedEventHandler UretimSonuKaydetCompleted;
        
        public event EtiketUretimDepoKoduCompletedEventHandler EtiketUretimDepoKoduCompleted;
        
        public event UretimKaydiVarmiCompletedEventHandler UretimKaydiVarmiCompleted;
        
        public event UretimKaydiSilCompletedEventHandler UretimKaydiSilCompleted;
        
        public event BarkodTekinDepoyaSonGirisTarihiCompletedEventHandler BarkodTekinDepoyaSonGirisTarihiCompleted;
        
        public event PartiLotGetirCompletedEventHandler PartiLotGetirCompleted;
        
        public event PartiLotGetirMiktarliCompletedEventHandler PartiLotGetirMiktarliCompleted;
        
        public event SevkiyatFifoBilgileriCompletedEventHandler SevkiyatFifoBilgileriCompleted;
        
        public event BarkodTekSonradanHareketGormusmuCompletedEventHandler BarkodTekSonradanHareketGormusmuCompleted;
    }
}
