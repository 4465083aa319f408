/*
 * Builds an expiry-date list for a set of orders, all read from the static gelen* fields that the
 * caller sets before showing the form. Load first tests the connection and only then points the
 * service at the login screen's URL. For each series/sequence pair it fetches the order's address
 * rows and optionally keeps one stock code. It sorts every row of all orders together by SKT and
 * fills the list view, turning near-expiry rows red and counting them in the header label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.DinamikDepo
{
    /// <summary>
    /// Expiry-date (SKT) FIFO view of one or more orders: the addresses holding the lines of each
    /// order (SiparisNeredePartiLot), earliest expiry first, optionally only for one stock. Rows
    /// whose expiry date is within gelenGunSayisi days are shown in red and counted in a warning.
    /// </summary>
    public class frmTerminalFifoSKT : Form
    {
        public static int gelenDepoNo = 0;
        /// <summary>
        /// The series and sequence arrays are read in parallel: index i of one pairs with index i
        /// of the other to name one order.
        /// </summary>
        public static string[] gelenEvrakSeriListesi = new string[0];
        public static string[] gelenEvrakSiraListesi = new string[0];
        /// <summary>
        /// Text rather than a number; if it does not parse, the login screen's sktUyariGunSayisi is
        /// used instead.
        /// </summary>
        public static string gelenGunSayisi = "";
        public static string gelenMusteriKodu = "";
        public static string gelenStokKodu = "";

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        ListView lvListe = new ListView();
        Label lblBilgi = new Label();
        Button btnKapat = new Button();

        public frmTerminalFifoSKT()
        {
            Text = "SKT FIFO";
            ClientSize = new Size(480, 520);
            Font = new Font("Tahoma", 10F);
            lblBilgi.SetBounds(8, 8, 462, 44);
            lvListe.SetBounds(8, 56, 462, 408);
            lvListe.View = View.Details;
            lvListe.FullRowSelect = true;
            foreach (string kolon in new string[] { "Sipariş", "Stok Kodu", "Stok Adı", "Parti", "Lot", "Adres", "Miktar", "S.K.T." })
                lvListe.Columns.Add(kolon, 80);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(350, 472, 120, 38);
            btnKapat.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblBilgi, lvListe, btnKapat });
            Load += new EventHandler(frmTerminalFifoSKT_Load);
            // Only the stock filter is cleared on close, so the order lists, customer, depot and
            // day count stay as they were for the next opening unless the caller sets them again.
            FormClosed += delegate { gelenStokKodu = ""; };
        }

        private void frmTerminalFifoSKT_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;

            int gunSayisi;
            // Example: "" or "abc" fails to parse and falls back to the default; "7" gives 7.
            if (!int.TryParse(gelenGunSayisi, out gunSayisi)) gunSayisi = frmTerminalGiris.sktUyariGunSayisi;
            // DateTime.Today has no time part, so with 7 days and today the 10th, an SKT on the
            // 17th still counts as near (see the <= test below).
            DateTime sinir = DateTime.Today.AddDays(gunSayisi);

            List<KeyValuePair<string, DataRow>> satirlar = new List<KeyValuePair<string, DataRow>>();
            // Only as many pairs as the shorter array holds are read, and a null array counts as
            // empty, so mismatched lists never index past either end.
            int adet = Math.Min(gelenEvrakSeriListesi == null ? 0 : gelenEvrakSeriListesi.Length, gelenEvrakSiraListesi == null ? 0 : gelenEvrakSiraListesi.Length);
            for (int i = 0; i < adet; i++)
            {
                // An empty sequence skips that pair without a service call.
                if (gelenEvrakSiraListesi[i] == "") continue;
                DataSet ds = ws.SiparisNeredePartiLot(gelenEvrakSeriListesi[i], gelenEvrakSiraListesi[i]);
                DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                if (dt == null) continue;
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns of a deleted row cannot be read, so such rows are left out before
                    // any column access.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // The stock filter applies only when gelenStokKodu is non-empty; null is
                    // treated as empty.
                    if ((gelenStokKodu ?? "") != "" && dr["STOKKODU"].ToString() != gelenStokKodu) continue;
                    satirlar.Add(new KeyValuePair<string, DataRow>(gelenEvrakSeriListesi[i] + "-" + gelenEvrakSiraListesi[i], dr));
                }
            }
            // Rows with an empty or unparseable SKT become DateTime.MaxValue and sink to the end;
            // List.Sort is not stable, so rows with equal dates may come in any order.
            satirlar.Sort((a, b) => Tarih(a.Value["SKT"]).CompareTo(Tarih(b.Value["SKT"])));

            int yaklasan = 0;
            lvListe.Items.Clear();
            foreach (KeyValuePair<string, DataRow> s in satirlar)
            {
                DataRow dr = s.Value;
                ListViewItem lvi = new ListViewItem(s.Key);
                lvi.SubItems.Add(dr["STOKKODU"].ToString());
                lvi.SubItems.Add(dr["STOKADI"].ToString());
                lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                lvi.SubItems.Add(dr["LOTNO"].ToString());
                lvi.SubItems.Add(dr["ADRESKODU"].ToString());
                lvi.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                DateTime skt = Tarih(dr["SKT"]);
                lvi.SubItems.Add(skt == DateTime.MaxValue ? "" : skt.ToString("dd-MM-yyyy"));
                // Rows with no usable SKT are never coloured or counted.
                if (skt != DateTime.MaxValue && skt <= sinir)
                {
                    lvi.BackColor = Color.Red;
                    yaklasan++;
                }
                lvListe.Items.Add(lvi);
            }
            lblBilgi.Text = "Müşteri: " + gelenMusteriKodu + "  Depo: " + gelenDepoNo.ToString() + "\n" +
                            (yaklasan > 0 ? yaklasan.ToString() + " adreste SKT " + gunSayisi.ToString() + " günden az!" : "SKT uyarısı yok.");
            if (yaklasan > 0) lblBilgi.ForeColor = Color.Red;
        }

        /// <summary>
        /// Turns an SKT cell into a date: a DateTime value is returned as is, anything else is
        /// parsed as text in the current culture. DBNull becomes "", fails to parse and gives
        /// DateTime.MaxValue, the marker the caller uses for "no date".
        /// </summary>
        private static DateTime Tarih(object deger)
        {
            DateTime tarih;
            if (deger is DateTime) return (DateTime)deger;
            return DateTime.TryParse(Convert.ToString(deger), out tarih) ? tarih : DateTime.MaxValue;
        }
    }
}
