/*
 * Holds one record's header-level values as plain text, with each public property reading and
 * writing its own private string field and nothing else. No member computes, parses, validates or
 * links any value to another, so every field stays null until a caller assigns it and then keeps
 * exactly the text it was given. Callers fill the object through the setters and read it back
 * through the getters in any order.
 */
namespace VallaRo
{
    /// <summary>
    /// Being internal, the class is visible only inside its own assembly. It declares no
    /// constructor, so the implicit parameterless one leaves every field at null; any code that
    /// concatenates or formats these values has to allow for null where a setter was never called.
    /// </summary>
    internal class EvrakMaster
    {
        /// <summary>
        /// Each field below backs exactly one property further down, with the same name minus the
        /// underscore and with the first letter capitalised. A new value therefore needs both a
        /// field here and a matching property, or it can't be reached from outside the class.
        /// </summary>
        private string _evrakSeri;
        private string _evrakSira;
        private string _belgeNo;
        private string _irsaliyeEvrakSeri;
        private string _irsaliyeEvrakSira;
        private string _musteriKodu;
        private string _unvan1;
        private string _unvan2;
        private string _adres1;
        private string _adres2;
        private string _il;
        private string _ilce;
        private string _vd;
        private string _vn;
        private string _telefon;
        private string _faks;
        private string _tapdk;
        private string _eFatura;
        private string _postaKodu;
        /// <summary>
        /// Tarih, Saat and SevkTarihi are strings, not DateTime values, so nothing checks their
        /// format or converts them. Whatever text the caller stores, for example "01.02" or an
        /// empty string, is returned unchanged.
        /// </summary>
        private string _tarih;
        private string _saat;
        private string _sevkTarihi;
        private string _açıklama;
        private string _ozelKod;
        private string _projeKodu;
        /// <summary>
        /// The three Iskonto values and their matching Toplam fields are independent strings.
        /// Setting Iskonto1Toplam to "10" and Iskonto2Toplam to "5" leaves IskontoToplami null
        /// until it is assigned explicitly, because no member adds them up.
        /// </summary>
        private string _iskonto1;
        private string _iskonto2;
        private string _iskonto3;
        private string _iskonto1Toplam;
        private string _iskonto2Toplam;
        private string _iskonto3Toplam;
        private string _iskontoToplami;
        /// <summary>
        /// BrutToplam, AraToplam, the five numbered Kdv totals, KdvToplam, GenelToplam and
        /// IskontoHaricGenelToplam are kept as text. Their consistency with one another is entirely
        /// the caller's job, and a change to one never updates another.
        /// </summary>
        private string _brutToplam;
        private string _araToplam;
        private string _kdv1Toplam;
        private string _kdv2Toplam;
        private string _kdv3Toplam;
        private string _kdv4Toplam;
        private string _kdv5Toplam;
        private string _kdvToplam;
        private string _genelToplam;
        private string _iskontoHaricGenelToplam;
        /// <summary>
        /// DovizTipi and DovizKuru are stored side by side but are not tied together. A rate can be
        /// present with no type, or the reverse, and no arithmetic uses the rate inside this class.
        /// </summary>
        private string _dovizTipi;
        private string _dovizKuru;
        private string _yalnizTutar;
        private string _oncekiBakiye;
        private string _sonrakiBakiye;
        /// <summary>
        /// The Depo and HedefDepo code/name pairs, like the Plasiyer pair below, are separate
        /// strings. A code and its name can therefore disagree or be only half filled, since
        /// nothing here looks one up from the other.
        /// </summary>
        private string _depoKodu;
        private string _depoAdi;
        private string _hedefDepoKodu;
        private string _hedefDepoAdi;
        private string _plasiyerKodu;
        private string _plasiyerAdi;
        /// <summary>
        /// SabitYazi1 through SabitYazi30 form a fixed numbered series of thirty slots with no
        /// array or indexer behind them. Code that fills them in a loop must address each property
        /// by name, and adding a thirty-first slot means adding both a field and a property.
        /// </summary>
        private string _sabitYazi1;
        private string _sabitYazi2;
        private string _sabitYazi3;
        private string _sabitYazi4;
        private string _sabitYazi5;
        private string _sabitYazi6;
        private string _sabitYazi7;
        private string _sabitYazi8;
        private string _sabitYazi9;
        private string _sabitYazi10;
        private string _sabitYazi11;
        private string _sabitYazi12;
        private string _sabitYazi13;
        private string _sabitYazi14;
        private string _sabitYazi15;
        private string _sabitYazi16;
        private string _sabitYazi17;
        private string _sabitYazi18;
        private string _sabitYazi19;
        private string _sabitYazi20;
        private string _sabitYazi21;
        private string _sabitYazi22;
        private string _sabitYazi23;
        private string _sabitYazi24;
        private string _sabitYazi25;
        private string _sabitYazi26;
        private string _sabitYazi27;
        private string _sabitYazi28;
        private string _sabitYazi29;
        private string _sabitYazi30;
        /// <summary>
        /// Every property from here down is a bare pass-through to its field: the getter returns
        /// the stored reference and the setter overwrites it. There are no side effects, events or
        /// checks, so assigning the same value twice, or assigning null, behaves just like any
        /// other assignment.
        /// </summary>
        public string EvrakSeri { get => _evrakSeri; set => _evrakSeri = value; }
        public string EvrakSira { get => _evrakSira; set => _evrakSira = value; }
        public string BelgeNo { get => _belgeNo; set => _belgeNo = value; }
        public string IrsaliyeEvrakSeri { get => _irsaliyeEvrakSeri; set => _irsaliyeEvrakSeri = value; }
        public string IrsaliyeEvrakSira { get => _irsaliyeEvrakSira; set => _irsaliyeEvrakSira = value; }
        public string MusteriKodu { get => _musteriKodu; set => _musteriKodu = value; }
        public string Unvan1 { get => _unvan1; set => _unvan1 = value; }
        public string Unvan2 { get => _unvan2; set => _unvan2 = value; }
        public string Adres1 { get => _adres1; set => _adres1 = value; }
        public string Adres2 { get => _adres2; set => _adres2 = value; }
        public string Il { get => _il; set => _il = value; }
        public string Ilce { get => _ilce; set => _ilce = value; }
        public string VD { get => _vd; set => _vd = value; }
        public string VN { get => _vn; set => _vn = value; }
        public string Telefon { get => _telefon; set => _telefon = value; }
        public string Faks { get => _faks; set => _faks = value; }
        public string Tapdk { get => _tapdk; set => _tapdk = value; }
        public string EFatura { get => _eFatura; set => _eFatura = value; }
        public string PostaKodu { get => _postaKodu; set => _postaKodu = value; }
        public string Tarih { get => _tarih; set => _tarih = value; }
        public string Saat { get => _saat; set => _saat = value; }
        public string SevkTarihi { get => _sevkTarihi; set => _sevkTarihi = value; }
        /// <summary>
        /// The identifier uses non-ASCII letters, which C# allows. Any code that refers to this
        /// property by name has to spell it with the same characters.
        /// </summary>
        public string Açıklama { get => _açıklama; set => _açıklama = value; }
        public string OzelKod { get => _ozelKod; set => _ozelKod = value; }
        public string ProjeKodu { get => _projeKodu; set => _projeKodu = value; }
        public string Iskonto1 { get => _iskonto1; set => _iskonto1 = value; }
        public string Iskonto2 { get => _iskonto2; set => _iskonto2 = value; }
        public string Iskonto3 { get => _iskonto3; set => _iskonto3 = value; }
        public string Iskonto1Toplam { get => _iskonto1Toplam; set => _iskonto1Toplam = value; }
        public string Iskonto2Toplam { get => _iskonto2Toplam; set => _iskonto2Toplam = value; }
        public string Iskonto3Toplam { get => _iskonto3Toplam; set => _iskonto3Toplam = value; }
        public string IskontoToplami { get => _iskontoToplami; set => _iskontoToplami = value; }
        public string BrutToplam { get => _brutToplam; set => _brutToplam = value; }
        public string AraToplam { get => _araToplam; set => _araToplam = value; }
        /// <summary>
        /// Kdv1Toplam to Kdv5Toplam are five fixed slots rather than a collection, so the number of
        /// separate Kdv totals that can be held is capped at five.
        /// </summary>
        public string Kdv1Toplam { get => _kdv1Toplam; set => _kdv1Toplam = value; }
        public string Kdv2Toplam { get => _kdv2Toplam; set => _kdv2Toplam = value; }
        public string Kdv3Toplam { get => _kdv3Toplam; set => _kdv3Toplam = value; }
        public string Kdv4Toplam { get => _kdv4Toplam; set => _kdv4Toplam = value; }
        public string Kdv5Toplam { get => _kdv5Toplam; set => _kdv5Toplam = value; }
        public string KdvToplam { get => _kdvToplam; set => _kdvToplam = value; }
        /// <summary>
        /// GenelToplam is stored, not calculated, so it can differ from the sum of AraToplam and
        /// KdvToplam if the caller sets them inconsistently.
        /// </summary>
        public string GenelToplam { get => _genelToplam; set => _genelToplam = value; }
        public string IskontoHaricGenelToplam { get => _iskontoHaricGenelToplam; set => _iskontoHaricGenelToplam = value; }
        public string DovizTipi { get => _dovizTipi; set => _dovizTipi = value; }
        public string DovizKuru { get => _dovizKuru; set => _dovizKuru = value; }
        /// <summary>
        /// YalnizTutar is held apart from every numeric total, so changing GenelToplam does not
        /// refresh it. The two must be kept in step by whoever sets them.
        /// </summary>
        public string YalnizTutar { get => _yalnizTutar; set => _yalnizTutar = value; }
        public string OncekiBakiye { get => _oncekiBakiye; set => _oncekiBakiye = value; }
        public string SonrakiBakiye { get => _sonrakiBakiye; set => _sonrakiBakiye = value; }
        public string DepoKodu { get => _depoKodu; set => _depoKodu = value; }
        public string DepoAdi { get => _depoAdi; set => _depoAdi = value; }
        public string HedefDepoKodu { get => _hedefDepoKodu; set => _hedefDepoKodu = value; }
        public string HedefDepoAdi { get => _hedefDepoAdi; set => _hedefDepoAdi = value; }
        public string PlasiyerKodu { get => _plasiyerKodu; set => _plasiyerKodu = value; }
        public string PlasiyerAdi { get => _plasiyerAdi; set => _plasiyerAdi = value; }
        /// <summary>
        /// These thirty SabitYazi properties mirror the numbered fields one to one, and each one's
        /// getter and setter touch only the field with the same number.
        /// </summary>
        public string SabitYazi1 { get => _sabitYazi1; set => _sabitYazi1 = value; }
        public string SabitYazi2 { get => _sabitYazi2; set => _sabitYazi2 = value; }
        public string SabitYazi3 { get => _sabitYazi3; set => _sabitYazi3 = value; }
        public string SabitYazi4 { get => _sabitYazi4; set => _sabitYazi4 = value; }
        public string SabitYazi5 { get => _sabitYazi5; set => _sabitYazi5 = value; }
        public string SabitYazi6 { get => _sabitYazi6; set => _sabitYazi6 = value; }
        public string SabitYazi7 { get => _sabitYazi7; set => _sabitYazi7 = value; }
        public string SabitYazi8 { get => _sabitYazi8; set => _sabitYazi8 = value; }
        public string SabitYazi9 { get => _sabitYazi9; set => _sabitYazi9 = value; }
        public string SabitYazi10 { get => _sabitYazi10; set => _sabitYazi10 = value; }
        public string SabitYazi11 { get => _sabitYazi11; set => _sabitYazi11 = value; }
        public string SabitYazi12 { get => _sabitYazi12; set => _sabitYazi12 = value; }
        public string SabitYazi13 { get => _sabitYazi13; set => _sabitYazi13 = value; }
        public string SabitYazi14 { get => _sabitYazi14; set => _sabitYazi14 = value; }
        public string SabitYazi15 { get => _sabitYazi15; set => _sabitYazi15 = value; }
        public string SabitYazi16 { get => _sabitYazi16; set => _sabitYazi16 = value; }
        public string SabitYazi17 { get => _sabitYazi17; set => _sabitYazi17 = value; }
        public string SabitYazi18 { get => _sabitYazi18; set => _sabitYazi18 = value; }
        public string SabitYazi19 { get => _sabitYazi19; set => _sabitYazi19 = value; }
        public string SabitYazi20 { get => _sabitYazi20; set => _sabitYazi20 = value; }
        public string SabitYazi21 { get => _sabitYazi21; set => _sabitYazi21 = value; }
        public string SabitYazi22 { get => _sabitYazi22; set => _sabitYazi22 = value; }
        public string SabitYazi23 { get => _sabitYazi23; set => _sabitYazi23 = value; }
        public string SabitYazi24 { get => _sabitYazi24; set => _sabitYazi24 = value; }
        public string SabitYazi25 { get => _sabitYazi25; set => _sabitYazi25 = value; }
        public string SabitYazi26 { get => _sabitYazi26; set => _sabitYazi26 = value; }
        public string SabitYazi27 { get => _sabitYazi27; set => _sabitYazi27 = value; }
        public string SabitYazi28 { get => _sabitYazi28; set => _sabitYazi28 = value; }
        public string SabitYazi29 { get => _sabitYazi29; set => _sabitYazi29 = value; }
        /// <summary>
        /// SabitYazi30 is the last slot. Reading any slot that was never assigned returns null, not
        /// an empty string.
        /// </summary>
        public string SabitYazi30 { get => _sabitYazi30; set => _sabitYazi30 = value; }
    }
}
