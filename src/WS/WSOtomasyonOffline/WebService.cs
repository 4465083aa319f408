namespace WS.WSOtomasyonOffline {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeKaydetIrsaliyeVeDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakVarmiStokHareketOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriEkKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_KurBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted;
        
        private System.Threading.SendOrPostCallback YazicilariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback KayitFormuOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeninSiparisSerisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeninSiparisSirasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatEtiketiKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback seriNumarasiStogamiAitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriHareketAktarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokPartiLotKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKartiHareketGormusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiStokKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimDepoBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetDondurOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriRiskLimitiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriBakiyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriSiparisiSevkEdilebilirmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullZZZBarkodlarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullZZZBarkodlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullStokDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullBarkodlarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullBarkodlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullPartiLotDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesaplarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesaplarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesapAdresleriDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesapAdresleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDepolarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDepolarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullAdresKodlariDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullAdresKodlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullYetkilerOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDepoKisitlamalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullMiroliaKullanicilarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullVeriTabanlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullKullanicilarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullKurIsimleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDovizKurlariDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDovizKurlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback NorveliaDepoOtomasyonuVersiyonuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemYilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemAyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemGunOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemSaatOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemDakikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemKurulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciGirisKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback bulunulanDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback calisilanIniDosyasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback veriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback connectionStringGosterOperationCompleted;
        
        private System.Threading.SendOrPostCallback sqlCalistirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYetkileriniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYazicilariniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback parametreDegerOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoKisitVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonKonsinyeHarEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEvrakNoAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartliLotKartiOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonKonsinyeHarEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEtiketEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariDovizCinsiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketSablonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback SablonlarTipineGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeHarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirMasterBilgiFisnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraMusterisizOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokKdvOraniOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetirAlternatifOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback barkodKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresKodunaGöreOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoAdresteNekadarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokAlisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiSeriliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback KdvOraniBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokCikabilirmiIhracatKayitliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariHesapAdresleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlasmaKullanicilariOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokReyonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback YeniMesajVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajOzetBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSayimEvrakNoDepoNumarasinaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSayimEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback mikroKullaniciAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresKoduVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcikOturumVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumuKapatOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaglantiTestiOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariFiyatListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetAgirlikliOperationCompleted;
        
        private System.Threading.SendOrPostCallback siparisSatirBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback kdvOraniOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokBirimAgirlikOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarSilGuncelleOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public WebService() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_WSOtomasyonOffline_WebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event StokHarKaydetIrsaliyeVeDATCompletedEventHandler StokHarKaydetIrsaliyeVeDATCompleted;

        public event StokHarKaydetIrsaliyeVeDATAgirlikliCompletedEventHandler StokHarKaydetIrsaliyeVeDATAgirlikliCompleted;

        public event KonsinyeKaydetIrsaliyeVeDATCompletedEventHandler KonsinyeKaydetIrsaliyeVeDATCompleted;

        public event EvrakVarmiStokHareketCompletedEventHandler EvrakVarmiStokHareketCompleted;
    }
}
