#pragma warning disable 1591

namespace WS.WSOtomasyon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotKistKaydetAdresBazliCompletedEventHandler(object sender, PartiLotKistKaydetAdresBazliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiCompletedEventHandler(object sender, PartiLotListesiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMiktarliCompletedEventHandler(object sender, PartiLotListesiMiktarliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMiktarli_OrjCompletedEventHandler(object sender, PartiLotListesiMiktarli_OrjCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMusteriLotKolonuCompletedEventHandler(object sender, PartiLotListesiMusteriLotKolonuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMusteriLotKolonuMiktarliCompletedEventHandler(object sender, PartiLotListesiMusteriLotKolonuMiktarliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartliLotKartiOkuCompletedEventHandler(object sender, PartliLotKartiOkuCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProformaSiparisGetirCompletedEventHandler(object sender, ProformaSiparisGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ProformaSiparisKaydetCompletedEventHandler(object sender, ProformaSiparisKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullAdresKodlariCompletedEventHandler(object sender, PullAdresKodlariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullBarkodlarCompletedEventHandler(object sender, PullBarkodlarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullBarkodlarUzunCompletedEventHandler(object sender, PullBarkodlarUzunCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesapAdresleriCompletedEventHandler(object sender, PullCariHesapAdresleriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullCariHesaplarCompletedEventHandler(object sender, PullCariHesaplarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDepoKisitlamalarCompletedEventHandler(object sender, PullDepoKisitlamalarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDepolarCompletedEventHandler(object sender, PullDepolarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullDovizKurlariCompletedEventHandler(object sender, PullDovizKurlariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullKullanicilarCompletedEventHandler(object sender, PullKullanicilarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullKurIsimleriCompletedEventHandler(object sender, PullKurIsimleriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullMiroliaKullanicilarCompletedEventHandler(object sender, PullMiroliaKullanicilarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullPartiLotCompletedEventHandler(object sender, PullPartiLotCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullStokCompletedEventHandler(object sender, PullStokCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullVeriTabanlariCompletedEventHandler(object sender, PullVeriTabanlariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullYetkilerCompletedEventHandler(object sender, PullYetkilerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PullZZZBarkodlarCompletedEventHandler(object sender, PullZZZBarkodlarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void RafAdresiSayilmismiCompletedEventHandler(object sender, RafAdresiSayilmismiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void RafAdresindeSayilanMiktarCompletedEventHandler(object sender, RafAdresindeSayilanMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void RampaKoduVarmiCompletedEventHandler(object sender, RampaKoduVarmiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SKTGunSayisiCompletedEventHandler(object sender, SKTGunSayisiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SKTGunSayisiStokKodunaGoreCompletedEventHandler(object sender, SKTGunSayisiStokKodunaGoreCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SablonlarTipineGoreCompletedEventHandler(object sender, SablonlarTipineGoreCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimEvragiGetirAdresKodunaGoreCompletedEventHandler(object sender, SayimEvragiGetirAdresKodunaGoreCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimEvragiGetirCompletedEventHandler(object sender, SayimEvragiGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimKaydetBedenliCompletedEventHandler(object sender, SayimKaydetBedenliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimKaydetCompletedEventHandler(object sender, SayimKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimKaydetPaletCompletedEventHandler(object sender, SayimKaydetPaletCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriHareketAktarKaydetCompletedEventHandler(object sender, SeriHareketAktarKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriNumarasiKaydedilmismiCompletedEventHandler(object sender, SeriNumarasiKaydedilmismiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriNumarasiKaydetCompletedEventHandler(object sender, SeriNumarasiKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriNumarasiTahminEtCompletedEventHandler(object sender, SeriNumarasiTahminEtCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SeriTopluKaydetCompletedEventHandler(object sender, SeriTopluKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SerininStokKoduCompletedEventHandler(object sender, SerininStokKoduCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SevkiyatEtiketiKaydetCompletedEventHandler(object sender, SevkiyatEtiketiKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SevkiyatFifoBilgileriCompletedEventHandler(object sender, SevkiyatFifoBilgileriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SevkiyatListesiCompletedEventHandler(object sender, SevkiyatListesiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirCompletedEventHandler(object sender, SiparisGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiBekleyenSiparislerCompletedEventHandler(object sender, SiparisGetirMasterBilgiBekleyenSiparislerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiBekleyenSiparislerYuklemeEmriCompletedEventHandler(object sender, SiparisGetirMasterBilgiBekleyenSiparislerYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiCompletedEventHandler(object sender, SiparisGetirMasterBilgiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiETicaretCompletedEventHandler(object sender, SiparisGetirMasterBilgiETicaretCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmriCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmriCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiEvraklarimCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvraklarimCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiParcaliCompletedEventHandler(object sender, SiparisGetirMasterBilgiParcaliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiParcaliYuklemeEmriCompletedEventHandler(object sender, SiparisGetirMasterBilgiParcaliYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiToleransliCompletedEventHandler(object sender, SiparisGetirMasterBilgiToleransliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirMasterBilgiYuklemeEmriCompletedEventHandler(object sender, SiparisGetirMasterBilgiYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenStokCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenStokCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenStokYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenStokYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerEticaretCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerEticaretCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerListesiCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerListesiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerListesiYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerListesiYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerTopluCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerTopluCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerTopluYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerTopluYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerYuklemeEmriCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirYuklemeEmriCompletedEventHandler(object sender, SiparisGetirYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisKaydetCompletedEventHandler(object sender, SiparisKaydetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeCompletedEventHandler(object sender, SiparisNeredeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredePartiLotCompletedEventHandler(object sender, SiparisNeredePartiLotCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeSKTCompletedEventHandler(object sender, SiparisNeredeSKTCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeSKTStokluCompletedEventHandler(object sender, SiparisNeredeSKTStokluCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeSKTTestCompletedEventHandler(object sender, SiparisNeredeSKTTestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeTakipDetaysizCompletedEventHandler(object sender, SiparisNeredeTakipDetaysizCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeTopluCompletedEventHandler(object sender, SiparisNeredeTopluCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisNeredeTopluStokluCompletedEventHandler(object sender, SiparisNeredeTopluStokluCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisSadeceBuTerminaldemiAcikCompletedEventHandler(object sender, SiparisSadeceBuTerminaldemiAcikCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisSatirGetirCompletedEventHandler(object sender, SiparisSatirGetirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisSatirGetirYuklemeEmriCompletedEventHandler(object sender, SiparisSatirGetirYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarBedenMiktariCompletedEventHandler(object sender, SiparisStokKalanMiktarBedenMiktariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarBedenMiktariParcaliCompletedEventHandler(object sender, SiparisStokKalanMiktarBedenMiktariParcaliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarCompletedEventHandler(object sender, SiparisStokKalanMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarEskiVersiyonCompletedEventHandler(object sender, SiparisStokKalanMiktarEskiVersiyonCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarEskiVersiyonYuklemeEmriCompletedEventHandler(object sender, SiparisStokKalanMiktarEskiVersiyonYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarMalKabulCompletedEventHandler(object sender, SiparisStokKalanMiktarMalKabulCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmriCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarParcaliYuklemeEmriCompletedEventHandler(object sender, SiparisStokKalanMiktarParcaliYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarSip_GuidBulCompletedEventHandler(object sender, SiparisStokKalanMiktarSip_GuidBulCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler(object sender, SiparisStokKalanMiktarSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarSiparisToplamaYuklemeEmriCompletedEventHandler(object sender, SiparisStokKalanMiktarSiparisToplamaYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisStokKalanMiktarYuklemeEmriCompletedEventHandler(object sender, SiparisStokKalanMiktarYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisTekSatirNetKalanCompletedEventHandler(object sender, SiparisTekSatirNetKalanCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisToplamiCompletedEventHandler(object sender, SiparisToplamiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesimCompletedEventHandler(object sender, SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesimCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisinBagliOlduguIrsaliyeNumarasiCompletedEventHandler(object sender, SiparisinBagliOlduguIrsaliyeNumarasiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiPartiLotDogrumuYuklemeEmriCompletedEventHandler(object sender, SiparistekiPartiLotDogrumuYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiStokSatirSayisiCompletedEventHandler(object sender, SiparistekiStokSatirSayisiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiStokSatirSayisiSQLCompletedEventHandler(object sender, SiparistekiStokSatirSayisiSQLCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiStokSatirlariCompletedEventHandler(object sender, SiparistekiStokSatirlariCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamMiktarCompletedEventHandler(object sender, SiparistekiToplamMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamMiktarTekSatirCompletedEventHandler(object sender, SiparistekiToplamMiktarTekSatirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamMiktarYuklemeEmriCompletedEventHandler(object sender, SiparistekiToplamMiktarYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamTeslimMiktarCompletedEventHandler(object sender, SiparistekiToplamTeslimMiktarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamTeslimMiktarSiparisToplamaCompletedEventHandler(object sender, SiparistekiToplamTeslimMiktarSiparisToplamaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmriCompletedEventHandler(object sender, SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamTeslimMiktarTekSatirCompletedEventHandler(object sender, SiparistekiToplamTeslimMiktarTekSatirCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiToplamTeslimMiktarYuklemeEmriCompletedEventHandler(object sender, SiparistekiToplamTeslimMiktarYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistekiYuklenecekPartiLotYuklemeEmriCompletedEventHandler(object sender, SiparistekiYuklenecekPartiLotYuklemeEmriCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparistenKalanTeslimMiktariCompletedEventHandler(object sender, SiparistenKalanTeslimMiktariCompletedEventArgs e);
}

#pragma warning restore 1591
