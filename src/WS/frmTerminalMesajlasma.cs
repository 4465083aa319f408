/*
 * Builds its controls in code and shows the conversation between the logged-in user
 * (frmTerminalGiris.kullaniciAdi) and the user typed in the person box. Listing fetches messages
 * in both directions, merges and sorts them newest first, fills the list, then marks as read the
 * ones the other user sent to the logged-in user. Sending inserts a row and lists again, so the
 * new message appears at the top. Load tests the service link first and closes the form when it
 * fails, before ws.Url is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Terminal messaging: the messages between the logged-in user and one other user
    /// (MBTMESAJLASMA through MesajOzetBilgi, both directions, newest first), sending a new one,
    /// and marking the received ones read.
    /// </summary>
    public class frmTerminalMesajlasma : Form
    {
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        TextBox txtKisi = new TextBox();
        Button btnListele = new Button();
        ListView lvMesajlar = new ListView();
        TextBox txtMesaj = new TextBox();
        Button btnGonder = new Button();
        Button btnKapat = new Button();

        public frmTerminalMesajlasma()
        {
            Text = "MESAJLAŞMA";
            ClientSize = new Size(480, 520);
            Font = new Font("Tahoma", 10F);
            Label lbl = new Label(); lbl.Text = "Kişi"; lbl.SetBounds(8, 12, 60, 24);
            txtKisi.SetBounds(70, 8, 280, 28);
            btnListele.Text = "Listele"; btnListele.SetBounds(360, 7, 110, 30);
            lvMesajlar.SetBounds(8, 44, 462, 330);
            lvMesajlar.View = View.Details;
            lvMesajlar.FullRowSelect = true;
            lvMesajlar.Columns.Add("Gönderen", 90);
            lvMesajlar.Columns.Add("Mesaj", 250);
            lvMesajlar.Columns.Add("Okunma", 110);
            txtMesaj.Multiline = true; txtMesaj.SetBounds(8, 380, 462, 80);
            btnGonder.Text = "Gönder"; btnGonder.SetBounds(8, 470, 180, 40);
            btnKapat.Text = "Kapat"; btnKapat.SetBounds(350, 470, 120, 40);
            Controls.AddRange(new Control[] { lbl, txtKisi, btnListele, lvMesajlar, txtMesaj, btnGonder, btnKapat });
            Load += new EventHandler(frmTerminalMesajlasma_Load);
            btnListele.Click += delegate { Listele(); };
            txtKisi.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Listele(); };
            btnGonder.Click += new EventHandler(btnGonder_Click);
            btnKapat.Click += delegate { Close(); };
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL text literal: a'b
        /// becomes a''b, and null becomes "".
        /// </summary>
        static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void frmTerminalMesajlasma_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            // Every later web service call on this form uses this address.
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtKisi.Focus();
        }

        private void Listele()
        {
            lvMesajlar.Items.Clear();
            // An empty person box leaves the list empty and sends no query and no read-mark
            // update.
            if (txtKisi.Text == "") return;
            string ben = frmTerminalGiris.kullaniciAdi;
            List<DataRow> satirlar = new List<DataRow>();
            // The two calls swap the argument order so both directions are fetched. A result with
            // no table is skipped.
            foreach (DataSet ds in new DataSet[] { ws.MesajOzetBilgi(txtKisi.Text, ben), ws.MesajOzetBilgi(ben, txtKisi.Text) })
            {
                if (ds.Tables.Count == 0) continue;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted) satirlar.Add(dr);
                }
            }
            // Sorts by numeric ID with b compared to a, which gives descending order. Sayi turns a
            // non-numeric ID into 0, so IDs 12, 7 and "x" end up as 12, 7, "x".
            satirlar.Sort((a, b) => Sayi(b["ID"]).CompareTo(Sayi(a["ID"])));
            foreach (DataRow dr in satirlar)
            {
                ListViewItem lvi = new ListViewItem(dr["GONDEREN"].ToString());
                lvi.SubItems.Add(dr["MESAJ"].ToString());
                // A null read time converts to "", which is shown as OKUNMADI.
                lvi.SubItems.Add(dr["OKUNMAZAMANI"].ToString() != "" ? dr["OKUNMAZAMANI"].ToString() : "OKUNMADI");
                lvMesajlar.Items.Add(lvi);
            }
            // Runs after the list is filled, so messages just marked here still show OKUNMADI
            // until the next listing.
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "UPDATE MBTMESAJLASMA SET OKUNMAZAMANI=GETDATE() WHERE GONDEREN='" + SqlMetni(txtKisi.Text) + "' AND ALICI='" + SqlMetni(ben) + "' AND OKUNMAZAMANI IS NULL");
        }

        /// <summary>
        /// When TryParse fails it leaves 0, so null, DBNull or text all sort as 0.
        /// </summary>
        private static long Sayi(object deger)
        {
            long sayi;
            long.TryParse(Convert.ToString(deger), out sayi);
            return sayi;
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            if (txtKisi.Text == "" || txtMesaj.Text == "") return;
            if (!ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ) VALUES ('" + SqlMetni(frmTerminalGiris.kullaniciAdi) + "','" + SqlMetni(txtKisi.Text) + "','" + SqlMetni(txtMesaj.Text) + "')"))
            {
                MessageBox.Show("Mesaj gönderilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The box is cleared only on success, and Listele also runs the read-mark update
            // again.
            txtMesaj.Text = "";
            Listele();
        }
    }
}
