using System.Collections.Generic;

namespace VallaRo.EtiketSablonlari
{
    /// <summary>
    /// One batch/lot label row of the Alba label (stock, batch, lot, supplier, arrival and
    /// check dates). PartiLotEtiketi takes Lists as its DataSource.
    /// </summary>
    public class PartiLotEtiketiAlbaClass
    {
        public string Barkodu { get; set; }
        public string GelisTarihi { get; set; }
        public string IrsaliyeNo { get; set; }
        public string KontrolTarihi { get; set; }
        public string LotNo { get; set; }
        public string Miktar { get; set; }
        public string PartiKodu { get; set; }
        public string StokAdi { get; set; }
        public string StokKodu { get; set; }
        public string Tedarikci { get; set; }

        /// <summary>
        /// The rows handed to the report as DataSource; a new instance starts with an empty list.
        /// </summary>
        public List<PartiLotEtiketiAlbaClass> Lists { get; set; }

        public PartiLotEtiketiAlbaClass()
        {
            Lists = new List<PartiLotEtiketiAlbaClass>();
        }
    }
}
