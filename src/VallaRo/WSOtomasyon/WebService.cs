#pragma warning disable 1591

namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback siparisSatirBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemAyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemDakikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemGunOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemKurulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemSaatOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemYilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SKTGunSayisiStokKodunaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SKTGunSayisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEtiketEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEvrakNoAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSayimEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoIsEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSatirNoIsEmrineGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraNormalOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraFireOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraYeniFisnoIcinOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimEtiketiDahaOnceOkutulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SorumlukMerkezleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback sqlCalistirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresKodunaGöreOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoStokkoduveAdresKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriAktarilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketiPartiLotBazindaKaydedilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriAktarilmismiSiparisSatirKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriAktarilmismiSubeSiparisSatirKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHarekettenKolonOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHarekettenSatirNoBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarSilGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokPartiLotKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokReyonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimDepoBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback TedarikciFifoBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback tekBarkodBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback tekBarkodKararSistemiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketEvraktaDahaOnceOkutulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtiketStokBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtikettenBarkodBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnuqieBarkodSayilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback veriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback YazicilariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback YeniMesajVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcikOturumVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresKoduVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback adrestekiMiktarTekBarkodOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirUretimOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirSHAOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaglantiTestiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback barkodKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTektenIsEmriNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriDepoNoGetirPartiKodundanOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriDepoNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BilesikEtiketStokBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback bulunulanDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback calisilanIniDosyasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariFiyatListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariHesapAdresleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback connectionStringGosterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetDondurOperationCompleted;
        
        private System.Threading.SendOrPostCallback depodaUgulanacakDepoTipiDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback depodaUgulanacakDepoTipiIrsaliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoKisitVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoAdresteNekadarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimSonuKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimKaydiSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmirleriListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketDahaOnceCikmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketEvragiGetirAlbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketHangiAdresteOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketHangiDepodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketKaydetAlbaOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketNeredeOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketNeredeDiziOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketSablonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketSayilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketUniqueEtiketmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvraktaOkutulanSatirSayisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiSeriliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_KurBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokAlisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback KayitFormuOperationCompleted;
        
        private System.Threading.SendOrPostCallback KdvOraniBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback kdvOraniOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciGirisKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYazicilariniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYetkileriniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlasmaKullanicilariOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajOzetBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback mikroKullaniciAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback NorveliaDepoOtomasyonuVersiyonuOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumuKapatOperationCompleted;
        
        private System.Threading.SendOrPostCallback parametreDegerOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKartiHareketGormusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKisitVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKisitVarmi_OLDOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartliLotKartiOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SablonlarTipineGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriHareketAktarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback seriNumarasiStogamiAitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatEtiketiKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekinDepoyaSonGirisTarihiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatFifoBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiParcaliOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WebService() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_WSOtomasyon_WebService;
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
        
        /// <remarks/>
        public event SiparisGetirSevkEdilmeyenlerCompletedEventHandler SiparisGetirSevkEdilmeyenlerCompleted;
        
        /// <remarks/>
        public event SiparisGetirSevkEdilmeyenlerParcaliCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydet(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, float miktar, int satirSiraNo, int bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu) {
            object[] results = this.Invoke("AdresYerlesimKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodtanStokGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu) {
            object[] results = this.Invoke("BarkodtanStokGetir", new object[] {
                            stokKoduYadaBarkodu});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesi(string kullaniciAdi, string modulKodu) {
            object[] results = this.Invoke("DepoListesi", new object[] {
                            kullaniciAdi,
                            modulKodu});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketEvragiGetirAlba", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EtiketEvragiGetirAlba(string evrakSira) {
            object[] results = this.Invoke("EtiketEvragiGetirAlba", new object[] {
                            evrakSira});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydetAlba", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydetAlba(string terminalNo, string kullaniciAdi, int evrakSiraNo, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int islemYapilanDepoNo, string stokKodu, string partiKodu, int lotno, string serino, double miktar, int etiketmiktari, string birim, string barkod, string aciklama1, string aciklama2, string aciklama3, int yazdir, string sablonAdi, string yaziciAdi, string aciklama4, string aciklama, System.DateTime sonkullanmatarihi, string irsaliyeNo, string tedarikci, System.DateTime gelisTarihi, System.DateTime kontrolTarihi) {
            object[] results = this.Invoke("EtiketKaydetAlba", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSiraNo,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            islemYapilanDepoNo,
                            stokKodu,
                            partiKodu,
                            lotno,
                            serino,
                            miktar,
                            etiketmiktari,
                            birim,
                            barkod,
                            aciklama1,
                            aciklama2,
                            aciklama3,
                            yazdir,
                            sablonAdi,
                            yaziciAdi,
                            aciklama4,
                            aciklama,
                            sonkullanmatarihi,
                            irsaliyeNo,
                            tedarikci,
                            gelisTarihi,
                            kontrolTarihi});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotListesi(string stokKodu) {
            object[] results = this.Invoke("PartiLotListesi", new object[] {
                            stokKodu});
            return ((System.Data.DataSet)(results[0]));
        }
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
