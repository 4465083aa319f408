namespace WS.WSOtomasyon
{
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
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
    }
}
