#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SorumlulukMerkezleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariPersonelleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriRiskLimitiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriBakiyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDahaOnceSatilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDahaOnceSatilmismiIrsaliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriSiparisiSevkEdilebilirmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokYerliUretimMiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokYerliUretimMiOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBarkodNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBarkodNeBedenNumarasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokKoduNeBarkodOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokFiyatiDegisiklikTarihiOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokKolonOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimNe2OperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimNe3OperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimNe4OperationCompleted;
        
        private System.Threading.SendOrPostCallback stokFiyatiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimFiyatiHesaplayarakBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirimFiyatiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineSayimAktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimCihazdanKadedilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineSayimAktarV2KontrolluOperationCompleted;
        
        private System.Threading.SendOrPostCallback Code39OperationCompleted;
        
        private System.Threading.SendOrPostCallback PullStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullZZZBarkodlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullBarkodlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodDosyasiniOlusturOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullBarkodlarUzunOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesaplarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullCariHesapAdresleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDepolarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullAdresKodlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullYetkilerOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDepoKisitlamalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullMiroliaKullanicilarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullVeriTabanlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullKullanicilarOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullKurIsimleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback PullDovizKurlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarEvrakSatirNoAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeEvrakSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIsEmriBaglantiliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydet_DAT_V2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TahsilatKaydet_V2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FaturaKaydet_V2OperationCompleted;
        
        private System.Threading.SendOrPostCallback siparisSatirBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback kdvOraniOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarSilGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarSilGuncelleBedenMiktariOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATWithProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenSiparisTeslimMiktarGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenDepolarArasiSiparisTeslimMiktarGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenStokHareketMiktarGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHareketiGuncelleBedenToplamindanOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriNumarasiKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATEticaretOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHareketleriEksikKolonlariGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATEticaretV3OfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATEticaretV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback tablodanVeriOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenHareketiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AndroidStokHarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATNakliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATNakliyeV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeKaydetIrsaliyeVeDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHarekettenSatirNoBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriEkKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokHareketleriEkKaydetBakimEvragiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_KurBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrtalamaFiyatOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletSayilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimKaydetPaletOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimKaydetBedenliOperationCompleted;
        
        private System.Threading.SendOrPostCallback YazicilariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback KayitFormuOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketKaydetEvraktanOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketYazMikroyaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketBasYazMikroyaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeninSiparisSerisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeninSiparisSirasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolGetirRaporOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolKontrolGuidGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeEvragiDahaOnceYapilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolSonuclandirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolKaydetV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatEtiketiKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimKaydetBedenMiktarOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriTopluKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresSayimKaydetBedenMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetKoliliOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetWithProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetWithProjectKoliliOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenHareketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetEticaretOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerlesimKaydetEticaretOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback RafAdresiSayilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiVarmiStokKoduKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiVarmi_IPTALOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriNumarasiKaydedilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SerininStokKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriNumarasiTahminEtOperationCompleted;
        
        private System.Threading.SendOrPostCallback seriNumarasiStogamiAitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeriHareketAktarKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokPartiLotKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiVarmiSeriNumarasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokKartindanBedenKoduBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartindanStokKoduBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartindanBedenNoBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokKartiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokKartiAcOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenKirilimAciklamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKartiHareketGormusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKisitVarmiPartiPartiLotKartiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKistKaydetAdresBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKisitlamaDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKisitTumPartileremiOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKisitVarmiPartiPartiLotKartiAdresBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKilitAcKapaAdresBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotKilitAcKapaOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiStokKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKartiGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback partiLotKaydetSKTliOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokTedarikcisiKimDepoBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetDondurOperationCompleted;
        
        private System.Threading.SendOrPostCallback negatifStokMuOperationCompleted;
        
        private System.Threading.SendOrPostCallback depodaUgulanacakDepoTipiDATOperationCompleted;
        
        private System.Threading.SendOrPostCallback depodaUgulanacakDepoTipiIrsaliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTektenIsEmriNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTektenPaletNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SKTGunSayisiStokKodunaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SKTGunSayisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback TedarikciFifoBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback tekBarkodBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketUniqueEtiketmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback adrestekiMiktarTekBarkodOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketHangiAdresteOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketHangiDepodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketNeredeOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketNeredeDiziOperationCompleted;
        
        private System.Threading.SendOrPostCallback tekBarkodKararSistemiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekKoliMiktariOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekKoliMiktariDepodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekKoliMiktariGelenDepodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketDepodaHangiAdreslerdeListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketAdrestekiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketAdrestekiMiktarListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketDepodaHangiAdreslerdeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketEvraktaDahaOnceOkutulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtiketStokBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnuqieBarkodSayilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EIrsaliyeKayitGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback EIrsaliyeKaydiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EIrsaliyeKaydiVarmiEvrakNumarasinaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback EIrsaliyeDetayKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback barkodKaydetSeriNumarasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback barkodKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback barkodKaydetBirimliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetaySatirBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenHareketDetayOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SqlSorgusuDonOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeSKTTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeSKTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeSKTStokluOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredePartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoSiparisNeredePartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeTakipDetaysizOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeTopluOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisNeredeTopluStokluOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresKodunaGöreOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiBedenMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiBedenNumarasiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoAdresteNekadarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoAdresteBedenNekadarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoAdresteBedenNumarasiNekadarVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarKimulatifOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarFiltreliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeKimulatif_CalismayanOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeKimulatifOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokSon10AlisSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_SonAlisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_SonAlisFiyatiMillilestirmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokAlisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_StokSatisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiMiktar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiSeriliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiPartiliKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakAciklamasiGirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeFaturalanmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSayimEvrakNoDepoNumarasinaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakVarmiStokHareketOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakKilitlimiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvraktaOkutulanSatirSayisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_DepodakiKonsinyeMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback KdvOraniBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokCikabilirmiIhracatKayitliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiMusteriLotKolonuOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiMusteriLotKolonuMiktarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiMiktarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotListesiMiktarli_OrjOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokBedenListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokAramasiYapKriterliOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuketiciAramasiYapOperationCompleted;
        
        private System.Threading.SendOrPostCallback CariHesapAdresleriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlasmaKullanicilariOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajlariListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokReyonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback YeniMesajVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback MesajOzetBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSayimEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback mikroKullaniciAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenTakibiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EximKoduVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback EximKoduVarmiImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresKoduVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdreseYerlesebilirmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdreseYerlesebilirmiPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresinHacimKapasitesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresinAgirlikKapasitesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdrestekiYerlesikMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHacimOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokAgirlikOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHangiBolgedeBulunabilirPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback BolgeninAdresListesiVeDolulukOranlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdreslerinDolulukOranlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdreslerinDolulukOranlariKriterliOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHangiBolgedeBulunabilirOperationCompleted;
        
        private System.Threading.SendOrPostCallback RampaKoduVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcikOturumVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OturumuKapatOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaglantiTestiOperationCompleted;
        
        private System.Threading.SendOrPostCallback dovizKurBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback dovizKurBulDoubleOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariFiyatListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonDepolarArasiEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariTemsilciKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariDovizCalismaSekliOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariDovizCinsiOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketDahaOnceCikmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiketDahaOnceGirmismiBuAdreseOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoKisitVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesi_V14OperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiDepoKisitliOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiKullaniciBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiNakliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiAntrepoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepoListesiGetirTipineGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaSayimFisNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimEvragiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SayimEvragiGetirAdresKodunaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback RafAdresindeSayilanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketSablonlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback SablonlarTipineGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProformaSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirUretimOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdresYerDegistirmeGetirSHAOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirSatirBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirVirmanOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarGetirNakliyeOperationCompleted;
        
        private System.Threading.SendOrPostCallback KonsinyeHarGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiNakliyeGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiNakliyeGetirMasterBilgiFisnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiNakliyeDepolariOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirMasterBilgiFisnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiETicaretOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvraklarimOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiToleransliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeGetirMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiBekleyenSiparislerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiBekleyenSiparislerYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraMusterisizOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiParcaliYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepolarArasiSiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarBedenMiktariOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarBedenMiktariParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistenKalanTeslimMiktariOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisinBagliOlduguIrsaliyeNumarasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisTekSatirNetKalanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamMiktarTekSatirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamMiktarYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamTeslimMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamTeslimMiktarTekSatirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamTeslimMiktarYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiPartiLotDogrumuYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiYuklenecekPartiLotYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamTeslimMiktarSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarSip_GuidBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiStokSatirSayisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiStokSatirSayisiSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparistekiStokSatirlariOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarMalKabulOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarEskiVersiyonOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarEskiVersiyonYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarSiparisToplamaYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisSatirGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisSatirGetirYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenStokYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerListesiYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerEticaretOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerTopluOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerTopluYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmriOperationCompleted;
        
        private System.Threading.SendOrPostCallback IrsaliyeGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback UniqueEtiketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtiketVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtikettenBarkodBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback uniqueEtikettenBarkodBul_OldOperationCompleted;
        
        private System.Threading.SendOrPostCallback BilesikEtiketStokBilgisiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetirAlternatifOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarMiktarToplamOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDetayTakipOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunSetMiktariOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunSetmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunRecetesiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunRecetesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunRecetesiTuketimMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrunRecetesiAnaMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback OtomatikSeriTanimaVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodGetirOtomatikSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodSeridenStokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodSeridenStokGetirSiparistenOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodtanStokGetir_02122021OperationCompleted;
        
        private System.Threading.SendOrPostCallback WebServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebServisGuncellemeTarihiOperationCompleted;
        
        private System.Threading.SendOrPostCallback NorveliaDepoOtomasyonuVersiyonuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemYilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemAyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemGunOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemSaatOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemDakikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemZamaniOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemKurulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciGirisKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback bulunulanDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback calisilanIniDosyasiOperationCompleted;
        
        private System.Threading.SendOrPostCallback calisilanIniDosyasiPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback veriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeriTabaniAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback connectionStringGosterProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback AndroidConnectionStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback connectionStringGosterOperationCompleted;
        
        private System.Threading.SendOrPostCallback TerminalLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback sqlCalistirOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYetkileriniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback KullaniciYazicilariniYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback parametreDegerOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DinamikDepoLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDepoBazliPasifmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDepoBazliPasifVeSatisDursunMuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDepoBazliPasifVeSiparisDursunMuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokDepoBazliPasifVeMalKabulDursunMuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonEkleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonSilIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonuVarmiEvrakBazindaOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonuVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMusterisiStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMusterisiBarkodTekOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekKimeRezerveOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonEvrakSiraOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMiktariMusteriKoduStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMiktariToplamStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMiktariToplamStokPartiLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonMiktariMusteriKoduPartilotOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonGetirMusteriOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokRezervasyonListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaEkleOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaGuncelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaSilIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamauVarmiEvrakBazindaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaVarmiDepoAdresBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaVarmiDepoBazliOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaVarmiStokPartiLotBazindaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaMusterisiPaletKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletKoduRezerveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaEvrakSiraOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamayeniPaletNumarasiVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaMiktariMusteriKoduStokOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaMiktariMusteriKoduPartilotOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaGetirMusteriOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaGetirPaletKodunaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaletTanimlamaListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimSonuKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EtiketUretimDepoKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimKaydiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimKaydiSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekinDepoyaSonGirisTarihiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartiLotGetirMiktarliOperationCompleted;
        
        private System.Threading.SendOrPostCallback SevkiyatFifoBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekSonradanHareketGormusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarkodTekSilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BakimKabulHareketleriListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BakimKabulHareketleriMasterBilgiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BakimKabulHareketleriListesiEvragiOperationCompleted;
        
        private System.Threading.SendOrPostCallback BakimKabulHareketSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BakimKabulHareketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmirleriListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmirleriListesiSevkEdileceklerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimMalzemePlanGetirSevkEdilmeyenlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UretimSiparisStokKalanMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriDepoNoGetirPartiKodundanOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriProjeKoduGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriDepoNoGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmriDepoNoGetirSatirNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraNormalOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraFireOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimdenEvrakSiraYeniFisnoIcinOperationCompleted;
        
        private System.Threading.SendOrPostCallback MiroliaUretimEtiketiDahaOnceOkutulmusmuOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokHarEvrakNoKullanilmismiCariDisindaOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokEvraktaVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback StokBedeniEvraktaVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback NakliyeKontrolEvragiOlusturOperationCompleted;
        
        private System.Threading.SendOrPostCallback BedenGuidveBedenMiktarBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiparisSadeceBuTerminaldemiAcikOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonTahsilatEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoDeposuzOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoEvrakTipOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakNoAdresYerlesimKullanilmismiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonKonsinyeHarEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEvrakNoAdresYerlesimOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartliLotKartiOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonStokHarEvrakSeriDeposuzOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonKonsinyeHarEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonEtiketEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonUniqueEtiketEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonSiparisEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonBakimKabulHareketleriEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonBakimKabulHareketleriEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonIrsaliyeEvrakSeriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SonProformaEvrakNoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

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

        /// <summary>
        /// Subscribers bind to these member names, so renaming an event breaks every form that
        /// handles it, even when the remote operation is unchanged.
        /// </summary>
        public event partiLotKartiDetayCompletedEventHandler partiLotKartiDetayCompleted;

        /// <summary>
        /// Each event has a handler type of its own, so a handler written for one event cannot be
        /// attached to another, even when the two events have similar names.
        /// </summary>
        public event partiLotKisitVarmiPartiPartiLotKartiCompletedEventHandler partiLotKisitVarmiPartiPartiLotKartiCompleted;

        public event PartiLotKistKaydetAdresBazliCompletedEventHandler PartiLotKistKaydetAdresBazliCompleted;

        public event PartiLotKisitlamaDetayCompletedEventHandler PartiLotKisitlamaDetayCompleted;

        public event partiLotKisitTumPartileremiCompletedEventHandler partiLotKisitTumPartileremiCompleted;

        public event partiLotKisitVarmiPartiPartiLotKartiAdresBazliCompletedEventHandler partiLotKisitVarmiPartiPartiLotKartiAdresBazliCompleted;

        public event PartiLotKilitAcKapaAdresBazliCompletedEventHandler PartiLotKilitAcKapaAdresBazliCompleted;

        public event PartiLotKilitAcKapaCompletedEventHandler PartiLotKilitAcKapaCompleted;

        public event partiLotKartiStokKoduCompletedEventHandler partiLotKartiStokKoduCompleted;

        public event partiLotKartiGuncelleCompletedEventHandler partiLotKartiGuncelleCompleted;

        public event partiLotKaydetCompletedEventHandler partiLotKaydetCompleted;

        public event partiLotKaydetSKTliCompletedEventHandler partiLotKaydetSKTliCompleted;

        public event stokTedarikcisiKimCompletedEventHandler stokTedarikcisiKimCompleted;

        public event stokTedarikcisiKimDepoBazliCompletedEventHandler stokTedarikcisiKimDepoBazliCompleted;

        public event DataSetDondurCompletedEventHandler DataSetDondurCompleted;

        public event negatifStokMuCompletedEventHandler negatifStokMuCompleted;

        public event depodaUgulanacakDepoTipiDATCompletedEventHandler depodaUgulanacakDepoTipiDATCompleted;

        public event depodaUgulanacakDepoTipiIrsaliyeCompletedEventHandler depodaUgulanacakDepoTipiIrsaliyeCompleted;

        public event BarkodTektenIsEmriNoGetirCompletedEventHandler BarkodTektenIsEmriNoGetirCompleted;

        public event BarkodTektenPaletNoGetirCompletedEventHandler BarkodTektenPaletNoGetirCompleted;

        public event SKTGunSayisiStokKodunaGoreCompletedEventHandler SKTGunSayisiStokKodunaGoreCompleted;

        public event SKTGunSayisiCompletedEventHandler SKTGunSayisiCompleted;

        public event TedarikciFifoBilgileriCompletedEventHandler TedarikciFifoBilgileriCompleted;

        public event tekBarkodBilgisiCompletedEventHandler tekBarkodBilgisiCompleted;

        public event etiketUniqueEtiketmiCompletedEventHandler etiketUniqueEtiketmiCompleted;

        public event adrestekiMiktarTekBarkodCompletedEventHandler adrestekiMiktarTekBarkodCompleted;

        public event etiketHangiAdresteCompletedEventHandler etiketHangiAdresteCompleted;

        public event etiketHangiDepodaCompletedEventHandler etiketHangiDepodaCompleted;

        public event etiketNeredeCompletedEventHandler etiketNeredeCompleted;

        public event etiketNeredeDiziCompletedEventHandler etiketNeredeDiziCompleted;

        public event tekBarkodKararSistemiCompletedEventHandler tekBarkodKararSistemiCompleted;

        public event BarkodTekKoliMiktariCompletedEventHandler BarkodTekKoliMiktariCompleted;

        public event BarkodTekKoliMiktariDepodaCompletedEventHandler BarkodTekKoliMiktariDepodaCompleted;

        public event BarkodTekKoliMiktariGelenDepodaCompletedEventHandler BarkodTekKoliMiktariGelenDepodaCompleted;

        public event UniqueEtiketDepodaHangiAdreslerdeListesiCompletedEventHandler UniqueEtiketDepodaHangiAdreslerdeListesiCompleted;

        public event UniqueEtiketAdrestekiMiktarCompletedEventHandler UniqueEtiketAdrestekiMiktarCompleted;

        public event UniqueEtiketAdrestekiMiktarListesiCompletedEventHandler UniqueEtiketAdrestekiMiktarListesiCompleted;

        public event UniqueEtiketDepodaHangiAdreslerdeCompletedEventHandler UniqueEtiketDepodaHangiAdreslerdeCompleted;

        public event UniqueEtiketEvraktaDahaOnceOkutulmusmuCompletedEventHandler UniqueEtiketEvraktaDahaOnceOkutulmusmuCompleted;

        public event uniqueEtiketStokBilgisiCompletedEventHandler uniqueEtiketStokBilgisiCompleted;

        public event UnuqieBarkodSayilmismiCompletedEventHandler UnuqieBarkodSayilmismiCompleted;

        public event EIrsaliyeKayitGuidCompletedEventHandler EIrsaliyeKayitGuidCompleted;

        public event EIrsaliyeKaydiVarmiCompletedEventHandler EIrsaliyeKaydiVarmiCompleted;

        public event EIrsaliyeKaydiVarmiEvrakNumarasinaGoreCompletedEventHandler EIrsaliyeKaydiVarmiEvrakNumarasinaGoreCompleted;

        public event EIrsaliyeDetayKaydetCompletedEventHandler EIrsaliyeDetayKaydetCompleted;

        public event barkodKaydetSeriNumarasiCompletedEventHandler barkodKaydetSeriNumarasiCompleted;

        public event barkodKaydetCompletedEventHandler barkodKaydetCompleted;

        public event barkodKaydetBirimliCompletedEventHandler barkodKaydetBirimliCompleted;

        public event StokDinamikDepoEvrakDetayCompletedEventHandler StokDinamikDepoEvrakDetayCompleted;

        public event StokDinamikDepoEvrakDetaySatirBazliCompletedEventHandler StokDinamikDepoEvrakDetaySatirBazliCompleted;

        public event BedenHareketDetayCompletedEventHandler BedenHareketDetayCompleted;

        public event SevkiyatListesiCompletedEventHandler SevkiyatListesiCompleted;

        public event SqlSorgusuDonCompletedEventHandler SqlSorgusuDonCompleted;

        public event SiparisNeredeSKTTestCompletedEventHandler SiparisNeredeSKTTestCompleted;

        public event SiparisNeredeSKTCompletedEventHandler SiparisNeredeSKTCompleted;

        public event SiparisNeredeSKTStokluCompletedEventHandler SiparisNeredeSKTStokluCompleted;

        public event SiparisNeredeCompletedEventHandler SiparisNeredeCompleted;

        public event SiparisNeredePartiLotCompletedEventHandler SiparisNeredePartiLotCompleted;

        public event DepoSiparisNeredePartiLotCompletedEventHandler DepoSiparisNeredePartiLotCompleted;

        public event SiparisNeredeTakipDetaysizCompletedEventHandler SiparisNeredeTakipDetaysizCompleted;

        public event SiparisNeredeTopluCompletedEventHandler SiparisNeredeTopluCompleted;

        public event SiparisNeredeTopluStokluCompletedEventHandler SiparisNeredeTopluStokluCompleted;

        public event StokDinamikDepoCompletedEventHandler StokDinamikDepoCompleted;

        /// <summary>
        /// This member name contains a non-ASCII letter, which C# allows in identifiers. The file
        /// must keep an encoding that preserves that character, or the name stops matching the code
        /// that subscribes to it.
        /// </summary>
        public event StokDinamikDepoAdresKodunaGöreCompletedEventHandler StokDinamikDepoAdresKodunaGöreCompleted;

        public event AdrestekiMiktarCompletedEventHandler AdrestekiMiktarCompleted;

        public event AdrestekiBedenMiktarCompletedEventHandler AdrestekiBedenMiktarCompleted;

        public event AdrestekiBedenNumarasiMiktarCompletedEventHandler AdrestekiBedenNumarasiMiktarCompleted;

        public event DinamikDepoAdresteNekadarVarCompletedEventHandler DinamikDepoAdresteNekadarVarCompleted;

        public event DinamikDepoAdresteBedenNekadarVarCompletedEventHandler DinamikDepoAdresteBedenNekadarVarCompleted;

        public event DinamikDepoAdresteBedenNumarasiNekadarVarCompletedEventHandler DinamikDepoAdresteBedenNumarasiNekadarVarCompleted;

        public event StokDinamikDepoAdresteNelerVarKimulatifCompletedEventHandler StokDinamikDepoAdresteNelerVarKimulatifCompleted;

        public event StokDinamikDepoAdresteNelerVarCompletedEventHandler StokDinamikDepoAdresteNelerVarCompleted;

        public event StokDinamikDepoAdresteNelerVarFiltreliCompletedEventHandler StokDinamikDepoAdresteNelerVarFiltreliCompleted;

        public event StokDinamikDepoHangiAdreslerdeKimulatif_CalismayanCompletedEventHandler StokDinamikDepoHangiAdreslerdeKimulatif_CalismayanCompleted;

        public event StokDinamikDepoHangiAdreslerdeKimulatifCompletedEventHandler StokDinamikDepoHangiAdreslerdeKimulatifCompleted;

        public event StokDinamikDepoHangiAdreslerdeCompletedEventHandler StokDinamikDepoHangiAdreslerdeCompleted;

        public event StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventHandler StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompleted;

        public event StokSon10AlisSatisFiyatiCompletedEventHandler StokSon10AlisSatisFiyatiCompleted;

        public event fn_SonAlisFiyatiCompletedEventHandler fn_SonAlisFiyatiCompleted;

        public event fn_SonAlisFiyatiMillilestirmeCompletedEventHandler fn_SonAlisFiyatiMillilestirmeCompleted;

        public event fn_StokAlisFiyatiCompletedEventHandler fn_StokAlisFiyatiCompleted;

        public event fn_StokSatisFiyatiCompletedEventHandler fn_StokSatisFiyatiCompleted;

        public event fn_DepodakiMiktarCompletedEventHandler fn_DepodakiMiktarCompleted;

        public event fn_DepodakiMiktar2CompletedEventHandler fn_DepodakiMiktar2Completed;

        public event fn_DepodakiSeriliMiktarCompletedEventHandler fn_DepodakiSeriliMiktarCompleted;

        public event fn_DepodakiPartiliMiktarCompletedEventHandler fn_DepodakiPartiliMiktarCompleted;

        public event fn_DepodakiPartiliKonsinyeMiktarCompletedEventHandler fn_DepodakiPartiliKonsinyeMiktarCompleted;

        public event EvrakAciklamasiGirCompletedEventHandler EvrakAciklamasiGirCompleted;

        public event IrsaliyeFaturalanmismiCompletedEventHandler IrsaliyeFaturalanmismiCompleted;

        public event SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler SonSayimEvrakNoDepoNumarasinaGoreCompleted;

        public event EvrakVarmiStokHareketCompletedEventHandler EvrakVarmiStokHareketCompleted;

        public event EvrakKilitlimiCompletedEventHandler EvrakKilitlimiCompleted;

        public event EvraktaOkutulanSatirSayisiCompletedEventHandler EvraktaOkutulanSatirSayisiCompleted;

        public event fn_DepodakiKonsinyeMiktarCompletedEventHandler fn_DepodakiKonsinyeMiktarCompleted;

        public event KdvOraniBulCompletedEventHandler KdvOraniBulCompleted;

        public event StokCikabilirmiIhracatKayitliCompletedEventHandler StokCikabilirmiIhracatKayitliCompleted;

        public event StokGetirCompletedEventHandler StokGetirCompleted;

        public event PartiLotListesiCompletedEventHandler PartiLotListesiCompleted;

        public event PartiLotListesiMusteriLotKolonuCompletedEventHandler PartiLotListesiMusteriLotKolonuCompleted;

        public event PartiLotListesiMusteriLotKolonuMiktarliCompletedEventHandler PartiLotListesiMusteriLotKolonuMiktarliCompleted;

        public event PartiLotListesiMiktarliCompletedEventHandler PartiLotListesiMiktarliCompleted;

        public event PartiLotListesiMiktarli_OrjCompletedEventHandler PartiLotListesiMiktarli_OrjCompleted;

        public event StokBedenListesiCompletedEventHandler StokBedenListesiCompleted;

        public event StokAramasiYapCompletedEventHandler StokAramasiYapCompleted;

        public event StokAramasiYapKriterliCompletedEventHandler StokAramasiYapKriterliCompleted;

        public event CariAramasiYapCompletedEventHandler CariAramasiYapCompleted;

        public event TuketiciAramasiYapCompletedEventHandler TuketiciAramasiYapCompleted;

        public event CariHesapAdresleriCompletedEventHandler CariHesapAdresleriCompleted;

        public event MesajlasmaKullanicilariCompletedEventHandler MesajlasmaKullanicilariCompleted;

        public event MesajlariListeleCompletedEventHandler MesajlariListeleCompleted;

        public event StokReyonlariCompletedEventHandler StokReyonlariCompleted;

        public event YeniMesajVarmiCompletedEventHandler YeniMesajVarmiCompleted;

        public event MesajOzetBilgiCompletedEventHandler MesajOzetBilgiCompleted;

        public event SonSayimEvrakNoCompletedEventHandler SonSayimEvrakNoCompleted;

        public event mikroKullaniciAdiNeCompletedEventHandler mikroKullaniciAdiNeCompleted;

        public event BedenTakibiVarmiCompletedEventHandler BedenTakibiVarmiCompleted;

        public event EximKoduVarmiCompletedEventHandler EximKoduVarmiCompleted;

        public event EximKoduVarmiImportCompletedEventHandler EximKoduVarmiImportCompleted;

        public event AdresKoduVarmiCompletedEventHandler AdresKoduVarmiCompleted;

        public event AdreseYerlesebilirmiCompletedEventHandler AdreseYerlesebilirmiCompleted;

        public event AdreseYerlesebilirmiPartiLotCompletedEventHandler AdreseYerlesebilirmiPartiLotCompleted;

        public event AdresinHacimKapasitesiCompletedEventHandler AdresinHacimKapasitesiCompleted;

        public event AdresinAgirlikKapasitesiCompletedEventHandler AdresinAgirlikKapasitesiCompleted;

        public event AdrestekiYerlesikMiktarCompletedEventHandler AdrestekiYerlesikMiktarCompleted;

        public event StokHacimCompletedEventHandler StokHacimCompleted;

        public event StokAgirlikCompletedEventHandler StokAgirlikCompleted;

        public event StokHangiBolgedeBulunabilirPartiLotCompletedEventHandler StokHangiBolgedeBulunabilirPartiLotCompleted;

        public event BolgeninAdresListesiVeDolulukOranlariCompletedEventHandler BolgeninAdresListesiVeDolulukOranlariCompleted;

        public event AdreslerinDolulukOranlariCompletedEventHandler AdreslerinDolulukOranlariCompleted;

        public event AdreslerinDolulukOranlariKriterliCompletedEventHandler AdreslerinDolulukOranlariKriterliCompleted;

        public event StokHangiBolgedeBulunabilirCompletedEventHandler StokHangiBolgedeBulunabilirCompleted;

        public event RampaKoduVarmiCompletedEventHandler RampaKoduVarmiCompleted;

        public event AcikOturumVarmiCompletedEventHandler AcikOturumVarmiCompleted;

        public event OturumKaydetCompletedEventHandler OturumKaydetCompleted;

        public event OturumuKapatCompletedEventHandler OturumuKapatCompleted;

        public event BaglantiTestiCompletedEventHandler BaglantiTestiCompleted;

        public event dovizKurBulCompletedEventHandler dovizKurBulCompleted;

        public event dovizKurBulDoubleCompletedEventHandler dovizKurBulDoubleCompleted;

        public event cariFiyatListesiCompletedEventHandler cariFiyatListesiCompleted;

        /// <remarks/>
        public event ProformaSiparisKaydetCompletedEventHandler ProformaSiparisKaydetCompleted;

        /// <remarks/>
        public event SonProformaEvrakSeriCompletedEventHandler SonProformaEvrakSeriCompleted;

        /// <remarks/>
        public event SonDepolarArasiEvrakNoCompletedEventHandler SonDepolarArasiEvrakNoCompleted;

        /// <remarks/>
        public event SonDepolarArasiEvrakSeriCompletedEventHandler SonDepolarArasiEvrakSeriCompleted;

        /// <remarks/>
        public event cariTemsilciKoduCompletedEventHandler cariTemsilciKoduCompleted;

        /// <remarks/>
        public event cariDovizCalismaSekliCompletedEventHandler cariDovizCalismaSekliCompleted;

        /// <remarks/>
        public event cariDovizCinsiCompletedEventHandler cariDovizCinsiCompleted;

        /// <remarks/>
        public event etiketDahaOnceCikmismiCompletedEventHandler etiketDahaOnceCikmismiCompleted;

        /// <remarks/>
        public event etiketDahaOnceGirmismiBuAdreseCompletedEventHandler etiketDahaOnceGirmismiBuAdreseCompleted;

        /// <remarks/>
        public event EtiketEvragiGetirCompletedEventHandler EtiketEvragiGetirCompleted;

        /// <remarks/>
        public event DepoKisitVarmiCompletedEventHandler DepoKisitVarmiCompleted;

        /// <remarks/>
        public event DepoListesi_V14CompletedEventHandler DepoListesi_V14Completed;

        /// <remarks/>
        public event DepoListesiDepoKisitliCompletedEventHandler DepoListesiDepoKisitliCompleted;

        /// <remarks/>
        public event DepoListesiCompletedEventHandler DepoListesiCompleted;

        /// <remarks/>
        public event DepoListesiKullaniciBazliCompletedEventHandler DepoListesiKullaniciBazliCompleted;

        /// <remarks/>
        public event DepoListesiNakliyeCompletedEventHandler DepoListesiNakliyeCompleted;

        /// <remarks/>
        public event DepoListesiAntrepoCompletedEventHandler DepoListesiAntrepoCompleted;

        /// <remarks/>
        public event DepoListesiGetirTipineGoreCompletedEventHandler DepoListesiGetirTipineGoreCompleted;

        /// <remarks/>
        public event MiroliaSayimFisNoGetirCompletedEventHandler MiroliaSayimFisNoGetirCompleted;

        /// <remarks/>
        public event SayimEvragiGetirCompletedEventHandler SayimEvragiGetirCompleted;

        /// <remarks/>
        public event SayimEvragiGetirAdresKodunaGoreCompletedEventHandler SayimEvragiGetirAdresKodunaGoreCompleted;

        /// <remarks/>
        public event RafAdresindeSayilanMiktarCompletedEventHandler RafAdresindeSayilanMiktarCompleted;

        /// <remarks/>
        public event EtiketSablonlariCompletedEventHandler EtiketSablonlariCompleted;

        /// <remarks/>
        public event SablonlarTipineGoreCompletedEventHandler SablonlarTipineGoreCompleted;

        /// <remarks/>
        public event ProformaSiparisGetirCompletedEventHandler ProformaSiparisGetirCompleted;

        /// <remarks/>
        public event AdresYerDegistirmeGetirCompletedEventHandler AdresYerDegistirmeGetirCompleted;

        /// <remarks/>
        public event AdresYerDegistirmeGetirUretimCompletedEventHandler AdresYerDegistirmeGetirUretimCompleted;

        /// <remarks/>
        public event AdresYerDegistirmeGetirSHACompletedEventHandler AdresYerDegistirmeGetirSHACompleted;

        /// <remarks/>
        public event StokHarGetirSatirBilgileriCompletedEventHandler StokHarGetirSatirBilgileriCompleted;

        /// <remarks/>
        public event StokHarGetirCompletedEventHandler StokHarGetirCompleted;

        /// <remarks/>
        public event StokHarGetirVirmanCompletedEventHandler StokHarGetirVirmanCompleted;

        /// <remarks/>
        public event StokHarGetirNakliyeCompletedEventHandler StokHarGetirNakliyeCompleted;

        /// <remarks/>
        public event KonsinyeHarGetirCompletedEventHandler KonsinyeHarGetirCompleted;

        /// <remarks/>
        public event DepolarArasiNakliyeGetirMasterBilgiCompletedEventHandler DepolarArasiNakliyeGetirMasterBilgiCompleted;

        /// <remarks/>
        public event DepolarArasiNakliyeGetirMasterBilgiFisnoCompletedEventHandler DepolarArasiNakliyeGetirMasterBilgiFisnoCompleted;

        /// <remarks/>
        public event DepolarArasiNakliyeDepolariCompletedEventHandler DepolarArasiNakliyeDepolariCompleted;

        /// <remarks/>
        public event DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiCompleted;

        /// <remarks/>
        public event DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiFisnoCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiETicaretCompletedEventHandler SiparisGetirMasterBilgiETicaretCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiEvraklarimCompletedEventHandler SiparisGetirMasterBilgiEvraklarimCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiCompletedEventHandler SiparisGetirMasterBilgiCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiToleransliCompletedEventHandler SiparisGetirMasterBilgiToleransliCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiYuklemeEmriCompletedEventHandler SiparisGetirMasterBilgiYuklemeEmriCompleted;

        /// <remarks/>
        public event IrsaliyeGetirMasterBilgiCompletedEventHandler IrsaliyeGetirMasterBilgiCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiBekleyenSiparislerCompletedEventHandler SiparisGetirMasterBilgiBekleyenSiparislerCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiBekleyenSiparislerYuklemeEmriCompletedEventHandler SiparisGetirMasterBilgiBekleyenSiparislerYuklemeEmriCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmriCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmriCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmriCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmriCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiParcaliCompletedEventHandler SiparisGetirMasterBilgiParcaliCompleted;

        /// <remarks/>
        public event SiparisGetirMasterBilgiParcaliYuklemeEmriCompletedEventHandler SiparisGetirMasterBilgiParcaliYuklemeEmriCompleted;

        /// <remarks/>
        public event DepolarArasiSiparisGetirCompletedEventHandler DepolarArasiSiparisGetirCompleted;

        /// <remarks/>
        public event DepolarArasiSiparisStokKalanMiktarCompletedEventHandler DepolarArasiSiparisStokKalanMiktarCompleted;

        /// <remarks/>
        public event SiparisStokKalanMiktarBedenMiktariCompletedEventHandler SiparisStokKalanMiktarBedenMiktariCompleted;

        /// <remarks/>
        public event SiparisStokKalanMiktarBedenMiktariParcaliCompletedEventHandler SiparisStokKalanMiktarBedenMiktariParcaliCompleted;

        /// <remarks/>
        public event SiparistenKalanTeslimMiktariCompletedEventHandler SiparistenKalanTeslimMiktariCompleted;

        /// <remarks/>
        public event SiparisinBagliOlduguIrsaliyeNumarasiCompletedEventHandler SiparisinBagliOlduguIrsaliyeNumarasiCompleted;

        /// <remarks/>
        public event SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesimCompletedEventHandler SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesimCompleted;

        /// <remarks/>
        public event SiparistekiToplamMiktarCompletedEventHandler SiparistekiToplamMiktarCompleted;

        /// <remarks/>
        public event SiparisTekSatirNetKalanCompletedEventHandler SiparisTekSatirNetKalanCompleted;

        /// <remarks/>
        public event SiparistekiToplamMiktarTekSatirCompletedEventHandler SiparistekiToplamMiktarTekSatirCompleted;

        /// <remarks/>
        public event SiparistekiToplamMiktarYuklemeEmriCompletedEventHandler SiparistekiToplamMiktarYuklemeEmriCompleted;

        /// <remarks/>
        public event SiparistekiToplamTeslimMiktarCompletedEventHandler SiparistekiToplamTeslimMiktarCompleted;

        /// <remarks/>
        public event SiparistekiToplamTeslimMiktarTekSatirCompletedEventHandler SiparistekiToplamTeslimMiktarTekSatirCompleted;

        /// <remarks/>
        public event SiparistekiToplamTeslimMiktarYuklemeEmriCompletedEventHandler SiparistekiToplamTeslimMiktarYuklemeEmriCompleted;

        /// <remarks/>
        public event SiparistekiPartiLotDogrumuYuklemeEmriCompletedEventHandler SiparistekiPartiLotDogrumuYuklemeEmriCompleted;

        /// <summary>
        /// Each event here is a field-like event, so it stays null until a handler is added.
        /// Subscribe before starting the matching asynchronous call, or its completion has no one
        /// to receive it.
        /// </summary>
        public event SiparistekiYuklenecekPartiLotYuklemeEmriCompletedEventHandler SiparistekiYuklenecekPartiLotYuklemeEmriCompleted;

        /// <summary>
        /// Adding the same handler twice makes it run twice for one completion. Remove a handler
        /// with -= before adding it again when a form or service object is reused.
        /// </summary>
        public event SiparistekiToplamTeslimMiktarSiparisToplamaCompletedEventHandler SiparistekiToplamTeslimMiktarSiparisToplamaCompleted;

        public event SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmriCompletedEventHandler SiparistekiToplamTeslimMiktarSiparisToplamaYuklemeEmriCompleted;

        /// <summary>
        /// Handlers added here stay referenced by this proxy instance for as long as the proxy
        /// lives. A short-lived subscriber that never unsubscribes is kept alive with it.
        /// </summary>
        public event SiparisStokKalanMiktarCompletedEventHandler SiparisStokKalanMiktarCompleted;

        public event SiparisStokKalanMiktarSip_GuidBulCompletedEventHandler SiparisStokKalanMiktarSip_GuidBulCompleted;

        public event SiparistekiStokSatirSayisiCompletedEventHandler SiparistekiStokSatirSayisiCompleted;

        public event SiparistekiStokSatirSayisiSQLCompletedEventHandler SiparistekiStokSatirSayisiSQLCompleted;

        public event SiparistekiStokSatirlariCompletedEventHandler SiparistekiStokSatirlariCompleted;

        public event SiparisStokKalanMiktarMalKabulCompletedEventHandler SiparisStokKalanMiktarMalKabulCompleted;

        public event SiparisStokKalanMiktarYuklemeEmriCompletedEventHandler SiparisStokKalanMiktarYuklemeEmriCompleted;

        public event SiparisStokKalanMiktarEskiVersiyonCompletedEventHandler SiparisStokKalanMiktarEskiVersiyonCompleted;

        public event SiparisStokKalanMiktarEskiVersiyonYuklemeEmriCompletedEventHandler SiparisStokKalanMiktarEskiVersiyonYuklemeEmriCompleted;

        public event SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler SiparisStokKalanMiktarSiparisToplamaCompleted;

        public event SiparisStokKalanMiktarSiparisToplamaYuklemeEmriCompletedEventHandler SiparisStokKalanMiktarSiparisToplamaYuklemeEmriCompleted;

        public event SiparisStokKalanMiktarParcaliCompletedEventHandler SiparisStokKalanMiktarParcaliCompleted;

        public event SiparisStokKalanMiktarParcaliYuklemeEmriCompletedEventHandler SiparisStokKalanMiktarParcaliYuklemeEmriCompleted;

        public event SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventHandler SiparisStokKalanMiktarParcaliSiparisToplamaCompleted;

        public event SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmriCompletedEventHandler SiparisStokKalanMiktarParcaliSiparisToplamaYuklemeEmriCompleted;

        public event SiparisSatirGetirCompletedEventHandler SiparisSatirGetirCompleted;

        public event SiparisSatirGetirYuklemeEmriCompletedEventHandler SiparisSatirGetirYuklemeEmriCompleted;

        /// <summary>
        /// The event names must keep matching their handler delegate types one for one. Each
        /// delegate carries its own result type, so a handler written for one event cannot be
        /// attached to another.
        /// </summary>
        public event SiparisGetirCompletedEventHandler SiparisGetirCompleted;

        public event SiparisGetirYuklemeEmriCompletedEventHandler SiparisGetirYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerCompletedEventHandler SiparisGetirSevkEdilmeyenlerCompleted;

        public event SiparisGetirSevkEdilmeyenStokCompletedEventHandler SiparisGetirSevkEdilmeyenStokCompleted;

        public event SiparisGetirSevkEdilmeyenlerYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenStokYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenStokYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerListesiCompletedEventHandler SiparisGetirSevkEdilmeyenlerListesiCompleted;

        public event SiparisGetirSevkEdilmeyenlerListesiYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerListesiYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerEticaretCompletedEventHandler SiparisGetirSevkEdilmeyenlerEticaretCompleted;

        public event SiparisGetirSevkEdilmeyenlerTopluCompletedEventHandler SiparisGetirSevkEdilmeyenlerTopluCompleted;

        public event SiparisGetirSevkEdilmeyenlerTopluYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerTopluYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventHandler SiparisGetirSevkEdilmeyenlerSiparisToplamaCompleted;

        public event SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerParcaliCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliCompleted;

        public event SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmriCompleted;

        public event SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompleted;

        public event SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmriCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmriCompleted;

        public event IrsaliyeGetirCompletedEventHandler IrsaliyeGetirCompleted;

        /// <summary>
        /// The event names keep their exact casing, including the lowercase names below.
        /// Subscribers elsewhere bind by the exact identifier, so renaming one breaks every caller
        /// that uses it.
        /// </summary>
        public event UniqueEtiketKaydetCompletedEventHandler UniqueEtiketKaydetCompleted;

        public event uniqueEtiketVarmiCompletedEventHandler uniqueEtiketVarmiCompleted;

        public event uniqueEtikettenBarkodBulCompletedEventHandler uniqueEtikettenBarkodBulCompleted;

        public event uniqueEtikettenBarkodBul_OldCompletedEventHandler uniqueEtikettenBarkodBul_OldCompleted;

        public event BilesikEtiketStokBilgisiCompletedEventHandler BilesikEtiketStokBilgisiCompleted;

        public event BarkodtanStokGetirAlternatifCompletedEventHandler BarkodtanStokGetirAlternatifCompleted;

        public event StokHarMiktarToplamCompletedEventHandler StokHarMiktarToplamCompleted;

        public event StokDetayTakipCompletedEventHandler StokDetayTakipCompleted;

        public event UrunSetMiktariCompletedEventHandler UrunSetMiktariCompleted;

        public event UrunSetmiCompletedEventHandler UrunSetmiCompleted;

        public event UrunRecetesiVarmiCompletedEventHandler UrunRecetesiVarmiCompleted;

        public event UrunRecetesiCompletedEventHandler UrunRecetesiCompleted;

        public event UrunRecetesiTuketimMiktarCompletedEventHandler UrunRecetesiTuketimMiktarCompleted;

        public event UrunRecetesiAnaMiktarCompletedEventHandler UrunRecetesiAnaMiktarCompleted;

        public event OtomatikSeriTanimaVarmiCompletedEventHandler OtomatikSeriTanimaVarmiCompleted;

        public event BarkodGetirOtomatikSeriCompletedEventHandler BarkodGetirOtomatikSeriCompleted;

        public event BarkodSeridenStokGetirCompletedEventHandler BarkodSeridenStokGetirCompleted;

        public event BarkodSeridenStokGetirSiparistenCompletedEventHandler BarkodSeridenStokGetirSiparistenCompleted;

        public event BarkodtanStokGetirCompletedEventHandler BarkodtanStokGetirCompleted;

        /// <summary>
        /// The suffix is part of the identifier and sits beside the unsuffixed event above. Both
        /// events exist together, so code must pick the one that matches the call it starts.
        /// </summary>
        public event BarkodtanStokGetir_02122021CompletedEventHandler BarkodtanStokGetir_02122021Completed;

        public event WebServiceVersionCompletedEventHandler WebServiceVersionCompleted;

        public event WebServisGuncellemeTarihiCompletedEventHandler WebServisGuncellemeTarihiCompleted;

        public event NorveliaDepoOtomasyonuVersiyonuCompletedEventHandler NorveliaDepoOtomasyonuVersiyonuCompleted;

        /// <summary>
        /// Date and time are split across separate events. A caller that combines the year, month,
        /// day, hour and minute from separate completions can mix values from different moments.
        /// </summary>
        public event SistemYilCompletedEventHandler SistemYilCompleted;

        public event SistemAyCompletedEventHandler SistemAyCompleted;

        public event SistemGunCompletedEventHandler SistemGunCompleted;

        public event SistemSaatCompletedEventHandler SistemSaatCompleted;

        public event SistemDakikaCompletedEventHandler SistemDakikaCompleted;

        /// <summary>
        /// This event is the one that delivers the whole server time in a single completion, so it
        /// avoids mixing parts taken at different moments.
        /// </summary>
        public event SistemZamaniCompletedEventHandler SistemZamaniCompleted;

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

        public event BarkodTekSilCompletedEventHandler BarkodTekSilCompleted;

        public event BakimKabulHareketleriListesiCompletedEventHandler BakimKabulHareketleriListesiCompleted;

        public event BakimKabulHareketleriMasterBilgiCompletedEventHandler BakimKabulHareketleriMasterBilgiCompleted;

        public event BakimKabulHareketleriListesiEvragiCompletedEventHandler BakimKabulHareketleriListesiEvragiCompleted;

        public event BakimKabulHareketSatirNoCompletedEventHandler BakimKabulHareketSatirNoCompleted;

        public event BakimKabulHareketKaydetCompletedEventHandler BakimKabulHareketKaydetCompleted;

        public event IsEmirleriListesiCompletedEventHandler IsEmirleriListesiCompleted;

        public event IsEmirleriListesiSevkEdileceklerCompletedEventHandler IsEmirleriListesiSevkEdileceklerCompleted;

        public event UretimMalzemePlanGetirSevkEdilmeyenlerCompletedEventHandler UretimMalzemePlanGetirSevkEdilmeyenlerCompleted;

        public event UretimSiparisStokKalanMiktarCompletedEventHandler UretimSiparisStokKalanMiktarCompleted;

        public event IsEmriDepoNoGetirPartiKodundanCompletedEventHandler IsEmriDepoNoGetirPartiKodundanCompleted;

        public event IsEmriProjeKoduGetirCompletedEventHandler IsEmriProjeKoduGetirCompleted;

        public event IsEmriDepoNoGetirCompletedEventHandler IsEmriDepoNoGetirCompleted;

        public event IsEmriDepoNoGetirSatirNoCompletedEventHandler IsEmriDepoNoGetirSatirNoCompleted;

        public event MiroliaUretimdenEvrakSeriCompletedEventHandler MiroliaUretimdenEvrakSeriCompleted;

        public event MiroliaUretimdenEvrakSiraNormalCompletedEventHandler MiroliaUretimdenEvrakSiraNormalCompleted;

        public event MiroliaUretimdenEvrakSiraFireCompletedEventHandler MiroliaUretimdenEvrakSiraFireCompleted;

        public event MiroliaUretimdenEvrakSiraYeniFisnoIcinCompletedEventHandler MiroliaUretimdenEvrakSiraYeniFisnoIcinCompleted;

        public event MiroliaUretimEtiketiDahaOnceOkutulmusmuCompletedEventHandler MiroliaUretimEtiketiDahaOnceOkutulmusmuCompleted;

        public event StokHarEvrakNoKullanilmismiCariDisindaCompletedEventHandler StokHarEvrakNoKullanilmismiCariDisindaCompleted;

        public event StokEvraktaVarmiCompletedEventHandler StokEvraktaVarmiCompleted;

        public event StokBedeniEvraktaVarmiCompletedEventHandler StokBedeniEvraktaVarmiCompleted;

        public event NakliyeKontrolEvragiOlusturCompletedEventHandler NakliyeKontrolEvragiOlusturCompleted;

        public event BedenGuidveBedenMiktarBulCompletedEventHandler BedenGuidveBedenMiktarBulCompleted;

        public event SiparisSadeceBuTerminaldemiAcikCompletedEventHandler SiparisSadeceBuTerminaldemiAcikCompleted;

        public event SonStokHarEvrakNoCompletedEventHandler SonStokHarEvrakNoCompleted;

        public event SonTahsilatEvrakNoCompletedEventHandler SonTahsilatEvrakNoCompleted;

        public event SonStokHarEvrakNoDeposuzCompletedEventHandler SonStokHarEvrakNoDeposuzCompleted;

        public event SonStokHarEvrakNoEvrakTipCompletedEventHandler SonStokHarEvrakNoEvrakTipCompleted;

        public event SonStokHarEvrakNoAdresYerlesimCompletedEventHandler SonStokHarEvrakNoAdresYerlesimCompleted;

        public event SonStokHarEvrakNoAdresYerlesimKullanilmismiCompletedEventHandler SonStokHarEvrakNoAdresYerlesimKullanilmismiCompleted;

        public event SonKonsinyeHarEvrakNoCompletedEventHandler SonKonsinyeHarEvrakNoCompleted;

        public event SonEvrakNoAdresYerlesimCompletedEventHandler SonEvrakNoAdresYerlesimCompleted;

        public event PartliLotKartiOkuCompletedEventHandler PartliLotKartiOkuCompleted;

        public event SonStokHarEvrakSeriCompletedEventHandler SonStokHarEvrakSeriCompleted;

        public event SonStokHarEvrakSeriDeposuzCompletedEventHandler SonStokHarEvrakSeriDeposuzCompleted;

        public event SonKonsinyeHarEvrakSeriCompletedEventHandler SonKonsinyeHarEvrakSeriCompleted;

        public event SonEtiketEvrakNoCompletedEventHandler SonEtiketEvrakNoCompleted;

        public event SonUniqueEtiketEvrakNoCompletedEventHandler SonUniqueEtiketEvrakNoCompleted;

        public event SonSiparisEvrakNoCompletedEventHandler SonSiparisEvrakNoCompleted;

        public event SonSiparisEvrakSeriCompletedEventHandler SonSiparisEvrakSeriCompleted;

        public event SonBakimKabulHareketleriEvrakSeriCompletedEventHandler SonBakimKabulHareketleriEvrakSeriCompleted;

        public event SonBakimKabulHareketleriEvrakNoCompletedEventHandler SonBakimKabulHareketleriEvrakNoCompleted;

        public event SonIrsaliyeEvrakNoCompletedEventHandler SonIrsaliyeEvrakNoCompleted;

        public event SonIrsaliyeEvrakSeriCompletedEventHandler SonIrsaliyeEvrakSeriCompleted;

        public event SonProformaEvrakNoCompletedEventHandler SonProformaEvrakNoCompleted;
    }
}
#pragma warning restore 1591
