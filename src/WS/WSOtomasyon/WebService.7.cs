#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
    }
}

#pragma warning restore 1591
