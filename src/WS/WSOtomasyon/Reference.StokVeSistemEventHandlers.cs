namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemAyCompletedEventHandler(object sender, SistemAyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemDakikaCompletedEventHandler(object sender, SistemDakikaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemGunCompletedEventHandler(object sender, SistemGunCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemKurulmusmuCompletedEventHandler(object sender, SistemKurulmusmuCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemSaatCompletedEventHandler(object sender, SistemSaatCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemYilCompletedEventHandler(object sender, SistemYilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SistemZamaniCompletedEventHandler(object sender, SistemZamaniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonBakimKabulHareketleriEvrakNoCompletedEventHandler(object sender, SonBakimKabulHareketleriEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonBakimKabulHareketleriEvrakSeriCompletedEventHandler(object sender, SonBakimKabulHareketleriEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonDepolarArasiEvrakNoCompletedEventHandler(object sender, SonDepolarArasiEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonDepolarArasiEvrakSeriCompletedEventHandler(object sender, SonDepolarArasiEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonEtiketEvrakNoCompletedEventHandler(object sender, SonEtiketEvrakNoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonEvrakNoAdresYerlesimCompletedEventHandler(object sender, SonEvrakNoAdresYerlesimCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonIrsaliyeEvrakNoCompletedEventHandler(object sender, SonIrsaliyeEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonIrsaliyeEvrakSeriCompletedEventHandler(object sender, SonIrsaliyeEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonKonsinyeHarEvrakNoCompletedEventHandler(object sender, SonKonsinyeHarEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonKonsinyeHarEvrakSeriCompletedEventHandler(object sender, SonKonsinyeHarEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonProformaEvrakNoCompletedEventHandler(object sender, SonProformaEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonProformaEvrakSeriCompletedEventHandler(object sender, SonProformaEvrakSeriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSayimEvrakNoCompletedEventHandler(object sender, SonSayimEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler(object sender, SonSayimEvrakNoDepoNumarasinaGoreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSiparisEvrakNoCompletedEventHandler(object sender, SonSiparisEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonSiparisEvrakSeriCompletedEventHandler(object sender, SonSiparisEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoAdresYerlesimCompletedEventHandler(object sender, SonStokHarEvrakNoAdresYerlesimCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoAdresYerlesimKullanilmismiCompletedEventHandler(object sender, SonStokHarEvrakNoAdresYerlesimKullanilmismiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoCompletedEventHandler(object sender, SonStokHarEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoDeposuzCompletedEventHandler(object sender, SonStokHarEvrakNoDeposuzCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakNoEvrakTipCompletedEventHandler(object sender, SonStokHarEvrakNoEvrakTipCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakSeriCompletedEventHandler(object sender, SonStokHarEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonStokHarEvrakSeriDeposuzCompletedEventHandler(object sender, SonStokHarEvrakSeriDeposuzCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonTahsilatEvrakNoCompletedEventHandler(object sender, SonTahsilatEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SonUniqueEtiketEvrakNoCompletedEventHandler(object sender, SonUniqueEtiketEvrakNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SorumlulukMerkezleriCompletedEventHandler(object sender, SorumlulukMerkezleriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SqlSorgusuDonCompletedEventHandler(object sender, SqlSorgusuDonCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokAgirlikCompletedEventHandler(object sender, StokAgirlikCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokAramasiYapCompletedEventHandler(object sender, StokAramasiYapCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokAramasiYapKriterliCompletedEventHandler(object sender, StokAramasiYapKriterliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokBedenListesiCompletedEventHandler(object sender, StokBedenListesiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokBedeniEvraktaVarmiCompletedEventHandler(object sender, StokBedeniEvraktaVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokCikabilirmiIhracatKayitliCompletedEventHandler(object sender, StokCikabilirmiIhracatKayitliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDahaOnceSatilmismiCompletedEventHandler(object sender, StokDahaOnceSatilmismiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDahaOnceSatilmismiIrsaliyeCompletedEventHandler(object sender, StokDahaOnceSatilmismiIrsaliyeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDepoBazliPasifVeMalKabulDursunMuCompletedEventHandler(object sender, StokDepoBazliPasifVeMalKabulDursunMuCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDepoBazliPasifVeSatisDursunMuCompletedEventHandler(object sender, StokDepoBazliPasifVeSatisDursunMuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDepoBazliPasifVeSiparisDursunMuCompletedEventHandler(object sender, StokDepoBazliPasifVeSiparisDursunMuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDepoBazliPasifmiCompletedEventHandler(object sender, StokDepoBazliPasifmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDetayTakipCompletedEventHandler(object sender, StokDetayTakipCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresKodunaGöreCompletedEventHandler(object sender, StokDinamikDepoAdresKodunaGöreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresteNelerVarCompletedEventHandler(object sender, StokDinamikDepoAdresteNelerVarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresteNelerVarFiltreliCompletedEventHandler(object sender, StokDinamikDepoAdresteNelerVarFiltreliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoAdresteNelerVarKimulatifCompletedEventHandler(object sender, StokDinamikDepoAdresteNelerVarKimulatifCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoCompletedEventHandler(object sender, StokDinamikDepoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoEvrakDetayCompletedEventHandler(object sender, StokDinamikDepoEvrakDetayCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoEvrakDetaySatirBazliCompletedEventHandler(object sender, StokDinamikDepoEvrakDetaySatirBazliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeKimulatifCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeKimulatifCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeKimulatif_CalismayanCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeKimulatif_CalismayanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventHandler(object sender, StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokEvraktaVarmiCompletedEventHandler(object sender, StokEvraktaVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokGetirCompletedEventHandler(object sender, StokGetirCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHacimCompletedEventHandler(object sender, StokHacimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHangiBolgedeBulunabilirCompletedEventHandler(object sender, StokHangiBolgedeBulunabilirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHangiBolgedeBulunabilirPartiLotCompletedEventHandler(object sender, StokHangiBolgedeBulunabilirPartiLotCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarEvrakNoKullanilmismiCariDisindaCompletedEventHandler(object sender, StokHarEvrakNoKullanilmismiCariDisindaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarEvrakSatirNoAdresYerlesimCompletedEventHandler(object sender, StokHarEvrakSatirNoAdresYerlesimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarEvrakSatirNoCompletedEventHandler(object sender, StokHarEvrakSatirNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarGetirCompletedEventHandler(object sender, StokHarGetirCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarGetirNakliyeCompletedEventHandler(object sender, StokHarGetirNakliyeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarGetirSatirBilgileriCompletedEventHandler(object sender, StokHarGetirSatirBilgileriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarGetirVirmanCompletedEventHandler(object sender, StokHarGetirVirmanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetCompletedEventHandler(object sender, StokHarKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATEticaretCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATEticaretCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATEticaretV2CompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATEticaretV2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATEticaretV3OfflineCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATEticaretV3OfflineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATNakliyeCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATNakliyeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATNakliyeV2CompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATNakliyeV2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIrsaliyeVeDATWithProjectCompletedEventHandler(object sender, StokHarKaydetIrsaliyeVeDATWithProjectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydetIsEmriBaglantiliCompletedEventHandler(object sender, StokHarKaydetIsEmriBaglantiliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarKaydet_DAT_V2CompletedEventHandler(object sender, StokHarKaydet_DAT_V2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarMiktarToplamCompletedEventHandler(object sender, StokHarMiktarToplamCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarSilGuncelleBedenMiktariCompletedEventHandler(object sender, StokHarSilGuncelleBedenMiktariCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHarSilGuncelleCompletedEventHandler(object sender, StokHarSilGuncelleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHareketiGuncelleBedenToplamindanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokHareketleriEksikKolonlariGuncelleCompletedEventHandler(object sender, StokHareketleriEksikKolonlariGuncelleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokKartiAcCompletedEventHandler(object sender, StokKartiAcCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokKartiVarmiCompletedEventHandler(object sender, StokKartiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokKartindanBedenKoduBulCompletedEventHandler(object sender, StokKartindanBedenKoduBulCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokPartiLotKartiVarmiCompletedEventHandler(object sender, StokPartiLotKartiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokReyonlariCompletedEventHandler(object sender, StokReyonlariCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonEkleCompletedEventHandler(object sender, StokRezervasyonEkleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonEvrakSiraCompletedEventHandler(object sender, StokRezervasyonEvrakSiraCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonGetirCompletedEventHandler(object sender, StokRezervasyonGetirCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonGetirMusteriCompletedEventHandler(object sender, StokRezervasyonGetirMusteriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonGuncelleCompletedEventHandler(object sender, StokRezervasyonGuncelleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonKaydetCompletedEventHandler(object sender, StokRezervasyonKaydetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonListesiCompletedEventHandler(object sender, StokRezervasyonListesiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMiktariMusteriKoduPartilotCompletedEventHandler(object sender, StokRezervasyonMiktariMusteriKoduPartilotCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMiktariMusteriKoduStokCompletedEventHandler(object sender, StokRezervasyonMiktariMusteriKoduStokCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMiktariToplamStokCompletedEventHandler(object sender, StokRezervasyonMiktariToplamStokCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMiktariToplamStokPartiLotCompletedEventHandler(object sender, StokRezervasyonMiktariToplamStokPartiLotCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMusterisiBarkodTekCompletedEventHandler(object sender, StokRezervasyonMusterisiBarkodTekCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonMusterisiStokCompletedEventHandler(object sender, StokRezervasyonMusterisiStokCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonSilCompletedEventHandler(object sender, StokRezervasyonSilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonSilIDCompletedEventHandler(object sender, StokRezervasyonSilIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonuVarmiCompletedEventHandler(object sender, StokRezervasyonuVarmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokRezervasyonuVarmiEvrakBazindaCompletedEventHandler(object sender, StokRezervasyonuVarmiEvrakBazindaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokSatisFiyatiCompletedEventHandler(object sender, StokSatisFiyatiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokSon10AlisSatisFiyatiCompletedEventHandler(object sender, StokSon10AlisSatisFiyatiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void TahsilatKaydet_V2CompletedEventHandler(object sender, TahsilatKaydet_V2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void TedarikciFifoBilgileriCompletedEventHandler(object sender, TedarikciFifoBilgileriCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void TerminalLisansiVarmiCompletedEventHandler(object sender, TerminalLisansiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void TuketiciAramasiYapCompletedEventHandler(object sender, TuketiciAramasiYapCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketAdrestekiMiktarCompletedEventHandler(object sender, UniqueEtiketAdrestekiMiktarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketAdrestekiMiktarListesiCompletedEventHandler(object sender, UniqueEtiketAdrestekiMiktarListesiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketDepodaHangiAdreslerdeCompletedEventHandler(object sender, UniqueEtiketDepodaHangiAdreslerdeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketDepodaHangiAdreslerdeListesiCompletedEventHandler(object sender, UniqueEtiketDepodaHangiAdreslerdeListesiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketEvraktaDahaOnceOkutulmusmuCompletedEventHandler(object sender, UniqueEtiketEvraktaDahaOnceOkutulmusmuCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UniqueEtiketKaydetCompletedEventHandler(object sender, UniqueEtiketKaydetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UnuqieBarkodSayilmismiCompletedEventHandler(object sender, UnuqieBarkodSayilmismiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimKaydiSilCompletedEventHandler(object sender, UretimKaydiSilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimKaydiVarmiCompletedEventHandler(object sender, UretimKaydiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimLisansiVarmiCompletedEventHandler(object sender, UretimLisansiVarmiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimMalzemePlanGetirSevkEdilmeyenlerCompletedEventHandler(object sender, UretimMalzemePlanGetirSevkEdilmeyenlerCompletedEventArgs e);
}
