namespace WS.WSOtomasyon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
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
    }
}
