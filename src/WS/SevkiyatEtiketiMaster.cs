using System.Collections.Generic;

namespace WS
{
    /// <summary>
    /// One shipping-label row (receiver, address, dispatch/invoice/order numbers, pallet).
    /// The shipping-label reports take Lists as their DataSource.
    /// </summary>
    public class SevkiyatEtiketiMaster
    {
        public string Adres { get; set; }
        public string AliciTelefon { get; set; }
        public string BasimTarihi { get; set; }
        public string BirimKodu { get; set; }
        public string DepoNo { get; set; }
        public string FaturaNumarasi { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string IrsaliyeNumarasi { get; set; }
        public string Miktar { get; set; }
        public string MusteriKodu { get; set; }
        public string PaletBarkodu { get; set; }
        public string PaletMiktari { get; set; }
        public string PaletNo { get; set; }
        public string SiparisNumarasi { get; set; }
        public string SiraNo { get; set; }
        public string StokAdi { get; set; }
        public string StokKodu { get; set; }
        public string Telefon { get; set; }
        public string TeslimTuru { get; set; }
        public string Ulke { get; set; }
        public string Unvan { get; set; }
        public string YetkiliAdiSoyadi { get; set; }

        /// <summary>
        /// The rows handed to a report as DataSource; a new instance starts with an empty list.
        /// </summary>
        public List<SevkiyatEtiketiMaster> Lists { get; set; }

        public SevkiyatEtiketiMaster()
        {
            Lists = new List<SevkiyatEtiketiMaster>();
        }
    }
}
