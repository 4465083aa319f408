/*
 * Changes the logged-in user's password only after three checks pass in order: the web service
 * link, the old password checked with KullaniciGirisKontrol as at login, and two equal, non-empty
 * new entries. SIFRE in the user's MBTKULLANICILAR row is then replaced through sqlCalistir, which
 * is called with the current stored credentials. On success frmTerminalGiris.sifre takes the new
 * value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Password change of the logged-in terminal user: the old password is checked with the same
    /// call as the login, then SIFRE of the user's MBTKULLANICILAR row is replaced.
    /// </summary>
    public class frmTerminalSifreDegistir : Form
    {
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        TextBox txtEskiSifre = new TextBox();
        TextBox txtYeniSifre = new TextBox();
        TextBox txtYeniSifreTekrar = new TextBox();
        Button btnKaydet = new Button();
        Button btnKapat = new Button();

        public frmTerminalSifreDegistir()
        {
            Text = "ŞİFRE DEĞİŞTİR";
            ClientSize = new Size(420, 200);
            Font = new Font("Tahoma", 10F);
            string[] basliklar = { "Eski Şifre", "Yeni Şifre", "Yeni Şifre (Tekrar)" };
            TextBox[] kutular = { txtEskiSifre, txtYeniSifre, txtYeniSifreTekrar };
            // The three label and box pairs sit 38 pixels apart, with box tops at 8, 46 and 84,
            // and each box masks its input with '*'.
            for (int i = 0; i < 3; i++)
            {
                Label lbl = new Label();
                lbl.Text = basliklar[i];
                lbl.SetBounds(8, 12 + i * 38, 150, 24);
                kutular[i].SetBounds(160, 8 + i * 38, 250, 28);
                kutular[i].PasswordChar = '*';
                Controls.Add(lbl);
                Controls.Add(kutular[i]);
            }
            btnKaydet.Text = "Kaydet";
            btnKaydet.SetBounds(160, 130, 120, 40);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(290, 130, 120, 40);
            Controls.Add(btnKaydet);
            Controls.Add(btnKapat);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat.Click += delegate { Close(); };
            // Only the address is set on load; the connection test runs when Kaydet is pressed.
            Load += delegate { ws.Url = frmTerminalGiris.WebServisUrl; };
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // The old password is checked before the new entries are compared, so a wrong old
            // password is reported even when the new entries differ.
            if (!ws.KullaniciGirisKontrol(frmTerminalGiris.kullaniciAdi, txtEskiSifre.Text))
            {
                MessageBox.Show("Eski şifre hatalı.");
                txtEskiSifre.SelectAll();
                txtEskiSifre.Focus();
                return;
            }
            if (txtYeniSifre.Text == "" || txtYeniSifre.Text != txtYeniSifreTekrar.Text)
            {
                MessageBox.Show("Yeni şifreler aynı değil.");
                txtYeniSifre.Focus();
                return;
            }
            // The call still passes frmTerminalGiris.sifre, the old password, and quotes in both
            // the new password and the user name are doubled.
            if (!ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "UPDATE MBTKULLANICILAR SET SIFRE='" + txtYeniSifre.Text.Replace("'", "''") + "' WHERE KULLANICIADI='" + frmTerminalGiris.kullaniciAdi.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Şifre değiştirilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Updating the static makes later calls that pass frmTerminalGiris.sifre use the new
            // password.
            frmTerminalGiris.sifre = txtYeniSifre.Text;
            MessageBox.Show("Şifreniz değiştirildi.");
            Close();
        }
    }
}
