using System.Collections.Generic;
using System.Data;

namespace WS.DinamikDepo
{
    /// <summary>
    /// "Where is the stock": the dynamic-depot addresses that hold a stock, narrowed to the batch,
    /// lot or serial number the calling document line carries.
    /// </summary>
    public class frmTerminalStokNerede : DinamikDepoListeFormu
    {
        public static string gelenStokKodu = "";
        public static string gelenPartiKodu = "";
        public static int gelenLotNo = 0;
        public static string gelenSeriNumarasi = "";
        public static string islemYapilanDepoNo = "";

        public frmTerminalStokNerede()
            : base("STOK NEREDE", false)
        {
            FormClosed += delegate
            {
                gelenStokKodu = "";
                gelenPartiKodu = "";
                gelenLotNo = 0;
                gelenSeriNumarasi = "";
            };
        }

        protected override string GelenDepo() { return islemYapilanDepoNo; }
        protected override string GelenStokKodu() { return gelenStokKodu; }

        protected override List<DataRow> Sec(List<DataRow> satirlar)
        {
            // A serial-tracked line is placed with its serial number in the batch column.
            string parti = gelenSeriNumarasi != "" ? gelenSeriNumarasi : gelenPartiKodu;
            if ((parti ?? "") == "" || txtStokKodu.Text != gelenStokKodu) return satirlar;
            return satirlar.FindAll(dr => dr["PARTIKODU"].ToString() == parti &&
                                          (gelenLotNo == 0 || dr["LOTNO"].ToString() == gelenLotNo.ToString()));
        }
    }
}
