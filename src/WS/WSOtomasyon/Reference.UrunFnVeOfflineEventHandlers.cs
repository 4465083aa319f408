namespace WS.WSOtomasyon {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimSiparisStokKalanMiktarCompletedEventHandler(object sender, UretimSiparisStokKalanMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UretimSonuKaydetCompletedEventHandler(object sender, UretimSonuKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunRecetesiAnaMiktarCompletedEventHandler(object sender, UrunRecetesiAnaMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunRecetesiCompletedEventHandler(object sender, UrunRecetesiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunRecetesiTuketimMiktarCompletedEventHandler(object sender, UrunRecetesiTuketimMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunRecetesiVarmiCompletedEventHandler(object sender, UrunRecetesiVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunSetMiktariCompletedEventHandler(object sender, UrunSetMiktariCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void UrunSetmiCompletedEventHandler(object sender, UrunSetmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void VeriTabaniAdiCompletedEventHandler(object sender, VeriTabaniAdiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void WebServiceVersionCompletedEventHandler(object sender, WebServiceVersionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void WebServisGuncellemeTarihiCompletedEventHandler(object sender, WebServisGuncellemeTarihiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void YazicilariListeleCompletedEventHandler(object sender, YazicilariListeleCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void YeniMesajVarmiCompletedEventHandler(object sender, YeniMesajVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void adrestekiMiktarTekBarkodCompletedEventHandler(object sender, adrestekiMiktarTekBarkodCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void barkodKaydetBirimliCompletedEventHandler(object sender, barkodKaydetBirimliCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void barkodKaydetCompletedEventHandler(object sender, barkodKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void barkodKaydetSeriNumarasiCompletedEventHandler(object sender, barkodKaydetSeriNumarasiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void bulunulanDirectoryCompletedEventHandler(object sender, bulunulanDirectoryCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void calisilanIniDosyasiCompletedEventHandler(object sender, calisilanIniDosyasiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void calisilanIniDosyasiPathCompletedEventHandler(object sender, calisilanIniDosyasiPathCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariDovizCalismaSekliCompletedEventHandler(object sender, cariDovizCalismaSekliCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariDovizCinsiCompletedEventHandler(object sender, cariDovizCinsiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariFiyatListesiCompletedEventHandler(object sender, cariFiyatListesiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void cariTemsilciKoduCompletedEventHandler(object sender, cariTemsilciKoduCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void connectionStringGosterCompletedEventHandler(object sender, connectionStringGosterCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void connectionStringGosterProviderCompletedEventHandler(object sender, connectionStringGosterProviderCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void depodaUgulanacakDepoTipiDATCompletedEventHandler(object sender, depodaUgulanacakDepoTipiDATCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void depodaUgulanacakDepoTipiIrsaliyeCompletedEventHandler(object sender, depodaUgulanacakDepoTipiIrsaliyeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void dovizKurBulCompletedEventHandler(object sender, dovizKurBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void dovizKurBulDoubleCompletedEventHandler(object sender, dovizKurBulDoubleCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketDahaOnceCikmismiCompletedEventHandler(object sender, etiketDahaOnceCikmismiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketDahaOnceGirmismiBuAdreseCompletedEventHandler(object sender, etiketDahaOnceGirmismiBuAdreseCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketHangiAdresteCompletedEventHandler(object sender, etiketHangiAdresteCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketHangiDepodaCompletedEventHandler(object sender, etiketHangiDepodaCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketNeredeCompletedEventHandler(object sender, etiketNeredeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketNeredeDiziCompletedEventHandler(object sender, etiketNeredeDiziCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void etiketUniqueEtiketmiCompletedEventHandler(object sender, etiketUniqueEtiketmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiKonsinyeMiktarCompletedEventHandler(object sender, fn_DepodakiKonsinyeMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiMiktar2CompletedEventHandler(object sender, fn_DepodakiMiktar2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiMiktarCompletedEventHandler(object sender, fn_DepodakiMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiPartiliKonsinyeMiktarCompletedEventHandler(object sender, fn_DepodakiPartiliKonsinyeMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiPartiliMiktarCompletedEventHandler(object sender, fn_DepodakiPartiliMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_DepodakiSeriliMiktarCompletedEventHandler(object sender, fn_DepodakiSeriliMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_KurBulCompletedEventHandler(object sender, fn_KurBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_SonAlisFiyatiCompletedEventHandler(object sender, fn_SonAlisFiyatiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_SonAlisFiyatiMillilestirmeCompletedEventHandler(object sender, fn_SonAlisFiyatiMillilestirmeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_StokAlisFiyatiCompletedEventHandler(object sender, fn_StokAlisFiyatiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void fn_StokSatisFiyatiCompletedEventHandler(object sender, fn_StokSatisFiyatiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void kdvOraniOkuCompletedEventHandler(object sender, kdvOraniOkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void mikroKullaniciAdiNeCompletedEventHandler(object sender, mikroKullaniciAdiNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void negatifStokMuCompletedEventHandler(object sender, negatifStokMuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void parametreDegerOkuCompletedEventHandler(object sender, parametreDegerOkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiDetayCompletedEventHandler(object sender, partiLotKartiDetayCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiGuncelleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiStokKoduCompletedEventHandler(object sender, partiLotKartiStokKoduCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiVarmiStokKoduKontrolCompletedEventHandler(object sender, partiLotKartiVarmiStokKoduKontrolCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiVarmi_IPTALCompletedEventHandler(object sender, partiLotKartiVarmi_IPTALCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKaydetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKaydetSKTliCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKisitTumPartileremiCompletedEventHandler(object sender, partiLotKisitTumPartileremiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKisitVarmiPartiPartiLotKartiAdresBazliCompletedEventHandler(object sender, partiLotKisitVarmiPartiPartiLotKartiAdresBazliCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKisitVarmiPartiPartiLotKartiCompletedEventHandler(object sender, partiLotKisitVarmiPartiPartiLotKartiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void seriNumarasiStogamiAitCompletedEventHandler(object sender, seriNumarasiStogamiAitCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void siparisSatirBilgileriCompletedEventHandler(object sender, siparisSatirBilgileriCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void sqlCalistirCompletedEventHandler(object sender, sqlCalistirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokAdiNeCompletedEventHandler(object sender, stokAdiNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBarkodNeBedenNumarasiCompletedEventHandler(object sender, stokBarkodNeBedenNumarasiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBarkodNeCompletedEventHandler(object sender, stokBarkodNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimFiyatiHesaplayarakBulCompletedEventHandler(object sender, stokBirimFiyatiHesaplayarakBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimFiyatiNeCompletedEventHandler(object sender, stokBirimFiyatiNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimNe2CompletedEventHandler(object sender, stokBirimNe2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimNe3CompletedEventHandler(object sender, stokBirimNe3CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimNe4CompletedEventHandler(object sender, stokBirimNe4CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokBirimNeCompletedEventHandler(object sender, stokBirimNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokFiyatiDegisiklikTarihiCompletedEventHandler(object sender, stokFiyatiDegisiklikTarihiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokFiyatiNeCompletedEventHandler(object sender, stokFiyatiNeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokHareketleriEkKaydetBakimEvragiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokHareketleriEkKaydetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokHarekettenSatirNoBulCompletedEventHandler(object sender, stokHarekettenSatirNoBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokKoduNeBarkodCompletedEventHandler(object sender, stokKoduNeBarkodCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokKolonOkuCompletedEventHandler(object sender, stokKolonOkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokTedarikcisiKimCompletedEventHandler(object sender, stokTedarikcisiKimCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokTedarikcisiKimDepoBazliCompletedEventHandler(object sender, stokTedarikcisiKimDepoBazliCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokYerliUretimMiCompletedEventHandler(object sender, stokYerliUretimMiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void stokYerliUretimMiOkuCompletedEventHandler(object sender, stokYerliUretimMiOkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void tablodanVeriOkuCompletedEventHandler(object sender, tablodanVeriOkuCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void tekBarkodBilgisiCompletedEventHandler(object sender, tekBarkodBilgisiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void tekBarkodKararSistemiCompletedEventHandler(object sender, tekBarkodKararSistemiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void uniqueEtiketStokBilgisiCompletedEventHandler(object sender, uniqueEtiketStokBilgisiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void uniqueEtiketVarmiCompletedEventHandler(object sender, uniqueEtiketVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void uniqueEtikettenBarkodBulCompletedEventHandler(object sender, uniqueEtikettenBarkodBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void uniqueEtikettenBarkodBul_OldCompletedEventHandler(object sender, uniqueEtikettenBarkodBul_OldCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void veriTabaniAdiCompletedEventHandler(object sender, veriTabaniAdiCompletedEventArgs e);
}

namespace WS.WSOtomasyonOffline {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AcikOturumVarmiCompletedEventHandler(object sender, AcikOturumVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresKoduVarmiCompletedEventHandler(object sender, AdresKoduVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresSayimKaydetCompletedEventHandler(object sender, AdresSayimKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerDegistirmeGetirCompletedEventHandler(object sender, AdresYerDegistirmeGetirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerlesimKaydetCompletedEventHandler(object sender, AdresYerlesimKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerlesimSatirNoCompletedEventHandler(object sender, AdresYerlesimSatirNoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdrestekiMiktarCompletedEventHandler(object sender, AdrestekiMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void BaglantiTestiCompletedEventHandler(object sender, BaglantiTestiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodKartiDetayCompletedEventHandler(object sender, BarkodKartiDetayCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodKartiVarmiCompletedEventHandler(object sender, BarkodKartiVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodtanStokGetirAlternatifCompletedEventHandler(object sender, BarkodtanStokGetirAlternatifCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodtanStokGetirCompletedEventHandler(object sender, BarkodtanStokGetirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void CariAramasiYapCompletedEventHandler(object sender, CariAramasiYapCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void CariHesapAdresleriCompletedEventHandler(object sender, CariHesapAdresleriCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DataSetDondurCompletedEventHandler(object sender, DataSetDondurCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoKisitVarmiCompletedEventHandler(object sender, DepoKisitVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiCompletedEventHandler(object sender, DepoListesiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirCompletedEventHandler(object sender, DepolarArasiSiparisGetirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisKaydetCompletedEventHandler(object sender, DepolarArasiSiparisKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisStokKalanMiktarCompletedEventHandler(object sender, DepolarArasiSiparisStokKalanMiktarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoAdresteNekadarVarCompletedEventHandler(object sender, DinamikDepoAdresteNekadarVarCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoLisansiVarmiCompletedEventHandler(object sender, DinamikDepoLisansiVarmiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketEvragiGetirCompletedEventHandler(object sender, EtiketEvragiGetirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketKaydetCompletedEventHandler(object sender, EtiketKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketSablonlariCompletedEventHandler(object sender, EtiketSablonlariCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakVarmiStokHareketCompletedEventHandler(object sender, EvrakVarmiStokHareketCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeGetirCompletedEventHandler(object sender, IrsaliyeGetirCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeKaydetCompletedEventHandler(object sender, IrsaliyeKaydetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeninSiparisSerisiCompletedEventHandler(object sender, IrsaliyeninSiparisSerisiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeninSiparisSirasiCompletedEventHandler(object sender, IrsaliyeninSiparisSirasiCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void KayitFormuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void KdvOraniBulCompletedEventHandler(object sender, KdvOraniBulCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.9149")]
    public delegate void KonsinyeEvrakSatirNoCompletedEventHandler(object sender, KonsinyeEvrakSatirNoCompletedEventArgs e);
}
