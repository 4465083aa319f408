namespace WS.WSOtomasyonOffline {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeHarGetirCompletedEventHandler(object sender, KonsinyeHarGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeKaydetIrsaliyeVeDATCompletedEventHandler(object sender, KonsinyeKaydetIrsaliyeVeDATCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciGirisKontrolCompletedEventHandler(object sender, KullaniciGirisKontrolCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciYazicilariniYukleCompletedEventHandler(object sender, KullaniciYazicilariniYukleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciYetkileriniYukleCompletedEventHandler(object sender, KullaniciYetkileriniYukleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MailGonderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajOzetBilgiCompletedEventHandler(object sender, MesajOzetBilgiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajlariListeleCompletedEventHandler(object sender, MesajlariListeleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajlasmaKullanicilariCompletedEventHandler(object sender, MesajlasmaKullanicilariCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NorveliaDepoOtomasyonuVersiyonuCompletedEventHandler(object sender, NorveliaDepoOtomasyonuVersiyonuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriBakiyeCompletedEventHandler(object sender, MusteriBakiyeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriRiskLimitiCompletedEventHandler(object sender, MusteriRiskLimitiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriSiparisiSevkEdilebilirmiCompletedEventHandler(object sender, MusteriSiparisiSevkEdilebilirmiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OturumKaydetCompletedEventHandler(object sender, OturumKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OturumuKapatCompletedEventHandler(object sender, OturumuKapatCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKartiHareketGormusmuCompletedEventHandler(object sender, PartiLotKartiHareketGormusmuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiCompletedEventHandler(object sender, PartiLotListesiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartliLotKartiOkuCompletedEventHandler(object sender, PartliLotKartiOkuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProformaSiparisGetirCompletedEventHandler(object sender, ProformaSiparisGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProformaSiparisKaydetCompletedEventHandler(object sender, ProformaSiparisKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullAdresKodlariCompletedEventHandler(object sender, PullAdresKodlariCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullAdresKodlariDataSetCompletedEventHandler(object sender, PullAdresKodlariDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullBarkodlarCompletedEventHandler(object sender, PullBarkodlarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullBarkodlarDataSetCompletedEventHandler(object sender, PullBarkodlarDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesapAdresleriCompletedEventHandler(object sender, PullCariHesapAdresleriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesapAdresleriDataSetCompletedEventHandler(object sender, PullCariHesapAdresleriDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesaplarCompletedEventHandler(object sender, PullCariHesaplarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesaplarDataSetCompletedEventHandler(object sender, PullCariHesaplarDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDepoKisitlamalarCompletedEventHandler(object sender, PullDepoKisitlamalarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDepolarCompletedEventHandler(object sender, PullDepolarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDepolarDataSetCompletedEventHandler(object sender, PullDepolarDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDovizKurlariCompletedEventHandler(object sender, PullDovizKurlariCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDovizKurlariDataSetCompletedEventHandler(object sender, PullDovizKurlariDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullKullanicilarCompletedEventHandler(object sender, PullKullanicilarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullKurIsimleriCompletedEventHandler(object sender, PullKurIsimleriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullMiroliaKullanicilarCompletedEventHandler(object sender, PullMiroliaKullanicilarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullPartiLotCompletedEventHandler(object sender, PullPartiLotCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullPartiLotDataSetCompletedEventHandler(object sender, PullPartiLotDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullStokCompletedEventHandler(object sender, PullStokCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullStokDataSetCompletedEventHandler(object sender, PullStokDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullVeriTabanlariCompletedEventHandler(object sender, PullVeriTabanlariCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullYetkilerCompletedEventHandler(object sender, PullYetkilerCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullZZZBarkodlarCompletedEventHandler(object sender, PullZZZBarkodlarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullZZZBarkodlarDataSetCompletedEventHandler(object sender, PullZZZBarkodlarDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SablonlarTipineGoreCompletedEventHandler(object sender, SablonlarTipineGoreCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimEvragiGetirCompletedEventHandler(object sender, SayimEvragiGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimKaydetCompletedEventHandler(object sender, SayimKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriHareketAktarKaydetCompletedEventHandler(object sender, SeriHareketAktarKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SevkiyatEtiketiKaydetCompletedEventHandler(object sender, SevkiyatEtiketiKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirCompletedEventHandler(object sender, SiparisGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiCompletedEventHandler(object sender, SiparisGetirMasterBilgiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiParcaliCompletedEventHandler(object sender, SiparisGetirMasterBilgiParcaliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisKaydetCompletedEventHandler(object sender, SiparisKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarCompletedEventHandler(object sender, SiparisStokKalanMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler(object sender, SiparisStokKalanMiktarSiparisToplamaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisToplamiCompletedEventHandler(object sender, SiparisToplamiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemAyCompletedEventHandler(object sender, SistemAyCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemDakikaCompletedEventHandler(object sender, SistemDakikaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemGunCompletedEventHandler(object sender, SistemGunCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemKurulmusmuCompletedEventHandler(object sender, SistemKurulmusmuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemSaatCompletedEventHandler(object sender, SistemSaatCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemYilCompletedEventHandler(object sender, SistemYilCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonDepolarArasiEvrakNoCompletedEventHandler(object sender, SonDepolarArasiEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonDepolarArasiEvrakSeriCompletedEventHandler(object sender, SonDepolarArasiEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonEtiketEvrakNoCompletedEventHandler(object sender, SonEtiketEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonEvrakNoAdresYerlesimCompletedEventHandler(object sender, SonEvrakNoAdresYerlesimCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonIrsaliyeEvrakNoCompletedEventHandler(object sender, SonIrsaliyeEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonIrsaliyeEvrakSeriCompletedEventHandler(object sender, SonIrsaliyeEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonKonsinyeHarEvrakNoCompletedEventHandler(object sender, SonKonsinyeHarEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonKonsinyeHarEvrakSeriCompletedEventHandler(object sender, SonKonsinyeHarEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonProformaEvrakNoCompletedEventHandler(object sender, SonProformaEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonProformaEvrakSeriCompletedEventHandler(object sender, SonProformaEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSayimEvrakNoCompletedEventHandler(object sender, SonSayimEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler(object sender, SonSayimEvrakNoDepoNumarasinaGoreCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSiparisEvrakNoCompletedEventHandler(object sender, SonSiparisEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSiparisEvrakSeriCompletedEventHandler(object sender, SonSiparisEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoCompletedEventHandler(object sender, SonStokHarEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakSeriCompletedEventHandler(object sender, SonStokHarEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokAramasiYapCompletedEventHandler(object sender, StokAramasiYapCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokBirimAgirlikCompletedEventHandler(object sender, StokBirimAgirlikCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokCikabilirmiIhracatKayitliCompletedEventHandler(object sender, StokCikabilirmiIhracatKayitliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresKodunaGöreCompletedEventHandler(object sender, StokDinamikDepoAdresKodunaGöreCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresteNelerVarCompletedEventHandler(object sender, StokDinamikDepoAdresteNelerVarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoCompletedEventHandler(object sender, StokDinamikDepoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoEvrakDetayCompletedEventHandler(object sender, StokDinamikDepoEvrakDetayCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokGetirCompletedEventHandler(object sender, StokGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarEvrakSatirNoCompletedEventHandler(object sender, StokHarEvrakSatirNoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarGetirCompletedEventHandler(object sender, StokHarGetirCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetAgirlikliCompletedEventHandler(object sender, StokHarKaydetAgirlikliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetCompletedEventHandler(object sender, StokHarKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATAgirlikliCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATAgirlikliCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarSilGuncelleCompletedEventHandler(object sender, StokHarSilGuncelleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokKdvOraniCompletedEventHandler(object sender, StokKdvOraniCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokPartiLotKartiVarmiCompletedEventHandler(object sender, StokPartiLotKartiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokReyonlariCompletedEventHandler(object sender, StokReyonlariCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokSatisFiyatiCompletedEventHandler(object sender, StokSatisFiyatiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void VeriTabaniAdiCompletedEventHandler(object sender, VeriTabaniAdiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void YazicilariListeleCompletedEventHandler(object sender, YazicilariListeleCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void YeniMesajVarmiCompletedEventHandler(object sender, YeniMesajVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void barkodKaydetCompletedEventHandler(object sender, barkodKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void bulunulanDirectoryCompletedEventHandler(object sender, bulunulanDirectoryCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void calisilanIniDosyasiCompletedEventHandler(object sender, calisilanIniDosyasiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariDovizCinsiCompletedEventHandler(object sender, cariDovizCinsiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariFiyatListesiCompletedEventHandler(object sender, cariFiyatListesiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void connectionStringGosterCompletedEventHandler(object sender, connectionStringGosterCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiKonsinyeMiktarCompletedEventHandler(object sender, fn_DepodakiKonsinyeMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiMiktar2CompletedEventHandler(object sender, fn_DepodakiMiktar2CompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiMiktarCompletedEventHandler(object sender, fn_DepodakiMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiPartiliKonsinyeMiktarCompletedEventHandler(object sender, fn_DepodakiPartiliKonsinyeMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiPartiliMiktarCompletedEventHandler(object sender, fn_DepodakiPartiliMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiSeriliMiktarCompletedEventHandler(object sender, fn_DepodakiSeriliMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_KurBulCompletedEventHandler(object sender, fn_KurBulCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_StokAlisFiyatiCompletedEventHandler(object sender, fn_StokAlisFiyatiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_StokSatisFiyatiCompletedEventHandler(object sender, fn_StokSatisFiyatiCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void kdvOraniOkuCompletedEventHandler(object sender, kdvOraniOkuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void mikroKullaniciAdiNeCompletedEventHandler(object sender, mikroKullaniciAdiNeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void parametreDegerOkuCompletedEventHandler(object sender, parametreDegerOkuCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiDetayCompletedEventHandler(object sender, partiLotKartiDetayCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiGuncelleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiStokKoduCompletedEventHandler(object sender, partiLotKartiStokKoduCompletedEventArgs e);
}
