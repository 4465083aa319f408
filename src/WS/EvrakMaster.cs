/*
 * Holds one record of named text values in an internal class with no constructor, methods or logic
 * that links one value to another. Every field is a string behind a plain get/set property.
 * Callers create it with the implicit parameterless constructor, so every value starts as null
 * until set, and they can read or write each property on its own in any order. No value is parsed,
 * checked, trimmed or derived from another, so totals, rates, dates and times are stored exactly
 * as given, and only whoever assigns them keeps them consistent.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.SqlServerCe;

namespace WS
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and usable only inside its own
    /// assembly. As a reference type, every holder of the same instance sees each change made
    /// through any property.
    /// </summary>
    class EvrakMaster
    {
        /// <summary>
        /// Each backing field below is read and written only through its property, and none is
        /// initialised, so all of them start as null.
        /// </summary>
        private string evrakSeri;
        private string evrakSira;
        private string belgeNo;
        private string irsaliyeEvrakSeri;
        private string irsaliyeEvrakSira;
        private string musteriKodu;
        private string unvan1;
        private string unvan2;
        private string adres1;
        private string adres2;
        private string il;
        private string ilce;
        private string vd;
        private string vn;
        private string telefon;
        private string faks;
        private string tapdk;
        private string eFatura;
        private string postaKodu;
        private string tarih;
        private string saat;
        private string sevkTarihi;
        /// <summary>
        /// This field and its property Açıklama both keep the non-ASCII spelling, so code referring
        /// to the property must use that exact identifier.
        /// </summary>
        private string açıklama;
        /// <summary>
        /// Exposed under the ASCII name OzelKod rather than the field's own spelling. The same
        /// split applies to iskontoToplamı, öncekiBakiye, depoAdı, hedefDepoAdı and plasiyerAdı, so
        /// trace their uses by property name, not field name.
        /// </summary>
        private string özelKod;
        private string projeKodu;
        /// <summary>
        /// Iskonto1 to Iskonto3 and their Toplam counterparts are six separate strings. Setting one
        /// recomputes no other, and IskontoToplami is not summed from them.
        /// </summary>
        private string iskonto1;
        private string iskonto2;
        private string iskonto3;
        private string iskonto1Toplam;
        private string iskonto2Toplam;
        private string iskonto3Toplam;
        private string iskontoToplamı;
        private string brutToplam;
        private string araToplam;
        /// <summary>
        /// The five numbered KDV totals and KdvToplam are independent. Assigning "18" to Kdv1Toplam
        /// and "8" to Kdv2Toplam leaves KdvToplam null unless the caller also sets it, for example
        /// to "26".
        /// </summary>
        private string kdv1Toplam;
        private string kdv2Toplam;
        private string kdv3Toplam;
        private string kdv4Toplam;
        private string kdv5Toplam;
        private string kdvToplam;
        /// <summary>
        /// GenelToplam and IskontoHaricGenelToplam are also stored, not computed, so nothing here
        /// ties them to BrutToplam, AraToplam, the discount totals or the KDV totals.
        /// </summary>
        private string genelToplam;
        private string iskontoHaricGenelToplam;
        private string dovizTipi;
        private string dovizKuru;
        private string yalnizTutar;
        private string öncekiBakiye;
        private string sonrakiBakiye;
        private string depoKodu;
        private string depoAdı;
        private string hedefDepoKodu;
        private string hedefDepoAdı;
        private string plasiyerKodu;
        private string plasiyerAdı;
        /// <summary>
        /// Thirty numbered slots run from sabitYazi1 to sabitYazi30, each with its own property.
        /// There is no indexer or array, so a caller choosing a slot by number must name the
        /// property directly.
        /// </summary>
        private string sabitYazi1;
        private string sabitYazi2;
        private string sabitYazi3;
        private string sabitYazi4;
        private string sabitYazi5;
        private string sabitYazi6;
        private string sabitYazi7;
        private string sabitYazi8;
        private string sabitYazi9;
        private string sabitYazi10;
        private string sabitYazi11;
        private string sabitYazi12;
        private string sabitYazi13;
        private string sabitYazi14;
        private string sabitYazi15;
        private string sabitYazi16;
        private string sabitYazi17;
        private string sabitYazi18;
        private string sabitYazi19;
        private string sabitYazi20;
        private string sabitYazi21;
        private string sabitYazi22;
        private string sabitYazi23;
        private string sabitYazi24;
        private string sabitYazi25;
        private string sabitYazi26;
        private string sabitYazi27;
        private string sabitYazi28;
        private string sabitYazi29;
        private string sabitYazi30;
        /// <summary>
        /// Every property from here on is a direct pass-through. The getter returns the field, and
        /// the setter stores the value unchanged, null or empty included, without raising any
        /// change notification.
        /// </summary>
        public string EvrakSeri
        {
            get { return evrakSeri; }
            set { evrakSeri = value; }
        }
        public string EvrakSira
        {
            get { return evrakSira; }
            set { evrakSira = value; }
        }
        public string BelgeNo
        {
            get { return belgeNo; }
            set { belgeNo = value; }
        }
        public string IrsaliyeEvrakSeri
        {
            get { return irsaliyeEvrakSeri; }
            set { irsaliyeEvrakSeri = value; }
        }
        public string IrsaliyeEvrakSira
        {
            get { return irsaliyeEvrakSira; }
            set { irsaliyeEvrakSira = value; }
        }
        public string MusteriKodu
        {
            get { return musteriKodu; }
            set { musteriKodu = value; }
        }
        public string Unvan1
        {
            get { return unvan1; }
            set { unvan1 = value; }
        }
        public string Unvan2
        {
            get { return unvan2; }
            set { unvan2 = value; }
        }
        public string Adres1
        {
            get { return adres1; }
            set { adres1 = value; }
        }
        public string Adres2
        {
            get { return adres2; }
            set { adres2 = value; }
        }
        public string Il
        {
            get { return il; }
            set { il = value; }
        }
        public string Ilce
        {
            get { return ilce; }
            set { ilce = value; }
        }
        /// <summary>
        /// Returns and stores the vd field as given, with no formatting or checking.
        /// </summary>
        public string VD
        {
            get { return vd; }
            set { vd = value; }
        }
        /// <summary>
        /// Returns and stores the vn field as given, with no formatting or checking.
        /// </summary>
        public string VN
        {
            get { return vn; }
            set { vn = value; }
        }
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }
        public string Faks
        {
            get { return faks; }
            set { faks = value; }
        }
        public string Tapdk
        {
            get { return tapdk; }
            set { tapdk = value; }
        }
        public string EFatura
        {
            get { return eFatura; }
            set { eFatura = value; }
        }
        public string PostaKodu
        {
            get { return postaKodu; }
            set { postaKodu = value; }
        }
        /// <summary>
        /// Tarih, Saat and SevkTarihi are plain strings, so no date or time parsing happens here.
        /// Their format is whatever the caller wrote, and comparing or sorting them works as text,
        /// not as dates.
        /// </summary>
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }
        public string Saat
        {
            get { return saat; }
            set { saat = value; }
        }
        public string SevkTarihi
        {
            get { return sevkTarihi; }
            set { sevkTarihi = value; }
        }
        /// <summary>
        /// Reads and writes açıklama under the same non-ASCII identifier.
        /// </summary>
        public string Açıklama
        {
            get { return açıklama; }
            set { açıklama = value; }
        }
        /// <summary>
        /// Property name differs from its field özelKod, so a rename of one does not rename the
        /// other.
        /// </summary>
        public string OzelKod
        {
            get { return özelKod; }
            set { özelKod = value; }
        }
        public string ProjeKodu
        {
            get { return projeKodu; }
            set { projeKodu = value; }
        }
        public string Iskonto1
        {
            get { return iskonto1; }
            set { iskonto1 = value; }
        }
        public string Iskonto2
        {
            get { return iskonto2; }
            set { iskonto2 = value; }
        }
        public string Iskonto3
        {
            get { return iskonto3; }
            set { iskonto3 = value; }
        }
        public string Iskonto1Toplam
        {
            get { return iskonto1Toplam; }
            set { iskonto1Toplam = value; }
        }
        public string Iskonto2Toplam
        {
            get { return iskonto2Toplam; }
            set { iskonto2Toplam = value; }
        }
        public string Iskonto3Toplam
        {
            get { return iskonto3Toplam; }
            set { iskonto3Toplam = value; }
        }
        /// <summary>
        /// The property ends in plain i while its field ends in ı. Both refer to the same single
        /// value.
        /// </summary>
        public string IskontoToplami
        {
            get { return iskontoToplamı; }
            set { iskontoToplamı = value; }
        }
        public string BrutToplam
        {
            get { return brutToplam; }
            set { brutToplam = value; }
        }
        public string AraToplam
        {
            get { return araToplam; }
            set { araToplam = value; }
        }
        public string Kdv1Toplam
        {
            get { return kdv1Toplam; }
            set { kdv1Toplam = value; }
        }
        public string Kdv2Toplam
        {
            get { return kdv2Toplam; }
            set { kdv2Toplam = value; }
        }
        public string Kdv3Toplam
        {
            get { return kdv3Toplam; }
            set { kdv3Toplam = value; }
        }
        public string Kdv4Toplam
        {
            get { return kdv4Toplam; }
            set { kdv4Toplam = value; }
        }
        public string Kdv5Toplam
        {
            get { return kdv5Toplam; }
            set { kdv5Toplam = value; }
        }
        /// <summary>
        /// Holds whatever total the caller sets. It is not the sum of Kdv1Toplam to Kdv5Toplam.
        /// </summary>
        public string KdvToplam
        {
            get { return kdvToplam; }
            set { kdvToplam = value; }
        }
        public string GenelToplam
        {
            get { return genelToplam; }
            set { genelToplam = value; }
        }
        public string IskontoHaricGenelToplam
        {
            get { return iskontoHaricGenelToplam; }
            set { iskontoHaricGenelToplam = value; }
        }
        public string DovizTipi
        {
            get { return dovizTipi; }
            set { dovizTipi = value; }
        }
        /// <summary>
        /// DovizKuru stays text, so no culture-dependent conversion happens here. A rate such as
        /// "32,15" or "32.15" is kept exactly as written.
        /// </summary>
        public string DovizKuru
        {
            get { return dovizKuru; }
            set { dovizKuru = value; }
        }
        /// <summary>
        /// Stored separately from GenelToplam. Changing one leaves the other as it was.
        /// </summary>
        public string YalnizTutar
        {
            get { return yalnizTutar; }
            set { yalnizTutar = value; }
        }
        /// <summary>
        /// OncekiBakiye and SonrakiBakiye are both stored values. SonrakiBakiye is not derived from
        /// OncekiBakiye and GenelToplam, so a caller changing either total must update it too.
        /// </summary>
        public string OncekiBakiye
        {
            get { return öncekiBakiye; }
            set { öncekiBakiye = value; }
        }
        public string SonrakiBakiye
        {
            get { return sonrakiBakiye; }
            set { sonrakiBakiye = value; }
        }
        /// <summary>
        /// DepoKodu and DepoAdi, like HedefDepoKodu and HedefDepoAdi, are independent pairs.
        /// Setting a code does not look up or change the matching name.
        /// </summary>
        public string DepoKodu
        {
            get { return depoKodu; }
            set { depoKodu = value; }
        }
        public string DepoAdi
        {
            get { return depoAdı; }
            set { depoAdı = value; }
        }
        public string HedefDepoKodu
        {
            get { return hedefDepoKodu; }
            set { hedefDepoKodu = value; }
        }
        public string HedefDepoAdi
        {
            get { return hedefDepoAdı; }
            set { hedefDepoAdı = value; }
        }
        /// <summary>
        /// PlasiyerKodu and PlasiyerAdi are set separately. A new code leaves the old name in place
        /// until it is assigned again.
        /// </summary>
        public string PlasiyerKodu
        {
            get { return plasiyerKodu; }
            set { plasiyerKodu = value; }
        }
        public string PlasiyerAdi
        {
            get { return plasiyerAdı; }
            set { plasiyerAdı = value; }
        }
        /// <summary>
        /// SabitYazi1 to SabitYazi30 follow the same pass-through pattern, each bound only to the
        /// field with the same number.
        /// </summary>
        public string SabitYazi1
        {
            get { return sabitYazi1; }
            set { sabitYazi1 = value; }
        }
        public string SabitYazi2
        {
            get { return sabitYazi2; }
            set { sabitYazi2 = value; }
        }
        public string SabitYazi3
        {
            get { return sabitYazi3; }
            set { sabitYazi3 = value; }
        }
        public string SabitYazi4
        {
            get { return sabitYazi4; }
            set { sabitYazi4 = value; }
        }
        public string SabitYazi5
        {
            get { return sabitYazi5; }
            set { sabitYazi5 = value; }
        }
        public string SabitYazi6
        {
            get { return sabitYazi6; }
            set { sabitYazi6 = value; }
        }
        public string SabitYazi7
        {
            get { return sabitYazi7; }
            set { sabitYazi7 = value; }
        }
        public string SabitYazi8
        {
            get { return sabitYazi8; }
            set { sabitYazi8 = value; }
        }
        public string SabitYazi9
        {
            get { return sabitYazi9; }
            set { sabitYazi9 = value; }
        }
        public string SabitYazi10
        {
            get { return sabitYazi10; }
            set { sabitYazi10 = value; }
        }
        public string SabitYazi11
        {
            get { return sabitYazi11; }
            set { sabitYazi11 = value; }
        }
        public string SabitYazi12
        {
            get { return sabitYazi12; }
            set { sabitYazi12 = value; }
        }
        public string SabitYazi13
        {
            get { return sabitYazi13; }
            set { sabitYazi13 = value; }
        }
        public string SabitYazi14
        {
            get { return sabitYazi14; }
            set { sabitYazi14 = value; }
        }
        public string SabitYazi15
        {
            get { return sabitYazi15; }
            set { sabitYazi15 = value; }
        }
        public string SabitYazi16
        {
            get { return sabitYazi16; }
            set { sabitYazi16 = value; }
        }
        public string SabitYazi17
        {
            get { return sabitYazi17; }
            set { sabitYazi17 = value; }
        }
        public string SabitYazi18
        {
            get { return sabitYazi18; }
            set { sabitYazi18 = value; }
        }
        public string SabitYazi19
        {
            get { return sabitYazi19; }
            set { sabitYazi19 = value; }
        }
        public string SabitYazi20
        {
            get { return sabitYazi20; }
            set { sabitYazi20 = value; }
        }
        public string SabitYazi21
        {
            get { return sabitYazi21; }
            set { sabitYazi21 = value; }
        }
        public string SabitYazi22
        {
            get { return sabitYazi22; }
            set { sabitYazi22 = value; }
        }
        public string SabitYazi23
        {
            get { return sabitYazi23; }
            set { sabitYazi23 = value; }
        }
        public string SabitYazi24
        {
            get { return sabitYazi24; }
            set { sabitYazi24 = value; }
        }
        public string SabitYazi25
        {
            get { return sabitYazi25; }
            set { sabitYazi25 = value; }
        }
        public string SabitYazi26
        {
            get { return sabitYazi26; }
            set { sabitYazi26 = value; }
        }
        public string SabitYazi27
        {
            get { return sabitYazi27; }
            set { sabitYazi27 = value; }
        }
        public string SabitYazi28
        {
            get { return sabitYazi28; }
            set { sabitYazi28 = value; }
        }
        public string SabitYazi29
        {
            get { return sabitYazi29; }
            set { sabitYazi29 = value; }
        }
        /// <summary>
        /// The last numbered slot. Adding another needs both a new field and a new property, since
        /// nothing here loops over the slots or counts them.
        /// </summary>
        public string SabitYazi30
        {
            get { return sabitYazi30; }
            set { sabitYazi30 = value; }
        }
    }
}
