/*
 * Defines two plain record types that hold order-line data as strings, numbers and dates, each
 * paired with a static helper class whose GetList returns a list of that type. The records hold no
 * logic: every property reads and writes only its own private backing field, so callers fill them
 * one field at a time. Each GetList call builds a new list and returns it without adding anything,
 * so every caller gets its own empty list to fill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Services;
using System.Data.SqlServerCe;
using System.Net.NetworkInformation;


namespace WS
{
    /// <summary>
    /// Holds the document series and sequence, customer, depot and stock codes, and three
    /// quantities. No rule links KalanMiktar to Miktar and TeslimMiktar, so whatever a caller
    /// stores is kept exactly as set.
    /// </summary>
    public class RehberSiparis
    {
        private string _EvrakSeri;
        public string EvrakSeri
        {
            get { return _EvrakSeri; }
            set { _EvrakSeri = value; }
        }
        private string _EvrakSira;
        public string EvrakSira
        {
            get { return _EvrakSira; }
            set { _EvrakSira = value; }
        }
        private string _MusteriKodu;
        public string MusteriKodu
        {
            get { return _MusteriKodu; }
            set { _MusteriKodu = value; }
        }
        private string _Unvan;
        public string Unvan
        {
            get { return _Unvan; }
            set { _Unvan = value; }
        }
        private string _DepoKodu;
        public string DepoKodu
        {
            get { return _DepoKodu; }
            set { _DepoKodu = value; }
        }
        private string _StokKodu;
        public string StokKodu
        {
            get { return _StokKodu; }
            set { _StokKodu = value; }
        }
        /// <summary>
        /// The quantities are double and read as 0 until set, so an unset quantity cannot be told
        /// apart from a stored zero.
        /// </summary>
        private double _Miktar;
        public double Miktar
        {
            get { return _Miktar; }
            set { _Miktar = value; }
        }
        private double _TeslimMiktar;
        public double TeslimMiktar
        {
            get { return _TeslimMiktar; }
            set { _TeslimMiktar = value; }
        }
        private double _KalanMiktar;
        public double KalanMiktar
        {
            get { return _KalanMiktar; }
            set { _KalanMiktar = value; }
        }
    }
    public class RehberSiparisMethods
    {
        /// <summary>
        /// Creates a fresh List on every call and returns it with no entries. Callers own the
        /// result and can add to it without affecting lists returned to other callers.
        /// </summary>
        public static List<RehberSiparis> GetList()
        {
            List<RehberSiparis> Kayitlar = new List<RehberSiparis>();

            return Kayitlar;
        }

    }

    /// <summary>
    /// Carries every field of RehberSiparis plus stock name, lot, barcode, address, region,
    /// quantity at the address and two dates. It does not derive from RehberSiparis, so moving data
    /// between the two types means assigning each shared property by hand.
    /// </summary>
    public class SiparisNerede
    {
        private string _EvrakSeri;
        public string EvrakSeri
        {
            get { return _EvrakSeri; }
            set { _EvrakSeri = value; }
        }
        private string _EvrakSira;
        public string EvrakSira
        {
            get { return _EvrakSira; }
            set { _EvrakSira = value; }
        }
        private string _MusteriKodu;
        public string MusteriKodu
        {
            get { return _MusteriKodu; }
            set { _MusteriKodu = value; }
        }
        private string _Unvan;
        public string Unvan
        {
            get { return _Unvan; }
            set { _Unvan = value; }
        }
        private string _DepoKodu;
        public string DepoKodu
        {
            get { return _DepoKodu; }
            set { _DepoKodu = value; }
        }
        private string _StokKodu;
        public string StokKodu
        {
            get { return _StokKodu; }
            set { _StokKodu = value; }
        }
        private string _StokAdi;
        public string StokAdi
        {
            get { return _StokAdi; }
            set { _StokAdi = value; }
        }
        private string _PartiKodu;
        public string PartiKodu
        {
            get { return _PartiKodu; }
            set { _PartiKodu = value; }
        }
        /// <summary>
        /// LotNo is an int while the other codes are strings, so it reads as 0 when unset and
        /// cannot hold leading zeros or letters.
        /// </summary>
        private int _LotNo;
        public int LotNo
        {
            get { return _LotNo; }
            set { _LotNo = value; }
        }
        private string _BarkodTek;
        public string BarkodTek
        {
            get { return _BarkodTek; }
            set { _BarkodTek = value; }
        }
        private string _AdresKodu;
        public string AdresKodu
        {
            get { return _AdresKodu; }
            set { _AdresKodu = value; }
        }
        private string _BolgeKodu;
        public string BolgeKodu
        {
            get { return _BolgeKodu; }
            set { _BolgeKodu = value; }
        }
        private double _Miktar;
        public double Miktar
        {
            get { return _Miktar; }
            set { _Miktar = value; }
        }
        private double _TeslimMiktar;
        public double TeslimMiktar
        {
            get { return _TeslimMiktar; }
            set { _TeslimMiktar = value; }
        }
        private double _KalanMiktar;
        public double KalanMiktar
        {
            get { return _KalanMiktar; }
            set { _KalanMiktar = value; }
        }
        private double _AdrestekiMiktar;
        public double AdrestekiMiktar
        {
            get { return _AdrestekiMiktar; }
            set { _AdrestekiMiktar = value; }
        }
        /// <summary>
        /// SKT and UretimTarihi are non-nullable DateTime values, so an unset date reads as
        /// DateTime.MinValue rather than null. Code that checks for a missing date has to compare
        /// against that value.
        /// </summary>
        private DateTime _SKT;
        public DateTime SKT
        {
            get { return _SKT; }
            set { _SKT = value; }
        }
        private DateTime _UretimTarihi;
        public DateTime UretimTarihi
        {
            get { return _UretimTarihi; }
            set { _UretimTarihi = value; }
        }
    }
    public class SiparisNeredeMethods
    {
        /// <summary>
        /// Works like RehberSiparisMethods.GetList: each call returns a new, empty list owned by
        /// the caller.
        /// </summary>
        public static List<SiparisNerede> GetList()
        {
            List<SiparisNerede> Kayitlar = new List<SiparisNerede>();

            return Kayitlar;
        }

    }
}
