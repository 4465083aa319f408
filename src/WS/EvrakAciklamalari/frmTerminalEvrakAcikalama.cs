/*
 * Edits the ten note lines of one document through the web service. The caller assigns the static
 * key fields before showing the form. On Load the form tests the connection, points the service at
 * frmTerminalGiris.WebServisUrl and reads each egk_evracikN column with the WHERE clause built by
 * Kosul. Saving deletes whatever rows match that key and inserts one new row holding all ten
 * lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS.EvrakAciklamalari
{
    /// <summary>
    /// Document notes: the ten note lines (egk_evracik1..10) of one document in
    /// EVRAK_ACIKLAMALARI, keyed by file number, movement type, document type, series and number
    /// as the calling document screen sets them.
    /// </summary>
    public class frmTerminalEvrakAcikalama : Form
    {
        /// <summary>
        /// The key fields are static, so they keep their values across openings until the caller
        /// reassigns them; egk_dosyano starts at 16.
        /// </summary>
        public static int egk_dosyano = 16;
        public static int egk_hareket_tip = 0;
        public static int egk_evr_tip = 0;
        public static string gelenEvrakSeri = "";
        /// <summary>
        /// The number arrives as text and is parsed to int both in Kosul and on save, so a
        /// non-numeric value becomes 0.
        /// </summary>
        public static string gelenEvrakSira = "";

        const int satirSayisi = 10;
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        TextBox[] txtAciklama = new TextBox[satirSayisi];
        Button btnKaydet = new Button();
        Button btnKapat = new Button();

        public frmTerminalEvrakAcikalama()
        {
            Text = "EVRAK AÇIKLAMALARI";
            ClientSize = new Size(480, 470);
            Font = new Font("Tahoma", 10F);
            for (int i = 0; i < satirSayisi; i++)
            {
                Label lbl = new Label();
                lbl.Text = (i + 1).ToString() + ".";
                lbl.SetBounds(8, 12 + i * 38, 30, 24);
                txtAciklama[i] = new TextBox();
                txtAciklama[i].SetBounds(40, 8 + i * 38, 430, 28);
                // Limits typed input to 127 characters per line; text loaded from the service by
                // code is not cut by MaxLength.
                txtAciklama[i].MaxLength = 127;
                Controls.Add(lbl);
                Controls.Add(txtAciklama[i]);
            }
            btnKaydet.Text = "Kaydet";
            btnKaydet.SetBounds(40, 400, 180, 40);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(290, 400, 180, 40);
            Controls.Add(btnKaydet);
            Controls.Add(btnKapat);
            Load += new EventHandler(frmTerminalEvrakAcikalama_Load);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat.Click += delegate { Close(); };
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Shared by load and delete so both address the same rows; e.g. series "A" and number "12"
        /// end the clause with egk_evr_seri='A' AND egk_evr_sira=12.
        /// </summary>
        string Kosul()
        {
            int sira;
            int.TryParse(gelenEvrakSira, out sira);
            return " WHERE egk_dosyano=" + egk_dosyano + " AND egk_hareket_tip=" + egk_hareket_tip + " AND egk_evr_tip=" + egk_evr_tip +
                   " AND egk_evr_seri='" + SqlMetni(gelenEvrakSeri) + "' AND egk_evr_sira=" + sira;
        }

        private void frmTerminalEvrakAcikalama_Load(object sender, EventArgs e)
        {
            // A failed test stops the form before any service call; Close inside Load ends the
            // form.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            Text = "EVRAK AÇIKLAMALARI " + gelenEvrakSeri + "-" + gelenEvrakSira;
            // Makes one service call per column, so loading takes ten round trips.
            for (int i = 0; i < satirSayisi; i++)
                txtAciklama[i].Text = ws.tablodanVeriOku("egk_evracik" + (i + 1), "EVRAK_ACIKLAMALARI", Kosul());
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Without a document number there is nothing to key the row on, so saving does nothing
            // and the form stays open.
            if (gelenEvrakSira == "") return;
            int sira;
            int.TryParse(gelenEvrakSira, out sira);
            string kolonlar = "", degerler = "";
            for (int i = 0; i < satirSayisi; i++)
            {
                kolonlar += ",egk_evracik" + (i + 1);
                degerler += ",'" + SqlMetni(txtAciklama[i].Text) + "'";
            }
            // Runs the delete before the insert; the && skips the insert when the delete reports
            // failure.
            bool sonuc = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM EVRAK_ACIKLAMALARI" + Kosul());
            sonuc = sonuc && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "INSERT INTO EVRAK_ACIKLAMALARI (egk_dosyano,egk_hareket_tip,egk_evr_tip,egk_evr_seri,egk_evr_sira" + kolonlar + ") VALUES (" +
                egk_dosyano + "," + egk_hareket_tip + "," + egk_evr_tip + ",'" + SqlMetni(gelenEvrakSeri) + "'," + sira + degerler + ")");
            // On failure the form stays open with the typed lines intact, so the user can try
            // again.
            if (!sonuc)
            {
                MessageBox.Show("Açıklamalar kaydedilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }
    }
}
