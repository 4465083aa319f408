using System.Collections.Generic;

namespace WS
{
    /// <summary>
    /// One label row: the values a product/shelf/lot label prints. The label reports
    /// (KucukEtiket, BuyukEtiket, DagiticiEtiket, Etiket4li, RafEtiketi …) take Lists as their DataSource.
    /// </summary>
    public class EtiketClass
    {
        public string Barkod1 { get; set; }
        public string Barkod2 { get; set; }
        public string Barkod3 { get; set; }
        public string Barkod4 { get; set; }
        public string Barkod5 { get; set; }
        public string BasimTarihi { get; set; }
        public string BirimFiyat { get; set; }
        public string BirimKodu { get; set; }
        public string BirimKodu2 { get; set; }
        public string BirimKodu3 { get; set; }
        public string BirimKodu4 { get; set; }
        public string Boyut { get; set; }
        public string DovizKodu { get; set; }
        public string EECKodu { get; set; }
        public string FirmaAdi { get; set; }
        public string Fiyat { get; set; }
        public string FiyatDegisiklikTarihi { get; set; }
        public string Gorunum { get; set; }
        public string IcAmbalajAdedi { get; set; }
        public string Icindekiler { get; set; }
        public string LotNo { get; set; }
        public string Mensei { get; set; }
        public string Miktar { get; set; }
        public string PartiKodu { get; set; }
        public string PartiLotBarkodu { get; set; }
        public string QRCodeData { get; set; }
        public string SeriNumarasi { get; set; }
        public string SeriNumarasiBarkodu { get; set; }
        public string SonKullanmaTarihi { get; set; }
        public string StokAdi1 { get; set; }
        public string StokAdi2 { get; set; }
        public string StokKodu { get; set; }
        public string UrunAciklamasi { get; set; }
        public string YerliUretim { get; set; }

        /// <summary>
        /// The rows handed to a report as DataSource; a new instance starts with an empty list.
        /// </summary>
        public List<EtiketClass> Lists { get; set; }

        public EtiketClass()
        {
            Lists = new List<EtiketClass>();
        }
    }
}
