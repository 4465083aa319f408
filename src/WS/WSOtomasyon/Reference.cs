namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtirCompletedEventHandler(object sender, BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolArtirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolCompletedEventHandler(object sender, BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrolCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BedenTakibiVarmiCompletedEventHandler(object sender, BedenTakibiVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BilesikEtiketStokBilgisiCompletedEventHandler(object sender, BilesikEtiketStokBilgisiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BolgeninAdresListesiVeDolulukOranlariCompletedEventHandler(object sender, BolgeninAdresListesiVeDolulukOranlariCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CariAramasiYapCompletedEventHandler(object sender, CariAramasiYapCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CariHesapAdresleriCompletedEventHandler(object sender, CariHesapAdresleriCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CariPersonelleriCompletedEventHandler(object sender, CariPersonelleriCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void Code39CompletedEventHandler(object sender, Code39CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DataSetDondurCompletedEventHandler(object sender, DataSetDondurCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoKisitVarmiCompletedEventHandler(object sender, DepoKisitVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiAntrepoCompletedEventHandler(object sender, DepoListesiAntrepoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiCompletedEventHandler(object sender, DepoListesiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiDepoKisitliCompletedEventHandler(object sender, DepoListesiDepoKisitliCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiGetirTipineGoreCompletedEventHandler(object sender, DepoListesiGetirTipineGoreCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiKullaniciBazliCompletedEventHandler(object sender, DepoListesiKullaniciBazliCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesiNakliyeCompletedEventHandler(object sender, DepoListesiNakliyeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoListesi_V14CompletedEventHandler(object sender, DepoListesi_V14CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepoSiparisNeredePartiLotCompletedEventHandler(object sender, DepoSiparisNeredePartiLotCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiNakliyeDepolariCompletedEventHandler(object sender, DepolarArasiNakliyeDepolariCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiNakliyeGetirMasterBilgiCompletedEventHandler(object sender, DepolarArasiNakliyeGetirMasterBilgiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiNakliyeGetirMasterBilgiFisnoCompletedEventHandler(object sender, DepolarArasiNakliyeGetirMasterBilgiFisnoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirCompletedEventHandler(object sender, DepolarArasiSiparisGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisKaydetCompletedEventHandler(object sender, DepolarArasiSiparisKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DepolarArasiSiparisStokKalanMiktarCompletedEventHandler(object sender, DepolarArasiSiparisStokKalanMiktarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoAdresteBedenNekadarVarCompletedEventHandler(object sender, DinamikDepoAdresteBedenNekadarVarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoAdresteBedenNumarasiNekadarVarCompletedEventHandler(object sender, DinamikDepoAdresteBedenNumarasiNekadarVarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoAdresteNekadarVarCompletedEventHandler(object sender, DinamikDepoAdresteNekadarVarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DinamikDepoLisansiVarmiCompletedEventHandler(object sender, DinamikDepoLisansiVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EIrsaliyeDetayKaydetCompletedEventHandler(object sender, EIrsaliyeDetayKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EIrsaliyeKaydiVarmiCompletedEventHandler(object sender, EIrsaliyeKaydiVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EIrsaliyeKaydiVarmiEvrakNumarasinaGoreCompletedEventHandler(object sender, EIrsaliyeKaydiVarmiEvrakNumarasinaGoreCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EIrsaliyeKayitGuidCompletedEventHandler(object sender, EIrsaliyeKayitGuidCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketBasYazMikroyaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketEvragiGetirCompletedEventHandler(object sender, EtiketEvragiGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketKaydetCompletedEventHandler(object sender, EtiketKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketKaydetEvraktanCompletedEventHandler(object sender, EtiketKaydetEvraktanCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketSablonlariCompletedEventHandler(object sender, EtiketSablonlariCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketUretimDepoKoduCompletedEventHandler(object sender, EtiketUretimDepoKoduCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EtiketYazMikroyaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakAciklamasiGirCompletedEventHandler(object sender, EvrakAciklamasiGirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvrakKilitlimiCompletedEventHandler(object sender, EvrakKilitlimiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EvraktaOkutulanSatirSayisiCompletedEventHandler(object sender, EvraktaOkutulanSatirSayisiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EximKoduVarmiCompletedEventHandler(object sender, EximKoduVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void EximKoduVarmiImportCompletedEventHandler(object sender, EximKoduVarmiImportCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void FaturaKaydet_V2CompletedEventHandler(object sender, FaturaKaydet_V2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeGetirCompletedEventHandler(object sender, IrsaliyeGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeGetirMasterBilgiCompletedEventHandler(object sender, IrsaliyeGetirMasterBilgiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeKaydetCompletedEventHandler(object sender, IrsaliyeKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeninSiparisSerisiCompletedEventHandler(object sender, IrsaliyeninSiparisSerisiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IrsaliyeninSiparisSirasiCompletedEventHandler(object sender, IrsaliyeninSiparisSirasiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmirleriListesiCompletedEventHandler(object sender, IsEmirleriListesiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmriDepoNoGetirCompletedEventHandler(object sender, IsEmriDepoNoGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmriDepoNoGetirPartiKodundanCompletedEventHandler(object sender, IsEmriDepoNoGetirPartiKodundanCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmriDepoNoGetirSatirNoCompletedEventHandler(object sender, IsEmriDepoNoGetirSatirNoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IsEmriProjeKoduGetirCompletedEventHandler(object sender, IsEmriProjeKoduGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void KayitFormuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
