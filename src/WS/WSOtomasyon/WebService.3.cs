namespace WS.WSOtomasyon {
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event StokHarKaydetIrsaliyeVeDATEticaretCompletedEventHandler StokHarKaydetIrsaliyeVeDATEticaretCompleted;
        
        /// <remarks/>
        public event StokHareketleriEksikKolonlariGuncelleCompletedEventHandler StokHareketleriEksikKolonlariGuncelleCompleted;
        
        /// <remarks/>
        public event StokHarKaydetIrsaliyeVeDATEticaretV3OfflineCompletedEventHandler StokHarKaydetIrsaliyeVeDATEticaretV3OfflineCompleted;
        
        /// <remarks/>
        public event StokHarKaydetIrsaliyeVeDATEticaretV2CompletedEventHandler StokHarKaydetIrsaliyeVeDATEticaretV2Completed;
        
        /// <remarks/>
        public event tablodanVeriOkuCompletedEventHandler tablodanVeriOkuCompleted;
        
        /// <remarks/>
        public event BedenHareketiVarmiCompletedEventHandler BedenHareketiVarmiCompleted;
        
        /// <remarks/>
        public event AndroidStokHarKaydetCompletedEventHandler AndroidStokHarKaydetCompleted;
        
        /// <remarks/>
        public event StokHarKaydetIrsaliyeVeDATNakliyeCompletedEventHandler StokHarKaydetIrsaliyeVeDATNakliyeCompleted;
        
        /// <remarks/>
        public event StokHarKaydetIrsaliyeVeDATNakliyeV2CompletedEventHandler StokHarKaydetIrsaliyeVeDATNakliyeV2Completed;
        
        /// <remarks/>
        public event KonsinyeKaydetIrsaliyeVeDATCompletedEventHandler KonsinyeKaydetIrsaliyeVeDATCompleted;
        
        /// <remarks/>
        public event stokHarekettenSatirNoBulCompletedEventHandler stokHarekettenSatirNoBulCompleted;
        
        /// <remarks/>
        public event stokHareketleriEkKaydetCompletedEventHandler stokHareketleriEkKaydetCompleted;
        
        /// <remarks/>
        public event stokHareketleriEkKaydetBakimEvragiCompletedEventHandler stokHareketleriEkKaydetBakimEvragiCompleted;
        
        /// <remarks/>
        public event fn_KurBulCompletedEventHandler fn_KurBulCompleted;
        
        /// <remarks/>
        public event DepolarArasiSiparisKaydetCompletedEventHandler DepolarArasiSiparisKaydetCompleted;
        
        /// <remarks/>
        public event IrsaliyeKaydetCompletedEventHandler IrsaliyeKaydetCompleted;
        
        /// <remarks/>
        public event SiparisKaydetCompletedEventHandler SiparisKaydetCompleted;
        
        /// <remarks/>
        public event OrtalamaFiyatCompletedEventHandler OrtalamaFiyatCompleted;
        
        /// <remarks/>
        public event PaletSayilmismiCompletedEventHandler PaletSayilmismiCompleted;
        
        /// <remarks/>
        public event SayimKaydetPaletCompletedEventHandler SayimKaydetPaletCompleted;
        
        /// <remarks/>
        public event SayimKaydetCompletedEventHandler SayimKaydetCompleted;
        
        /// <remarks/>
        public event SayimKaydetBedenliCompletedEventHandler SayimKaydetBedenliCompleted;
        
        /// <remarks/>
        public event YazicilariListeleCompletedEventHandler YazicilariListeleCompleted;
        
        /// <remarks/>
        public event MailGonderCompletedEventHandler MailGonderCompleted;
        
        /// <remarks/>
        public event KayitFormuCompletedEventHandler KayitFormuCompleted;
        
        /// <remarks/>
        public event EtiketKaydetCompletedEventHandler EtiketKaydetCompleted;
        
        /// <remarks/>
        public event EtiketKaydetEvraktanCompletedEventHandler EtiketKaydetEvraktanCompleted;
        
        /// <remarks/>
        public event EtiketYazMikroyaCompletedEventHandler EtiketYazMikroyaCompleted;
        
        /// <remarks/>
        public event EtiketBasYazMikroyaCompletedEventHandler EtiketBasYazMikroyaCompleted;
        
        /// <remarks/>
        public event IrsaliyeninSiparisSerisiCompletedEventHandler IrsaliyeninSiparisSerisiCompleted;
        
        /// <remarks/>
        public event IrsaliyeninSiparisSirasiCompletedEventHandler IrsaliyeninSiparisSirasiCompleted;
        
        /// <remarks/>
        public event NakliyeKontrolGetirCompletedEventHandler NakliyeKontrolGetirCompleted;
        
        /// <remarks/>
        public event NakliyeKontrolGetirRaporCompletedEventHandler NakliyeKontrolGetirRaporCompleted;
        
        /// <remarks/>
        public event NakliyeKontrolKontrolGuidGetirCompletedEventHandler NakliyeKontrolKontrolGuidGetirCompleted;
        
        /// <remarks/>
        public event NakliyeEvragiDahaOnceYapilmismiCompletedEventHandler NakliyeEvragiDahaOnceYapilmismiCompleted;
        
        /// <remarks/>
        public event NakliyeKontrolSonuclandirCompletedEventHandler NakliyeKontrolSonuclandirCompleted;
        
        /// <remarks/>
        public event NakliyeKontrolKaydetV2CompletedEventHandler NakliyeKontrolKaydetV2Completed;
        
        /// <remarks/>
        public event NakliyeKontrolKaydetCompletedEventHandler NakliyeKontrolKaydetCompleted;
        
        /// <remarks/>
        public event SevkiyatEtiketiKaydetCompletedEventHandler SevkiyatEtiketiKaydetCompleted;
        
        /// <remarks/>
        public event AdresSayimKaydetCompletedEventHandler AdresSayimKaydetCompleted;
        
        /// <remarks/>
        public event AdresSayimKaydetBedenMiktarOfflineCompletedEventHandler AdresSayimKaydetBedenMiktarOfflineCompleted;
        
        /// <remarks/>
        public event SeriTopluKaydetCompletedEventHandler SeriTopluKaydetCompleted;
        
        /// <remarks/>
        public event AdresSayimKaydetBedenMiktarCompletedEventHandler AdresSayimKaydetBedenMiktarCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetSiparisToplamaCompletedEventHandler AdresYerlesimKaydetSiparisToplamaCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetCompletedEventHandler AdresYerlesimKaydetCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetKoliliCompletedEventHandler AdresYerlesimKaydetKoliliCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetWithProjectCompletedEventHandler AdresYerlesimKaydetWithProjectCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetWithProjectKoliliCompletedEventHandler AdresYerlesimKaydetWithProjectKoliliCompleted;
        
        /// <remarks/>
        public event BedenHareketKaydetCompletedEventHandler BedenHareketKaydetCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetEticaretCompletedEventHandler AdresYerlesimKaydetEticaretCompleted;
        
        /// <remarks/>
        public event AdresYerlesimKaydetEticaretOfflineCompletedEventHandler AdresYerlesimKaydetEticaretOfflineCompleted;
        
        /// <remarks/>
        public event RafAdresiSayilmismiCompletedEventHandler RafAdresiSayilmismiCompleted;
        
        /// <remarks/>
        public event partiLotKartiVarmiStokKoduKontrolCompletedEventHandler partiLotKartiVarmiStokKoduKontrolCompleted;
        
        /// <remarks/>
        public event partiLotKartiVarmi_IPTALCompletedEventHandler partiLotKartiVarmi_IPTALCompleted;
        
        /// <remarks/>
        public event SeriNumarasiKaydedilmismiCompletedEventHandler SeriNumarasiKaydedilmismiCompleted;
        
        /// <remarks/>
        public event SerininStokKoduCompletedEventHandler SerininStokKoduCompleted;
        
        /// <remarks/>
        public event SeriNumarasiTahminEtCompletedEventHandler SeriNumarasiTahminEtCompleted;
        
        /// <remarks/>
        public event seriNumarasiStogamiAitCompletedEventHandler seriNumarasiStogamiAitCompleted;
        
        /// <remarks/>
        public event SeriHareketAktarKaydetCompletedEventHandler SeriHareketAktarKaydetCompleted;
        
        /// <remarks/>
        public event StokPartiLotKartiVarmiCompletedEventHandler StokPartiLotKartiVarmiCompleted;
        
        /// <remarks/>
        public event BarkodKartiVarmiCompletedEventHandler BarkodKartiVarmiCompleted;
        
        /// <remarks/>
        public event BarkodKartiVarmiSeriNumarasiCompletedEventHandler BarkodKartiVarmiSeriNumarasiCompleted;
        
        /// <remarks/>
        public event StokKartindanBedenKoduBulCompletedEventHandler StokKartindanBedenKoduBulCompleted;
        
        /// <remarks/>
        public event BarkodKartindanStokKoduBulCompletedEventHandler BarkodKartindanStokKoduBulCompleted;
        
        /// <remarks/>
        public event BarkodKartindanBedenNoBulCompletedEventHandler BarkodKartindanBedenNoBulCompleted;
        
        /// <remarks/>
        public event StokKartiVarmiCompletedEventHandler StokKartiVarmiCompleted;
        
        /// <remarks/>
        public event StokKartiAcCompletedEventHandler StokKartiAcCompleted;
        
        /// <remarks/>
        public event BedenKirilimAciklamaCompletedEventHandler BedenKirilimAciklamaCompleted;
        
        /// <remarks/>
        public event BarkodKartiDetayCompletedEventHandler BarkodKartiDetayCompleted;
        
        /// <remarks/>
        public event PartiLotKartiHareketGormusmuCompletedEventHandler PartiLotKartiHareketGormusmuCompleted;
    }
}
