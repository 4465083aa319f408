/*
 * Lets the user tick open sales orders and hands them back through the static donusRehberSiparis.
 * Listele queries SIPARISLER joined to CARI_HESAPLAR and fills one list row per order document,
 * filtered by customer code when one is typed. It runs on Load and again on each Ara click.
 * btnSec_Click turns the ticked rows back into RehberSiparis objects by reading the column texts,
 * then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Order picker of frmBolgeliSKTRaporu: the open sales orders (quantity not yet delivered),
    /// optionally of one customer; the checked orders are handed back in donusRehberSiparis, which
    /// stays null when nothing is chosen.
    /// </summary>
    public class frmRehberSiparis : Form
    {
        /// <summary>
        /// Static, so it is shared by all instances and outlives the form. Only btnSec_Click
        /// assigns it, so closing the window any other way leaves the value from an earlier pick,
        /// or null.
        /// </summary>
        public static List<RehberSiparis> donusRehberSiparis = null;

        private Form donusFormu;
        TextBox txtMusteriKodu = new TextBox();
        Button btnAra = new Button();
        ListView lvSiparisler = new ListView();
        Button btnSec = new Button();

        public frmRehberSiparis(Form hangiForm)
        {
            donusFormu = hangiForm;
            Text = "Sipariş Rehberi";
            ClientSize = new Size(800, 520);
            StartPosition = FormStartPosition.CenterParent;
            Label lbl = new Label(); lbl.Text = "Müşteri Kodu"; lbl.SetBounds(8, 12, 100, 24);
            txtMusteriKodu.SetBounds(110, 8, 200, 26);
            btnAra.Text = "Ara"; btnAra.SetBounds(320, 7, 100, 28);
            lvSiparisler.SetBounds(8, 42, 784, 430);
            lvSiparisler.View = View.Details;
            lvSiparisler.CheckBoxes = true;
            lvSiparisler.FullRowSelect = true;
            // The column order fixes the SubItems indexes that btnSec_Click reads, from 0 for Seri
            // up to 7 for Kalan, so adding or reordering a column here means changing those
            // indexes too.
            foreach (string kolon in new string[] { "Seri", "Sıra", "Müşteri", "Ünvan", "Depo", "Miktar", "Teslim", "Kalan" })
                lvSiparisler.Columns.Add(kolon, 95);
            btnSec.Text = "Seç"; btnSec.SetBounds(8, 480, 150, 32);
            Controls.AddRange(new Control[] { lbl, txtMusteriKodu, btnAra, lvSiparisler, btnSec });
            // The first listing runs with an empty customer code, which the query treats as every
            // customer.
            Load += delegate { Listele(); };
            btnAra.Click += delegate { Listele(); };
            btnSec.Click += new EventHandler(btnSec_Click);
        }

        private void Listele()
        {
            // Cleared before querying, so a failed query leaves an empty list with the error
            // message.
            lvSiparisler.Items.Clear();
            string sql = "SELECT S.sip_evrakno_seri,S.sip_evrakno_sira,S.sip_musteri_kod,C.cari_unvan1,S.sip_depono," +
                         "SUM(S.sip_miktar) AS MIKTAR,SUM(S.sip_teslim_miktar) AS TESLIMMIKTAR " +
                         "FROM SIPARISLER S LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=S.sip_musteri_kod " +
                         "WHERE S.sip_tip=0 AND S.sip_miktar>S.sip_teslim_miktar AND (@musteriKodu='' OR S.sip_musteri_kod=@musteriKodu) " +
                         "GROUP BY S.sip_evrakno_seri,S.sip_evrakno_sira,S.sip_musteri_kod,C.cari_unvan1,S.sip_depono " +
                         "ORDER BY S.sip_evrakno_seri,S.sip_evrakno_sira";
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, frmServerGiris.connString);
                // An empty text box sends '' and matches the "@musteriKodu=''" branch of the
                // filter, so every customer is listed.
                da.SelectCommand.Parameters.AddWithValue("@musteriKodu", txtMusteriKodu.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    double miktar = Convert.ToDouble(dr["MIKTAR"]), teslim = Convert.ToDouble(dr["TESLIMMIKTAR"]);
                    ListViewItem lvi = new ListViewItem(dr["sip_evrakno_seri"].ToString());
                    lvi.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                    lvi.SubItems.Add(dr["sip_musteri_kod"].ToString());
                    lvi.SubItems.Add(dr["cari_unvan1"].ToString());
                    lvi.SubItems.Add(dr["sip_depono"].ToString());
                    lvi.SubItems.Add(miktar.ToString());
                    lvi.SubItems.Add(teslim.ToString());
                    // Kalan is computed here as the summed quantity minus the summed delivered
                    // quantity, not read from the database.
                    lvi.SubItems.Add((miktar - teslim).ToString());
                    lvSiparisler.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            List<RehberSiparis> secilenler = new List<RehberSiparis>();
            // Only ticked rows count, and a selected but unticked row is ignored.
            foreach (ListViewItem lvi in lvSiparisler.CheckedItems)
            {
                RehberSiparis siparis = new RehberSiparis();
                siparis.EvrakSeri = lvi.SubItems[0].Text;
                siparis.EvrakSira = lvi.SubItems[1].Text;
                siparis.MusteriKodu = lvi.SubItems[2].Text;
                siparis.Unvan = lvi.SubItems[3].Text;
                siparis.DepoKodu = lvi.SubItems[4].Text;
                // Rows are grouped per document, with no stock code, so this is always empty.
                siparis.StokKodu = "";
                // Parses the text written by double.ToString in Listele. Both use the current
                // culture, so the numbers round-trip.
                siparis.Miktar = double.Parse(lvi.SubItems[5].Text);
                siparis.TeslimMiktar = double.Parse(lvi.SubItems[6].Text);
                siparis.KalanMiktar = double.Parse(lvi.SubItems[7].Text);
                secilenler.Add(siparis);
            }
            // An empty selection stores null, not an empty list, so callers check for null to tell
            // that nothing was chosen.
            donusRehberSiparis = secilenler.Count > 0 ? secilenler : null;
            Close();
        }
    }
}
