/*
 * Runs setup in a fixed order from the dialog's fields. It first requires a user name and
 * password, then creates any of the four MBT tables that are missing. On one connection it then
 * writes or updates the company row and adds the administrator if that name is absent. After the
 * connection closes it grants SUPERVISOR, and it closes with OK only when SistemKurulmusmu
 * confirms the install. SQL errors show in lblMesaj and leave the dialog open.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    /// <summary>
    /// First-time setup, opened by the server login when SistemIslemleri.SistemKurulmusmu() finds
    /// no user (and from the "Yeni Şirket Kurulumu" menu). It creates the program's own tables
    /// that are missing, writes the company row of MBTPARAMETRELER once (as a DEMO install dated
    /// today, so the licence checks of frmAna apply) and the first user with SUPERVISOR rights.
    /// </summary>
    public partial class frmKurulum : Form
    {
        public frmKurulum()
        {
            InitializeComponent();
        }

        private void btnKur_Click(object sender, EventArgs e)
        {
            if (txtKullaniciAdi.Text.Trim() == "")
            {
                txtKullaniciAdi.Focus();
                return;
            }
            if (txtSifre.Text == "")
            {
                txtSifre.Focus();
                return;
            }

            // Table creation runs outside the try block, and each CREATE runs only when tabloVarmi
            // reports the table absent, so repeating setup does not recreate tables.
            clsGuncelle guncelle = new clsGuncelle();
            if (!guncelle.tabloVarmi("MBTPARAMETRELER"))
                guncelle.sqlCalistir("CREATE TABLE MBTPARAMETRELER (ID int IDENTITY(1,1) NOT NULL, SIRKETKODU nvarchar(50) NULL, UNVAN nvarchar(250) NULL, ETIKETUNVAN nvarchar(250) NULL, TARIH datetime NULL, LISANSNO nvarchar(250) NULL, DINAMIKDEPO int NULL)", false);
            if (!guncelle.tabloVarmi("MBTKULLANICILAR"))
                guncelle.sqlCalistir("CREATE TABLE MBTKULLANICILAR (ID int IDENTITY(1,1) NOT NULL, TERMINALNO nvarchar(25) NULL, KULLANICIADI nvarchar(25) NULL, SIFRE nvarchar(50) NULL, DEPONO int NULL, REYONKODU nvarchar(25) NULL, AKTIF int NULL, ACILISFORMU nvarchar(50) NULL, VARSAYILANETIKETYAZICISI nvarchar(250) NULL, VARSAYILANEVRAKYAZICISI nvarchar(250) NULL, EVRAKSERIONEK nvarchar(25) NULL)", false);
            if (!guncelle.tabloVarmi("MBTYETKILER"))
                guncelle.sqlCalistir("CREATE TABLE MBTYETKILER (ID int IDENTITY(1,1) NOT NULL, KULLANICIADI nvarchar(25) NULL, MODULKODU nvarchar(50) NULL, IZIN int NULL)", false);
            if (!guncelle.tabloVarmi("MBTSISTEMPARAMETRELERI"))
                guncelle.sqlCalistir("CREATE TABLE MBTSISTEMPARAMETRELERI (ID int IDENTITY(1,1) NOT NULL, PARAMETREADI nvarchar(100) NULL, DEGER nvarchar(max) NULL, DEPOKODU nvarchar(25) NULL)", false);

            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                SqlCommand say = new SqlCommand("SELECT COUNT(*) AS SAYI FROM MBTPARAMETRELER", baglan);
                // The company row is written only once: its TARIH is the install date the DEMO
                // period is counted from, so a second setup must not move it.
                if (Convert.ToInt32(say.ExecuteScalar()) == 0)
                {
                    SqlCommand ekle = new SqlCommand("INSERT INTO MBTPARAMETRELER (SIRKETKODU,UNVAN,ETIKETUNVAN,TARIH,LISANSNO,DINAMIKDEPO) VALUES ('DEMO',@UNVAN,@ETIKETUNVAN,@TARIH,'',0)", baglan);
                    ekle.Parameters.AddWithValue("@UNVAN", txtUnvan.Text);
                    ekle.Parameters.AddWithValue("@ETIKETUNVAN", txtEtiketUnvan.Text);
                    ekle.Parameters.AddWithValue("@TARIH", DateTime.Today);
                    ekle.ExecuteNonQuery();
                }
                else
                {
                    // This UPDATE has no WHERE, so it sets both titles on every row. TARIH,
                    // SIRKETKODU and LISANSNO are left unchanged.
                    SqlCommand guncelleUnvan = new SqlCommand("UPDATE MBTPARAMETRELER SET UNVAN=@UNVAN,ETIKETUNVAN=@ETIKETUNVAN", baglan);
                    guncelleUnvan.Parameters.AddWithValue("@UNVAN", txtUnvan.Text);
                    guncelleUnvan.Parameters.AddWithValue("@ETIKETUNVAN", txtEtiketUnvan.Text);
                    guncelleUnvan.ExecuteNonQuery();
                }

                // If the name already exists, that user is not changed: the password and depot
                // typed here are ignored, but the SUPERVISOR grant below still applies.
                if (!SistemIslemleri.kullaniciVarmi(txtKullaniciAdi.Text.Trim()))
                {
                    // Terminal '1', aisle code '1', active 1 and opening form 'SERVER' are fixed;
                    // only name, password and depot come from the form.
                    SqlCommand kullanici = new SqlCommand("INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF,ACILISFORMU) VALUES ('1',@KULLANICIADI,@SIFRE,@DEPONO,'1',1,'SERVER')", baglan);
                    kullanici.Parameters.AddWithValue("@KULLANICIADI", txtKullaniciAdi.Text.Trim());
                    kullanici.Parameters.AddWithValue("@SIFRE", txtSifre.Text);
                    // The designer limits numDepoNo to 1 through 9999 with no decimals, so the
                    // cast to int loses nothing.
                    kullanici.Parameters.AddWithValue("@DEPONO", (int)numDepoNo.Value);
                    kullanici.ExecuteNonQuery();
                }
                baglan.Close();
            }
            catch (SqlException hata)
            {
                // Only SqlException is caught here; the connection is closed before the message is
                // shown and the method returns without granting rights.
                baglan.Close();
                lblMesaj.Text = "Kurulum yapılamadı: " + hata.Message;
                return;
            }

            // Reached only when the SQL block succeeded; the grant is written on every run of
            // setup.
            YetkilendirmeIslemleri.yetkiKaydet(txtKullaniciAdi.Text.Trim(), "SUPERVISOR", 1);

            // This final check alone decides the result. If it fails, the dialog stays open with a
            // message so the user can retry or cancel.
            if (SistemIslemleri.SistemKurulmusmu())
            {
                MessageBox.Show("Kurulum İşlemi Tamamlandı", "Bilgi");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lblMesaj.Text = "Kurulum tamamlanamadı. Bağlantı ayarlarını kontrol ediniz.";
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell an abandoned setup apart from a completed one.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
