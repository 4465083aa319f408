/*
 * Lets the user pick one address of a stock for shipping, earliest expiry first. GelenDepo and
 * GelenStokKodu return the caller's fifoDepo and fifoStokKodu, and Sec returns a sorted copy of
 * the rows. SatirSecildi copies the chosen row into the fifo* statics, looks up the stock's
 * barcode and closes. The close handler clears those statics unless a row was chosen.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WS.DinamikDepo
{
    /// <summary>
    /// FIFO picker for shipping: the addresses of fifoStokKodu in fifoDepo, earliest expiry date
    /// first. The chosen row is handed back in the fifo* statics; closing without a choice gives
    /// fifoMktar "0", which the callers read as "no address chosen".
    /// </summary>
    public class frmTerminalFifoSevkiyat : DinamikDepoListeFormu
    {
        public static string fifoDepo = "";
        public static string fifoStokKodu = "";
        public static string fifoAdresKodu = "";
        public static string fifoMktar = "";
        public static string fifoPartiKodu = "";
        public static string fifoLotNo = "";
        public static string fifoBarkodTek = "";

        /// <summary>
        /// Set only in SatirSecildi, just before Close, so the close handler keeps the picked
        /// values.
        /// </summary>
        private bool secildi = false;

        public frmTerminalFifoSevkiyat()
            : base("FIFO - SEVKİYAT", true)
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
            // Sorting a copy leaves the caller's list in its original order.
            sirali.Sort((a, b) => TarihOku(a["SKT"]).CompareTo(TarihOku(b["SKT"])));
            return sirali;
        }

        protected override void SatirSecildi(ListViewItem satir)
        {
            // Address, batch and lot come from sub-items 0 to 2 and the quantity from sub-item 4;
            // sub-item 3 is not read.
            fifoAdresKodu = satir.SubItems[0].Text;
            fifoPartiKodu = satir.SubItems[1].Text;
            fifoLotNo = satir.SubItems[2].Text;
            fifoMktar = satir.SubItems[4].Text;
            // fifoDepo is overwritten with the depot the form actually worked in.
            fifoDepo = islemDepoNo.ToString();
            // Single quotes in the stock code are doubled so the code stays inside the SQL string
            // literal.
            fifoBarkodTek = ws.tablodanVeriOku("bar_kodu", "BARKOD_TANIMLARI", " WHERE bar_stokkodu='" + txtStokKodu.Text.Replace("'", "''") + "'");
            secildi = true;
            Close();
        }
    }
}
