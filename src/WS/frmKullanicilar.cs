/*
 * Lists every row of MBTKULLANICILAR in a read-only grid and copies the selected row into one text
 * box per column, so the form edits one user at a time. The kolonlar array drives the SELECT, the
 * generated label and text box pairs, and the argument order passed to KullaniciKaydet. Index i
 * therefore means the same column in kolonlar, txtAlan and degerler. After a save or delete the
 * grid is reloaded from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// User definitions: the MBTKULLANICILAR list, and saving or deleting one user through
    /// KullaniciIslemleri (KullaniciKaydet inserts a new user or updates an existing one).
    /// </summary>
    public class frmKullanicilar : Form
    {
        /// <summary>
        /// The order here is load-bearing: code elsewhere in this form uses fixed indexes (0 name,
        /// 1 password, 2 depot, 4 active), and the KullaniciKaydet call passes values by position,
        /// so inserting or moving a column shifts all of them.
        /// </summary>
        static readonly string[] kolonlar = {
            "KULLANICIADI", "SIFRE", "DEPONO", "REYONKODU", "AKTIF", "ACILISFORMU", "VARSAYILANETIKETYAZICISI", "VARSAYILANEVRAKYAZICISI",
            "NAKITKASA", "POSKASA", "CEKKASA", "SENETKASA", "BANKAKASA", "TOPTANFATURASABLON", "TOPTANIRSALIYESABLON",
            "PERAKENDEFATURASABLON", "PERAKENDEIRSALIYESABLON", "NAKITKASAUSD", "NAKITKASAEUR", "SORUMLULUKMERKEZI", "EVRAKSERIONEK", "PLASIYERKODU" };

        DataGridView dgvKullanicilar = new DataGridView();
        /// <summary>
        /// One text box per kolonlar entry, at the same index.
        /// </summary>
        TextBox[] txtAlan = new TextBox[kolonlar.Length];
        Button btnYeni = new Button();
        Button btnKaydet = new Button();
        Button btnSil = new Button();

        public frmKullanicilar()
        {
            Text = "Kullanıcı Tanımlamaları";
            ClientSize = new Size(1000, 640);
            dgvKullanicilar.SetBounds(8, 8, 984, 250);
            dgvKullanicilar.ReadOnly = true;
            dgvKullanicilar.AllowUserToAddRows = false;
            dgvKullanicilar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvKullanicilar.MultiSelect = false;
            Controls.Add(dgvKullanicilar);
            for (int i = 0; i < kolonlar.Length; i++)
            {
                // The fields are laid out in two columns of up to 11 rows. For example, i=5 gives
                // sutun 1 and satir 2, so the label goes at (503, 332) and the box at (705, 328).
                // The last row sits at y=572, above the buttons at 600.
                int sutun = i % 2, satir = i / 2;
                Label lbl = new Label();
                lbl.Text = kolonlar[i];
                lbl.SetBounds(8 + sutun * 495, 272 + satir * 30, 200, 24);
                txtAlan[i] = new TextBox();
                txtAlan[i].SetBounds(210 + sutun * 495, 268 + satir * 30, 280, 26);
                Controls.Add(lbl);
                Controls.Add(txtAlan[i]);
            }
            // Index 1 is SIFRE, so the password is masked on screen.
            txtAlan[1].PasswordChar = '*';
            btnYeni.Text = "Yeni"; btnYeni.SetBounds(210, 600, 120, 32);
            btnKaydet.Text = "Kaydet"; btnKaydet.SetBounds(340, 600, 120, 32);
            btnSil.Text = "Sil"; btnSil.SetBounds(470, 600, 120, 32);
            Controls.AddRange(new Control[] { btnYeni, btnKaydet, btnSil });
            Load += delegate { Listele(); };
            dgvKullanicilar.SelectionChanged += new EventHandler(dgvKullanicilar_SelectionChanged);
            // Clears every box, then sets DEPONO and AKTIF to "1" so that a new entry passes the
            // integer checks in btnKaydet_Click.
            btnYeni.Click += delegate { foreach (TextBox t in txtAlan) t.Text = ""; txtAlan[2].Text = "1"; txtAlan[4].Text = "1"; txtAlan[0].Focus(); };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnSil.Click += new EventHandler(btnSil_Click);
        }

        private void Listele()
        {
            try
            {
                // The column list comes only from the constant array. On failure the error is
                // shown in a message box and the grid keeps its previous data.
                SqlDataAdapter da = new SqlDataAdapter("SELECT " + string.Join(",", kolonlar) + " FROM MBTKULLANICILAR ORDER BY KULLANICIADI", frmServerGiris.connString);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvKullanicilar.DataSource = dt;
                // The password column is only hidden. It stays in the DataTable, so selecting a
                // row still copies it into the masked box.
                if (dgvKullanicilar.Columns.Contains("SIFRE")) dgvKullanicilar.Columns["SIFRE"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvKullanicilar_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvKullanicilar.CurrentRow == null || dgvKullanicilar.CurrentRow.Index < 0) return;
            // Convert.ToString turns NULL (DBNull) cells into empty text.
            for (int i = 0; i < kolonlar.Length; i++)
                txtAlan[i].Text = Convert.ToString(dgvKullanicilar.CurrentRow.Cells[kolonlar[i]].Value);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A user name is required and is trimmed for this check and for the save; the password
            // is passed untrimmed.
            if (txtAlan[0].Text.Trim() == "") { txtAlan[0].Focus(); return; }
            int depo, aktif;
            // A non-numeric depot or active value turns that box red and stops the save. Both
            // boxes get their normal colour back only after both values parse.
            if (!int.TryParse(txtAlan[2].Text, out depo)) { txtAlan[2].BackColor = Color.Red; txtAlan[2].Focus(); return; }
            if (!int.TryParse(txtAlan[4].Text, out aktif)) { txtAlan[4].BackColor = Color.Red; txtAlan[4].Focus(); return; }
            txtAlan[2].BackColor = txtAlan[4].BackColor = SystemColors.Window;
            string[] degerler = new string[kolonlar.Length];
            for (int i = 0; i < kolonlar.Length; i++) degerler[i] = txtAlan[i].Text;
            // Arguments follow the kolonlar order, except that depot and active go in as the
            // parsed integers.
            KullaniciIslemleri.KullaniciKaydet(degerler[0].Trim(), degerler[1], depo, degerler[3], aktif, degerler[5], degerler[6], degerler[7], degerler[8], degerler[9], degerler[10], degerler[11], degerler[12],
                degerler[13], degerler[14], degerler[15], degerler[16], degerler[17], degerler[18], degerler[19], degerler[20], degerler[21]);
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // The delete uses the box text as it stands, untrimmed; an empty name does nothing.
            if (txtAlan[0].Text == "") return;
            if (MessageBox.Show(txtAlan[0].Text + " kullanıcısı silinecek. Onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            KullaniciIslemleri.KullaniciSil(txtAlan[0].Text);
            Listele();
        }
    }
}
