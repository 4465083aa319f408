#pragma warning disable 1591

namespace WS.WSOtomasyonOffline {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these is a field-like event that fires once for every completed call of the
        /// matching operation. A single handler list serves every pending call of that operation,
        /// so a handler must read UserState to know which call finished. A handler attached after a
        /// completion has been raised is never called for it.
        /// </summary>
        public event sqlCalistirCompletedEventHandler sqlCalistirCompleted;
        
        public event KullaniciYetkileriniYukleCompletedEventHandler KullaniciYetkileriniYukleCompleted;
        
        public event KullaniciYazicilariniYukleCompletedEventHandler KullaniciYazicilariniYukleCompleted;
        
        public event parametreDegerOkuCompletedEventHandler parametreDegerOkuCompleted;
        
        public event DinamikDepoLisansiVarmiCompletedEventHandler DinamikDepoLisansiVarmiCompleted;
        
        public event DepoKisitVarmiCompletedEventHandler DepoKisitVarmiCompleted;
        
        public event SonStokHarEvrakNoCompletedEventHandler SonStokHarEvrakNoCompleted;
        
        public event SonKonsinyeHarEvrakNoCompletedEventHandler SonKonsinyeHarEvrakNoCompleted;
        
        public event SonEvrakNoAdresYerlesimCompletedEventHandler SonEvrakNoAdresYerlesimCompleted;
        
        public event PartliLotKartiOkuCompletedEventHandler PartliLotKartiOkuCompleted;
        
        public event SonStokHarEvrakSeriCompletedEventHandler SonStokHarEvrakSeriCompleted;
        
        public event SonKonsinyeHarEvrakSeriCompletedEventHandler SonKonsinyeHarEvrakSeriCompleted;
        
        public event SonEtiketEvrakNoCompletedEventHandler SonEtiketEvrakNoCompleted;
        
        /// <summary>
        /// The ...EvrakNo and ...EvrakSeri events are separate. A handler on one is never called
        /// when the other completes.
        /// </summary>
        public event SonSiparisEvrakNoCompletedEventHandler SonSiparisEvrakNoCompleted;
        
        public event SonSiparisEvrakSeriCompletedEventHandler SonSiparisEvrakSeriCompleted;
        
        public event SonIrsaliyeEvrakNoCompletedEventHandler SonIrsaliyeEvrakNoCompleted;
        
        public event SonIrsaliyeEvrakSeriCompletedEventHandler SonIrsaliyeEvrakSeriCompleted;
        
        public event SonProformaEvrakNoCompletedEventHandler SonProformaEvrakNoCompleted;
        
        public event SonProformaEvrakSeriCompletedEventHandler SonProformaEvrakSeriCompleted;
        
        public event SonDepolarArasiEvrakNoCompletedEventHandler SonDepolarArasiEvrakNoCompleted;
        
        public event SonDepolarArasiEvrakSeriCompletedEventHandler SonDepolarArasiEvrakSeriCompleted;
        
        public event cariDovizCinsiCompletedEventHandler cariDovizCinsiCompleted;
        
        public event EtiketEvragiGetirCompletedEventHandler EtiketEvragiGetirCompleted;
        
        public event DepoListesiCompletedEventHandler DepoListesiCompleted;
        
        public event SayimEvragiGetirCompletedEventHandler SayimEvragiGetirCompleted;
        
        public event EtiketSablonlariCompletedEventHandler EtiketSablonlariCompleted;
        
        public event SablonlarTipineGoreCompletedEventHandler SablonlarTipineGoreCompleted;
        
        public event ProformaSiparisGetirCompletedEventHandler ProformaSiparisGetirCompleted;
        
        public event AdresYerDegistirmeGetirCompletedEventHandler AdresYerDegistirmeGetirCompleted;
        
        public event StokHarGetirCompletedEventHandler StokHarGetirCompleted;
        
        public event KonsinyeHarGetirCompletedEventHandler KonsinyeHarGetirCompleted;
        
        public event DepolarArasiSiparisGetirMasterBilgiCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiCompleted;
        
        public event DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler DepolarArasiSiparisGetirMasterBilgiFisnoCompleted;
        
        public event SiparisGetirMasterBilgiCompletedEventHandler SiparisGetirMasterBilgiCompleted;
        
        public event SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraCompleted;
        
        public event SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompleted;
        
        public event SiparisGetirMasterBilgiParcaliCompletedEventHandler SiparisGetirMasterBilgiParcaliCompleted;
        
        public event DepolarArasiSiparisGetirCompletedEventHandler DepolarArasiSiparisGetirCompleted;
        
        public event DepolarArasiSiparisStokKalanMiktarCompletedEventHandler DepolarArasiSiparisStokKalanMiktarCompleted;
        
        public event SiparisStokKalanMiktarCompletedEventHandler SiparisStokKalanMiktarCompleted;
        
        /// <summary>
        /// The SiparisToplama, Parcali and plain variants of each operation are distinct events.
        /// Attach the handler to the event whose call is actually started.
        /// </summary>
        public event SiparisStokKalanMiktarSiparisToplamaCompletedEventHandler SiparisStokKalanMiktarSiparisToplamaCompleted;
        
        public event SiparisStokKalanMiktarParcaliCompletedEventHandler SiparisStokKalanMiktarParcaliCompleted;
        
        public event SiparisStokKalanMiktarParcaliSiparisToplamaCompletedEventHandler SiparisStokKalanMiktarParcaliSiparisToplamaCompleted;
        
        public event SiparisGetirCompletedEventHandler SiparisGetirCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerCompletedEventHandler SiparisGetirSevkEdilmeyenlerCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventHandler SiparisGetirSevkEdilmeyenlerSiparisToplamaCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerParcaliCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompletedEventHandler SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaCompleted;
        
        public event IrsaliyeGetirCompletedEventHandler IrsaliyeGetirCompleted;
        
        public event StokKdvOraniCompletedEventHandler StokKdvOraniCompleted;
        
        /// <summary>
        /// The Alternatif variant and BarkodtanStokGetirCompleted are separate events. A handler on
        /// one does not fire when the other operation completes.
        /// </summary>
        public event BarkodtanStokGetirAlternatifCompletedEventHandler BarkodtanStokGetirAlternatifCompleted;
        
        public event BarkodtanStokGetirCompletedEventHandler BarkodtanStokGetirCompleted;
        
        public event barkodKaydetCompletedEventHandler barkodKaydetCompleted;
        
        public event StokDinamikDepoEvrakDetayCompletedEventHandler StokDinamikDepoEvrakDetayCompleted;
        
        public event StokDinamikDepoCompletedEventHandler StokDinamikDepoCompleted;
        
        /// <summary>
        /// The identifier contains a non-ASCII letter, so subscribers must spell it with exactly
        /// that character. A plain-ASCII spelling names no member and will not compile.
        /// </summary>
        public event StokDinamikDepoAdresKodunaGöreCompletedEventHandler StokDinamikDepoAdresKodunaGöreCompleted;
        
        public event AdrestekiMiktarCompletedEventHandler AdrestekiMiktarCompleted;
        
        public event DinamikDepoAdresteNekadarVarCompletedEventHandler DinamikDepoAdresteNekadarVarCompleted;
        
        public event StokDinamikDepoAdresteNelerVarCompletedEventHandler StokDinamikDepoAdresteNelerVarCompleted;
        
        public event StokDinamikDepoHangiAdreslerdeCompletedEventHandler StokDinamikDepoHangiAdreslerdeCompleted;
        
        public event StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompletedEventHandler StokDinamikDepoHangiAdreslerdeStokKoduAdresKoduCompleted;
        
        public event fn_StokAlisFiyatiCompletedEventHandler fn_StokAlisFiyatiCompleted;
        
        public event fn_StokSatisFiyatiCompletedEventHandler fn_StokSatisFiyatiCompleted;
        
        /// <summary>
        /// fn_DepodakiMiktarCompleted and fn_DepodakiMiktar2Completed are separate events, as are
        /// the serili, partili and konsinye variants below. A handler on one never sees completions
        /// of another.
        /// </summary>
        public event fn_DepodakiMiktarCompletedEventHandler fn_DepodakiMiktarCompleted;
        
        public event fn_DepodakiMiktar2CompletedEventHandler fn_DepodakiMiktar2Completed;
        
        public event fn_DepodakiSeriliMiktarCompletedEventHandler fn_DepodakiSeriliMiktarCompleted;
        
        public event fn_DepodakiPartiliMiktarCompletedEventHandler fn_DepodakiPartiliMiktarCompleted;
        
        public event fn_DepodakiPartiliKonsinyeMiktarCompletedEventHandler fn_DepodakiPartiliKonsinyeMiktarCompleted;
        
        public event fn_DepodakiKonsinyeMiktarCompletedEventHandler fn_DepodakiKonsinyeMiktarCompleted;
    }
}

#pragma warning restore 1591
