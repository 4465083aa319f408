namespace WS.WSOtomasyon {
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The address comes from the application settings. A local file-system service gets
        /// default credentials automatically. A remote one marks the choice as made, so later Url
        /// changes leave credentials alone.
        /// </summary>
        public WebService() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_WSOtomasyon_WebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // The flag stays false so that the Url setter can later undo this automatic
                // setting if the address moves to a remote one.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote address, credentials stay at the base default and are treated as
                // settled from the start.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that moving from a local file-system address to a remote one can
        /// turn off default credentials that were only switched on automatically.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are cleared only when all three hold: the current address is
                // local, nobody has set UseDefaultCredentials by hand, and the new address is not
                // local. A value the caller chose is never overridden here.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This goes to the base property directly, so the change does not count as an
                    // explicit setting and the flag keeps its value.
                    base.UseDefaultCredentials = false;
                }
                // The address is assigned after the credential check because the check reads the
                // old address through base.Url.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any assignment from outside, true or false, is recorded
        /// as explicit and shields the value from the Url setter's automatic reset.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each of these events fires when the matching asynchronous call finishes. Handlers are
        /// attached by callers and may be absent, so nothing is raised for a call that has no
        /// subscriber.
        /// </summary>
        public event SorumlulukMerkezleriCompletedEventHandler SorumlulukMerkezleriCompleted;
        
        public event CariPersonelleriCompletedEventHandler CariPersonelleriCompleted;
        
        public event MusteriRiskLimitiCompletedEventHandler MusteriRiskLimitiCompleted;
        
        public event MusteriBakiyeCompletedEventHandler MusteriBakiyeCompleted;
        
        public event StokDahaOnceSatilmismiCompletedEventHandler StokDahaOnceSatilmismiCompleted;
        
        public event StokDahaOnceSatilmismiIrsaliyeCompletedEventHandler StokDahaOnceSatilmismiIrsaliyeCompleted;
        
        public event SiparisToplamiCompletedEventHandler SiparisToplamiCompleted;
        
        public event MusteriSiparisiSevkEdilebilirmiCompletedEventHandler MusteriSiparisiSevkEdilebilirmiCompleted;
        
        public event stokYerliUretimMiCompletedEventHandler stokYerliUretimMiCompleted;
        
        public event stokYerliUretimMiOkuCompletedEventHandler stokYerliUretimMiOkuCompleted;
        
        public event stokBarkodNeCompletedEventHandler stokBarkodNeCompleted;
        
        public event stokBarkodNeBedenNumarasiCompletedEventHandler stokBarkodNeBedenNumarasiCompleted;
        
        public event stokKoduNeBarkodCompletedEventHandler stokKoduNeBarkodCompleted;
        
        public event stokFiyatiDegisiklikTarihiCompletedEventHandler stokFiyatiDegisiklikTarihiCompleted;
        
        public event stokAdiNeCompletedEventHandler stokAdiNeCompleted;
        
        public event stokKolonOkuCompletedEventHandler stokKolonOkuCompleted;
        
        public event stokBirimNeCompletedEventHandler stokBirimNeCompleted;
        
        public event stokBirimNe2CompletedEventHandler stokBirimNe2Completed;
        
        public event stokBirimNe3CompletedEventHandler stokBirimNe3Completed;
        
        public event stokBirimNe4CompletedEventHandler stokBirimNe4Completed;
        
        public event stokFiyatiNeCompletedEventHandler stokFiyatiNeCompleted;
        
        public event stokBirimFiyatiHesaplayarakBulCompletedEventHandler stokBirimFiyatiHesaplayarakBulCompleted;
        
        public event stokBirimFiyatiNeCompletedEventHandler stokBirimFiyatiNeCompleted;
        
        public event BedenAdiNeCompletedEventHandler BedenAdiNeCompleted;
        
        /// <summary>
        /// The offline count upload events, including the checked V2 variant, report the outcome of
        /// sending counts made on the device while disconnected.
        /// </summary>
        public event OffLineSayimAktarCompletedEventHandler OffLineSayimAktarCompleted;
        
        public event AdresSayimCihazdanKadedilmismiCompletedEventHandler AdresSayimCihazdanKadedilmismiCompleted;
        
        public event OffLineSayimAktarV2KontrolluCompletedEventHandler OffLineSayimAktarV2KontrolluCompleted;
        
        public event Code39CompletedEventHandler Code39Completed;
        
        /// <summary>
        /// The Pull events deliver reference data such as stock, barcodes, accounts, warehouses,
        /// permissions, users and exchange rates when each download call completes.
        /// </summary>
        public event PullStokCompletedEventHandler PullStokCompleted;
        
        public event PullZZZBarkodlarCompletedEventHandler PullZZZBarkodlarCompleted;
        
        public event PullBarkodlarCompletedEventHandler PullBarkodlarCompleted;
        
        public event BarkodDosyasiniOlusturCompletedEventHandler BarkodDosyasiniOlusturCompleted;
        
        public event PullBarkodlarUzunCompletedEventHandler PullBarkodlarUzunCompleted;
        
        public event PullPartiLotCompletedEventHandler PullPartiLotCompleted;
        
        public event PullCariHesaplarCompletedEventHandler PullCariHesaplarCompleted;
        
        public event PullCariHesapAdresleriCompletedEventHandler PullCariHesapAdresleriCompleted;
        
        public event PullDepolarCompletedEventHandler PullDepolarCompleted;
        
        public event PullAdresKodlariCompletedEventHandler PullAdresKodlariCompleted;
        
        public event PullYetkilerCompletedEventHandler PullYetkilerCompleted;
        
        public event PullDepoKisitlamalarCompletedEventHandler PullDepoKisitlamalarCompleted;
        
        public event PullMiroliaKullanicilarCompletedEventHandler PullMiroliaKullanicilarCompleted;
        
        public event PullVeriTabanlariCompletedEventHandler PullVeriTabanlariCompleted;
        
        public event PullKullanicilarCompletedEventHandler PullKullanicilarCompleted;
        
        public event PullKurIsimleriCompletedEventHandler PullKurIsimleriCompleted;
        
        public event PullDovizKurlariCompletedEventHandler PullDovizKurlariCompleted;
        
        public event StokSatisFiyatiCompletedEventHandler StokSatisFiyatiCompleted;
        
        public event AdresYerlesimSatirNoCompletedEventHandler AdresYerlesimSatirNoCompleted;
        
        public event StokHarEvrakSatirNoCompletedEventHandler StokHarEvrakSatirNoCompleted;
        
        public event StokHarEvrakSatirNoAdresYerlesimCompletedEventHandler StokHarEvrakSatirNoAdresYerlesimCompleted;
        
        public event KonsinyeEvrakSatirNoCompletedEventHandler KonsinyeEvrakSatirNoCompleted;
        
        /// <summary>
        /// The save events report the results of writing stock movements, collections, invoices and
        /// serial numbers, including the variants linked to work orders, delivery notes or
        /// projects.
        /// </summary>
        public event StokHarKaydetCompletedEventHandler StokHarKaydetCompleted;
        
        public event StokHarKaydetIsEmriBaglantiliCompletedEventHandler StokHarKaydetIsEmriBaglantiliCompleted;
        
        public event StokHarKaydet_DAT_V2CompletedEventHandler StokHarKaydet_DAT_V2Completed;
        
        public event TahsilatKaydet_V2CompletedEventHandler TahsilatKaydet_V2Completed;
        
        public event FaturaKaydet_V2CompletedEventHandler FaturaKaydet_V2Completed;
        
        public event siparisSatirBilgileriCompletedEventHandler siparisSatirBilgileriCompleted;
        
        public event kdvOraniOkuCompletedEventHandler kdvOraniOkuCompleted;
        
        public event StokHarSilGuncelleCompletedEventHandler StokHarSilGuncelleCompleted;
        
        public event StokHarSilGuncelleBedenMiktariCompletedEventHandler StokHarSilGuncelleBedenMiktariCompleted;
        
        public event StokHarKaydetIrsaliyeVeDATCompletedEventHandler StokHarKaydetIrsaliyeVeDATCompleted;
        
        public event StokHarKaydetIrsaliyeVeDATWithProjectCompletedEventHandler StokHarKaydetIrsaliyeVeDATWithProjectCompleted;
        
        /// <summary>
        /// The size-quantity update events report the outcome of calls that adjust per-size order
        /// deliveries and stock movement amounts, including transfers between warehouses.
        /// </summary>
        public event BedenSiparisTeslimMiktarGuncelleCompletedEventHandler BedenSiparisTeslimMiktarGuncelleCompleted;
        
        public event BedenDepolarArasiSiparisTeslimMiktarGuncelleCompletedEventHandler BedenDepolarArasiSiparisTeslimMiktarGuncelleCompleted;
        
        public event BedenStokHareketMiktarGuncelleCompletedEventHandler BedenStokHareketMiktarGuncelleCompleted;
        
        public event BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeCompletedEventHandler BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeCompleted;
        
        public event StokHareketiGuncelleBedenToplamindanCompletedEventHandler StokHareketiGuncelleBedenToplamindanCompleted;
        
        public event BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolCompletedEventHandler BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolCompleted;
        
        public event BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtirCompletedEventHandler BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtirCompleted;
        
        public event SeriNumarasiKaydetCompletedEventHandler SeriNumarasiKaydetCompleted;
    }
}
