#pragma warning disable 1591

namespace WS.WSOtomasyonOffline {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This event is raised from OnstokHareketleriEkKaydetOperationCompleted with a plain
        /// AsyncCompletedEventArgs, because the web method returns nothing. Handlers can only check
        /// Error, Cancelled and UserState.
        /// </summary>
        public event stokHareketleriEkKaydetCompletedEventHandler stokHareketleriEkKaydetCompleted;
        
        /// <summary>
        /// This event is raised only if a handler is attached when the call completes. Otherwise
        /// the rate returned by fn_KurBulAsync, and any error, are dropped without notice.
        /// </summary>
        public event fn_KurBulCompletedEventHandler fn_KurBulCompleted;
        
        /// <summary>
        /// The save events for DepolarArasiSiparis, Irsaliye, Siparis and Sayim each carry the
        /// server's int[] inside their own args type. A handler on one never sees completions of
        /// the others.
        /// </summary>
        public event DepolarArasiSiparisKaydetCompletedEventHandler DepolarArasiSiparisKaydetCompleted;
        
        public event IrsaliyeKaydetCompletedEventHandler IrsaliyeKaydetCompleted;
        
        public event SiparisKaydetCompletedEventHandler SiparisKaydetCompleted;
        
        public event SayimKaydetCompletedEventHandler SayimKaydetCompleted;
        
        /// <summary>
        /// This event and the GUID one below form a lookup pair. The ID lookup returns an int,
        /// while the GUID lookup takes the ID back as a string.
        /// </summary>
        public event EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted;
        
        public event EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted;
        
        public event YazicilariListeleCompletedEventHandler YazicilariListeleCompleted;
        
        /// <summary>
        /// Like stokHareketleriEkKaydetCompleted, this event gets an AsyncCompletedEventArgs with
        /// no result, since MailGonder is void.
        /// </summary>
        public event MailGonderCompletedEventHandler MailGonderCompleted;
        
        public event KayitFormuCompletedEventHandler KayitFormuCompleted;
        
        public event EtiketKaydetCompletedEventHandler EtiketKaydetCompleted;
        
        public event IrsaliyeninSiparisSerisiCompletedEventHandler IrsaliyeninSiparisSerisiCompleted;
        
        public event IrsaliyeninSiparisSirasiCompletedEventHandler IrsaliyeninSiparisSirasiCompleted;
        
        public event SevkiyatEtiketiKaydetCompletedEventHandler SevkiyatEtiketiKaydetCompleted;
        
        public event AdresSayimKaydetCompletedEventHandler AdresSayimKaydetCompleted;
        
        public event AdresYerlesimKaydetCompletedEventHandler AdresYerlesimKaydetCompleted;
        
        public event partiLotKartiVarmiCompletedEventHandler partiLotKartiVarmiCompleted;
        
        public event seriNumarasiStogamiAitCompletedEventHandler seriNumarasiStogamiAitCompleted;
        
        public event SeriHareketAktarKaydetCompletedEventHandler SeriHareketAktarKaydetCompleted;
        
        public event StokPartiLotKartiVarmiCompletedEventHandler StokPartiLotKartiVarmiCompleted;
        
        public event BarkodKartiVarmiCompletedEventHandler BarkodKartiVarmiCompleted;
        
        public event BarkodKartiDetayCompletedEventHandler BarkodKartiDetayCompleted;
        
        public event PartiLotKartiHareketGormusmuCompletedEventHandler PartiLotKartiHareketGormusmuCompleted;
        
        public event partiLotKartiDetayCompletedEventHandler partiLotKartiDetayCompleted;
        
        public event partiLotKartiStokKoduCompletedEventHandler partiLotKartiStokKoduCompleted;
        
        public event partiLotKartiGuncelleCompletedEventHandler partiLotKartiGuncelleCompleted;
        
        public event partiLotKaydetCompletedEventHandler partiLotKaydetCompleted;
        
        public event stokTedarikcisiKimCompletedEventHandler stokTedarikcisiKimCompleted;
        
        public event stokTedarikcisiKimDepoBazliCompletedEventHandler stokTedarikcisiKimDepoBazliCompleted;
        
        public event DataSetDondurCompletedEventHandler DataSetDondurCompleted;
        
        public event MusteriRiskLimitiCompletedEventHandler MusteriRiskLimitiCompleted;
        
        public event MusteriBakiyeCompletedEventHandler MusteriBakiyeCompleted;
        
        public event SiparisToplamiCompletedEventHandler SiparisToplamiCompleted;
        
        public event MusteriSiparisiSevkEdilebilirmiCompletedEventHandler MusteriSiparisiSevkEdilebilirmiCompleted;
        
        /// <summary>
        /// Each Pull operation has a DataSet event and a separate plain event. Neither fires for
        /// the other.
        /// </summary>
        public event PullZZZBarkodlarDataSetCompletedEventHandler PullZZZBarkodlarDataSetCompleted;
        
        public event PullZZZBarkodlarCompletedEventHandler PullZZZBarkodlarCompleted;
        
        public event PullStokDataSetCompletedEventHandler PullStokDataSetCompleted;
        
        public event PullStokCompletedEventHandler PullStokCompleted;
        
        public event PullBarkodlarDataSetCompletedEventHandler PullBarkodlarDataSetCompleted;
        
        public event PullBarkodlarCompletedEventHandler PullBarkodlarCompleted;
        
        public event PullPartiLotDataSetCompletedEventHandler PullPartiLotDataSetCompleted;
        
        public event PullPartiLotCompletedEventHandler PullPartiLotCompleted;
        
        public event PullCariHesaplarDataSetCompletedEventHandler PullCariHesaplarDataSetCompleted;
        
        public event PullCariHesaplarCompletedEventHandler PullCariHesaplarCompleted;
        
        public event PullCariHesapAdresleriDataSetCompletedEventHandler PullCariHesapAdresleriDataSetCompleted;
        
        public event PullCariHesapAdresleriCompletedEventHandler PullCariHesapAdresleriCompleted;
        
        public event PullDepolarDataSetCompletedEventHandler PullDepolarDataSetCompleted;
        
        public event PullDepolarCompletedEventHandler PullDepolarCompleted;
        
        public event PullAdresKodlariDataSetCompletedEventHandler PullAdresKodlariDataSetCompleted;
        
        public event PullAdresKodlariCompletedEventHandler PullAdresKodlariCompleted;
        
        public event PullYetkilerCompletedEventHandler PullYetkilerCompleted;
        
        public event PullDepoKisitlamalarCompletedEventHandler PullDepoKisitlamalarCompleted;
        
        public event PullMiroliaKullanicilarCompletedEventHandler PullMiroliaKullanicilarCompleted;
        
        public event PullVeriTabanlariCompletedEventHandler PullVeriTabanlariCompleted;
        
        public event PullKullanicilarCompletedEventHandler PullKullanicilarCompleted;
        
        public event PullKurIsimleriCompletedEventHandler PullKurIsimleriCompleted;
        
        public event PullDovizKurlariDataSetCompletedEventHandler PullDovizKurlariDataSetCompleted;
        
        public event PullDovizKurlariCompletedEventHandler PullDovizKurlariCompleted;
        
        public event NorveliaDepoOtomasyonuVersiyonuCompletedEventHandler NorveliaDepoOtomasyonuVersiyonuCompleted;
        
        public event SistemYilCompletedEventHandler SistemYilCompleted;
        
        public event SistemAyCompletedEventHandler SistemAyCompleted;
        
        public event SistemGunCompletedEventHandler SistemGunCompleted;
        
        public event SistemSaatCompletedEventHandler SistemSaatCompleted;
        
        public event SistemDakikaCompletedEventHandler SistemDakikaCompleted;
        
        public event SistemKurulmusmuCompletedEventHandler SistemKurulmusmuCompleted;
        
        public event KullaniciGirisKontrolCompletedEventHandler KullaniciGirisKontrolCompleted;
        
        public event bulunulanDirectoryCompletedEventHandler bulunulanDirectoryCompleted;
        
        public event calisilanIniDosyasiCompletedEventHandler calisilanIniDosyasiCompleted;
        
        /// <summary>
        /// These two names differ only in the case of the first letter. C# keeps them as two
        /// distinct events, but a case-insensitive language such as Visual Basic cannot tell them
        /// apart on this class.
        /// </summary>
        public event veriTabaniAdiCompletedEventHandler veriTabaniAdiCompleted;
        
        public event VeriTabaniAdiCompletedEventHandler VeriTabaniAdiCompleted;
        
        public event connectionStringGosterCompletedEventHandler connectionStringGosterCompleted;
    }
}

#pragma warning restore 1591
