#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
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
    }
}

#pragma warning restore 1591
