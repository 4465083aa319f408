using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WS.DinamikDepo
{
    /// <summary>
    /// FIFO picker by supplier batch: the addresses of fifoStokKodu in fifoDepo, oldest batch/lot
    /// first. The chosen row is handed back in the fifo* statics; closing without a choice gives
    /// fifoMktar "0", which the callers read as "no address chosen".
    /// </summary>
    public class frmTerminalFifoTedarikci : DinamikDepoListeFormu
    {
        public static string fifoDepo = "";
        public static string fifoStokKodu = "";
        public static string fifoAdresKodu = "";
        public static string fifoMktar = "";
        public static string fifoPartiKodu = "";
        public static string fifoLotNo = "";
        public static string fifoBarkodTek = "";

        private bool secildi = false;

        public frmTerminalFifoTedarikci()
            : base("FIFO - TEDARİKÇİ", true)
        {
            txtStokKodu.ReadOnly = true;
            FormClosed += delegate
            {
                if (!secildi)
                {
                    fifoAdresKodu = "";
                    fifoPartiKodu = "";
                    fifoLotNo = "";
                    fifoBarkodTek = "";
                    fifoMktar = "0";
                }
            };
        }

        protected override string GelenDepo() { return fifoDepo; }
        protected override string GelenStokKodu() { return fifoStokKodu; }

        protected override List<DataRow> Sec(List<DataRow> satirlar)
        {
            List<DataRow> sirali = new List<DataRow>(satirlar);
            // Batches arrive in order, so the lowest batch code, then lot, is the oldest stock.
            sirali.Sort((a, b) =>
            {
                int k = string.CompareOrdinal(a["PARTIKODU"].ToString(), b["PARTIKODU"].ToString());
                if (k != 0) return k;
                int la, lb;
                int.TryParse(a["LOTNO"].ToString(), out la);
                int.TryParse(b["LOTNO"].ToString(), out lb);
                return la.CompareTo(lb);
            });
            return sirali;
        }

        protected override void SatirSecildi(ListViewItem satir)
        {
            fifoAdresKodu = satir.SubItems[0].Text;
            fifoPartiKodu = satir.SubItems[1].Text;
            fifoLotNo = satir.SubItems[2].Text;
            fifoMktar = satir.SubItems[4].Text;
            fifoDepo = islemDepoNo.ToString();
            fifoBarkodTek = ws.tablodanVeriOku("bar_kodu", "BARKOD_TANIMLARI", " WHERE bar_stokkodu='" + txtStokKodu.Text.Replace("'", "''") + "'");
            secildi = true;
            Close();
        }
    }
}
