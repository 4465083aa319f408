#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OtomatikSeriTanimaVarmiCompletedEventHandler(object sender, OtomatikSeriTanimaVarmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolEvragiOlusturCompletedEventHandler(object sender, NakliyeKontrolEvragiOlusturCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolKontrolGuidGetirCompletedEventHandler(object sender, NakliyeKontrolKontrolGuidGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolKaydetCompletedEventHandler(object sender, NakliyeKontrolKaydetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolKaydetV2CompletedEventHandler(object sender, NakliyeKontrolKaydetV2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolSonuclandirCompletedEventHandler(object sender, NakliyeKontrolSonuclandirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolGetirCompletedEventHandler(object sender, NakliyeKontrolGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolGetirRaporCompletedEventHandler(object sender, NakliyeKontrolGetirRaporCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeEvragiDahaOnceYapilmismiCompletedEventHandler(object sender, NakliyeEvragiDahaOnceYapilmismiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajOzetBilgiCompletedEventHandler(object sender, MesajOzetBilgiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajlariListeleCompletedEventHandler(object sender, MesajlariListeleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MesajlasmaKullanicilariCompletedEventHandler(object sender, MesajlasmaKullanicilariCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NorveliaDepoOtomasyonuVersiyonuCompletedEventHandler(object sender, NorveliaDepoOtomasyonuVersiyonuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletKoduRezerveCompletedEventHandler(object sender, PaletKoduRezerveCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaEkleCompletedEventHandler(object sender, PaletTanimlamaEkleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaSilCompletedEventHandler(object sender, PaletTanimlamaSilCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaSilIDCompletedEventHandler(object sender, PaletTanimlamaSilIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaGuncelleCompletedEventHandler(object sender, PaletTanimlamaGuncelleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaGetirCompletedEventHandler(object sender, PaletTanimlamaGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaListesiCompletedEventHandler(object sender, PaletTanimlamaListesiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaGetirMusteriCompletedEventHandler(object sender, PaletTanimlamaGetirMusteriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaGetirPaletKodunaGoreCompletedEventHandler(object sender, PaletTanimlamaGetirPaletKodunaGoreCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaVarmiCompletedEventHandler(object sender, PaletTanimlamaVarmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaVarmiDepoAdresBazliCompletedEventHandler(object sender, PaletTanimlamaVarmiDepoAdresBazliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaVarmiDepoBazliCompletedEventHandler(object sender, PaletTanimlamaVarmiDepoBazliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaVarmiStokPartiLotBazindaCompletedEventHandler(object sender, PaletTanimlamaVarmiStokPartiLotBazindaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletSayilmismiCompletedEventHandler(object sender, PaletSayilmismiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaMusterisiPaletKoduCompletedEventHandler(object sender, PaletTanimlamaMusterisiPaletKoduCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamayeniPaletNumarasiVerCompletedEventHandler(object sender, PaletTanimlamayeniPaletNumarasiVerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaKaydetCompletedEventHandler(object sender, PaletTanimlamaKaydetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaEvrakSiraCompletedEventHandler(object sender, PaletTanimlamaEvrakSiraCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaMiktariMusteriKoduStokCompletedEventHandler(object sender, PaletTanimlamaMiktariMusteriKoduStokCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamaMiktariMusteriKoduPartilotCompletedEventHandler(object sender, PaletTanimlamaMiktariMusteriKoduPartilotCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PaletTanimlamauVarmiEvrakBazindaCompletedEventHandler(object sender, PaletTanimlamauVarmiEvrakBazindaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaUretimEtiketiDahaOnceOkutulmusmuCompletedEventHandler(object sender, MiroliaUretimEtiketiDahaOnceOkutulmusmuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaSayimFisNoGetirCompletedEventHandler(object sender, MiroliaSayimFisNoGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaUretimdenEvrakSeriCompletedEventHandler(object sender, MiroliaUretimdenEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaUretimdenEvrakSiraNormalCompletedEventHandler(object sender, MiroliaUretimdenEvrakSiraNormalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaUretimdenEvrakSiraFireCompletedEventHandler(object sender, MiroliaUretimdenEvrakSiraFireCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MiroliaUretimdenEvrakSiraYeniFisnoIcinCompletedEventHandler(object sender, MiroliaUretimdenEvrakSiraYeniFisnoIcinCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OffLineSayimAktarCompletedEventHandler(object sender, OffLineSayimAktarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OffLineSayimAktarV2KontrolluCompletedEventHandler(object sender, OffLineSayimAktarV2KontrolluCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotGetirMiktarliCompletedEventHandler(object sender, PartiLotGetirMiktarliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKartiHareketGormusmuCompletedEventHandler(object sender, PartiLotKartiHareketGormusmuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotGetirCompletedEventHandler(object sender, PartiLotGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKilitAcKapaCompletedEventHandler(object sender, PartiLotKilitAcKapaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKilitAcKapaAdresBazliCompletedEventHandler(object sender, PartiLotKilitAcKapaAdresBazliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmirleriListesiSevkEdileceklerCompletedEventHandler(object sender, IsEmirleriListesiSevkEdileceklerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakVarmiStokHareketCompletedEventHandler(object sender, EvrakVarmiStokHareketCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeFaturalanmismiCompletedEventHandler(object sender, IrsaliyeFaturalanmismiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKisitlamaDetayCompletedEventHandler(object sender, PartiLotKisitlamaDetayCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KdvOraniBulCompletedEventHandler(object sender, KdvOraniBulCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriSiparisiSevkEdilebilirmiCompletedEventHandler(object sender, MusteriSiparisiSevkEdilebilirmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriBakiyeCompletedEventHandler(object sender, MusteriBakiyeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciYetkileriniYukleCompletedEventHandler(object sender, KullaniciYetkileriniYukleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeHarGetirCompletedEventHandler(object sender, KonsinyeHarGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeEvrakSatirNoCompletedEventHandler(object sender, KonsinyeEvrakSatirNoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeKaydetIrsaliyeVeDATCompletedEventHandler(object sender, KonsinyeKaydetIrsaliyeVeDATCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MusteriRiskLimitiCompletedEventHandler(object sender, MusteriRiskLimitiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciListesiCompletedEventHandler(object sender, KullaniciListesiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciGirisKontrolCompletedEventHandler(object sender, KullaniciGirisKontrolCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OturumKaydetCompletedEventHandler(object sender, OturumKaydetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OturumuKapatCompletedEventHandler(object sender, OturumuKapatCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void OrtalamaFiyatCompletedEventHandler(object sender, OrtalamaFiyatCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KullaniciYazicilariniYukleCompletedEventHandler(object sender, KullaniciYazicilariniYukleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void MailGonderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

#pragma warning restore 1591
