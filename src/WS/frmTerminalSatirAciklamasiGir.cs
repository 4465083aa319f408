/*
 * Edits the note of a single document line. Before opening the form, the calling screen sets the
 * four statics: table, key column, note column and line GUID. Load tests the service link, reads
 * the current note through tablodanVeriOku with the filter from Kosul, and selects it so typing
 * replaces it. Save writes the box back with an UPDATE that uses the same filter and closes on
 * success. The statics are not reset here, so they keep the last caller's values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Line note: reads and writes the note column (aciklamaKolonAdi) of one document line in
    /// tabloAdi, found by kolonAdi = evrakSatirGUID, as the calling screen sets them.
    /// </summary>
    public class frmTerminalSatirAciklamasiGir : Form
    {
        public static string tabloAdi = "";
        public static string kolonAdi = "";
        public static string aciklamaKolonAdi = "";
        public static string evrakSatirGUID = "";

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        TextBox txtAciklama = new TextBox();
        Button btnKaydet = new Button();
        Button btnKapat = new Button();

        public frmTerminalSatirAciklamasiGir()
        {
            Text = "SATIR AÇIKLAMASI";
            ClientSize = new Size(480, 200);
            Font = new Font("Tahoma", 10F);
            txtAciklama.Multiline = true;
            txtAciklama.SetBounds(8, 8, 462, 120);
            txtAciklama.MaxLength = 50;
            btnKaydet.Text = "Kaydet";
            btnKaydet.SetBounds(8, 140, 180, 40);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(290, 140, 180, 40);
            Controls.AddRange(new Control[] { txtAciklama, btnKaydet, btnKapat });
            Load += new EventHandler(frmTerminalSatirAciklamasiGir_Load);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat.Click += delegate { Close(); };
        }

        static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        string Kosul()
        {
            // Builds the filter shared by the read and the update. With kolonAdi K and GUID abc it
            // gives " WHERE K='abc'". Only the GUID value has its quotes doubled.
            return " WHERE " + kolonAdi + "='" + SqlMetni(evrakSatirGUID) + "'";
        }

        private void frmTerminalSatirAciklamasiGir_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtAciklama.Text = ws.tablodanVeriOku(aciklamaKolonAdi, tabloAdi, Kosul());
            txtAciklama.SelectAll();
            txtAciklama.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Save does nothing unless all four statics are set.
            if (evrakSatirGUID == "" || tabloAdi == "" || kolonAdi == "" || aciklamaKolonAdi == "") return;
            // When sqlCalistir reports failure, the form stays open with the text kept so the save
            // can be tried again.
            if (!ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "UPDATE " + tabloAdi + " SET " + aciklamaKolonAdi + "='" + SqlMetni(txtAciklama.Text) + "'" + Kosul()))
            {
                MessageBox.Show("Açıklama kaydedilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }
    }
}
