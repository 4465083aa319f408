/*
 * Holds one row of record data (a sequence number, customer and shipping-customer names and
 * addresses, a date, two stock names and three double quantities) and also carries a list of
 * objects of its own type, so one instance can act as a row or as a container of rows.
 */
using System;
using System.Collections.Generic;

namespace VallaRo
{
    class CekiListesi
    {
        /// <summary>
        /// Public field behind Lists; reading it directly and reading Lists give the same
        /// reference.
        /// </summary>
        public IList<CekiListesi> cekiListesi;
        int _siraNumarasi;
        string _musteri;
        string _musteriAdres;
        string _sevkMusteri;
        string _sevkMusteriAdres;
        DateTime _listeTarihi;
        string _stokAdi;
        string _stokAdiIngilizce;
        double _miktar;
        double _hacim;
        double _agirlik;
        public int SiraNumarasi { get{return _siraNumarasi;} set{_siraNumarasi=value;} }
        public string Musteri { get { return _musteri; } set { _musteri = value; } }
        public string MusteriAdres { get { return _musteriAdres; } set { _musteriAdres = value; } }
        public string SevkMusteri { get { return _sevkMusteri; } set { _sevkMusteri = value; } }
        public string SevkMusteriAdres { get { return _sevkMusteriAdres; } set { _sevkMusteriAdres = value; } }
        public DateTime ListeTarihi { get { return _listeTarihi; } set { _listeTarihi = value; } }
        public string StokAdi { get { return _stokAdi; } set { _stokAdi = value; } }
        public string StokAdiIngilizce { get { return _stokAdiIngilizce; } set { _stokAdiIngilizce = value; } }
        public double Miktar { get { return _miktar; } set { _miktar = value; } }
        public double Hacim { get { return _hacim; } set { _hacim = value; } }
        public double Agirlik { get { return _agirlik; } set { _agirlik = value; } }
        public CekiListesi()
        {
            // Goes through the Lists setter, so cekiListesi starts as an empty list, not null.
            Lists = new List<CekiListesi>();
            
        }

        /// <summary>
        /// No copying or null check, so assigning null leaves cekiListesi null.
        /// </summary>
        public IList<CekiListesi> Lists
        {
            get
            {
                return cekiListesi;
            }
            set
            {
                cekiListesi = value;
            }
        }


    }
   
}
