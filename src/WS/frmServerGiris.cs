/*
 * Runs the startup checks of the login window before anyone can sign in. The Load handler reads
 * the ini settings and tests the connection, running setup when the system is not yet installed.
 * It then checks the licence type and compares the program and web service versions, disabling
 * login or exiting on a mismatch. Next it builds the offline SQL CE connection strings, offers
 * pending updates, and starts the auto-open timer in server print mode. When the service version
 * matches, it applies the priority and procedure updates.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using NorveliaSunucu.Class;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Management;
using NorveliaSunucu.Class.Siparisler;
using WS.WSOtomasyon;
using System.Data.SqlServerCe;
using System.Net;

namespace WS
{
    public partial class frmServerGiris : Form
    {
        HttpWebResponse webResponse;
        HttpWebRequest webRequest;

        #region Degiskenler
        private Panel panel1;
        private Button btnGiris;
        private PictureBox pictureBox2;
        private TextBox txtSifre;
        private Label lblSifre;
        private PictureBox pictureBox1;
        private TextBox txtKullaniciAdi;
        private Label lblKullanici;
        private PictureBox pictureBoxKapat;
        private Label label1;
        private PictureBox pictureBox3;
        private Label label2;
        private Label lblVeriTabani;
        private Label lblMikroVersiyon;
        private Timer timerOtomatikAcilis;
        private Label lblOturumAcmaMesaji;
        private Label lblSurumTarihi;
        private Label lblSQLSunucuAdi;
        private Button btnWebServiceExtract;
        private Label lblUygulamaVersiyonNumarasi;
        private System.ComponentModel.IContainer components = null;

        string ipAdresi = "";
        /// <summary>
        /// Public so that other code can change it; it starts at 60.
        /// </summary>
        public int otomatikAcilmaSuresi = 60;


        /// <summary>
        /// Created with the proxy's default address; Load replaces the Url before the first call is
        /// made.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        #endregion

        #region Event&Fonksiyonlar
        public frmServerGiris()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Kapat Buttonuna basıldığında onay alarak uygulamayı kapatır
        /// </summary>
        private void pictureBoxKapat_Click(object sender, EventArgs e)
        {
            // Only the Yes answer, compared through the DialogResult's text, ends the application;
            // No leaves the login window open.
            if (MessageBox.Show("Sistemden çıkmak istediğinize eminmisiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Login ekranının load eventidir
        /// Konfigürasyonu, kurulumu, lisansı ve sürüm uyumluluğunu kontrol eder
        /// Offline veritabanı yollarını hazırlar ve güncellemeleri denetler.
        /// </summary>
        private void frmGiris_Load(object sender, EventArgs e)
        {

            string s = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
            bulunulanDirectory = Path.GetDirectoryName(Application.ExecutablePath);


            oturumuAcan = s;

            bilgisayarAdi = SystemInformation.ComputerName;
            gercekBilgisayaradi = SystemInformation.ComputerName;
            lblUygulamaVersiyonNumarasi.Text = "Sürüm No: " + WebServiceVersion.ToString();

            // This relative path resolves against the current working directory, unlike the
            // OFFLINE folder below, which is built from the executable's directory.
            if (!Directory.Exists("Guncellemeler"))
            {
                Directory.CreateDirectory("Guncellemeler");
            }


            // The ini settings are read first, because a failed connection test is reported as an
            // ini configuration error.
            iniOku();

            if (SistemIslemleri.BaglantiTesti())
            {
                if (!SistemIslemleri.SistemKurulmusmu())
                {
                    frmKurulum frm = new frmKurulum();

                    // The setup window is modal, so loading stops here until it closes and then
                    // goes on whatever the result of setup.
                    frm.ShowDialog();

                }
            }
            else
            {
                MessageBox.Show("norveliaV17.ini Dosyası Hatası \nKonfigürasyon Ayarlarını yapınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
                // Application.Exit does not end this method, so the return is needed to skip every
                // later step.
                return;
            }

            demoVersiyonmu = SistemIslemleri.LisansDemomu();


            // The address must be set here, before the first service call on the next lines.
            ws.Url = webServiceUrl;

            string serverdakiprogramversiyonu;
            try
            {
                // Any failure of this first call, such as a wrong address or an unreachable
                // server, closes the application.
                serverdakiprogramversiyonu = ws.NorveliaDepoOtomasyonuVersiyonu();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
                return;
            }

            // The two version strings must match exactly. On a mismatch the form stays open but
            // cannot be used to sign in.
            if (serverdakiprogramversiyonu != programVersiyonu)
            {
                MessageBox.Show("Server Versiyonu ile Web Servis Versiyonu uyumsuzluk vardır\nSistem Yöneticinize başvurunuz!!!\nWeb Servis Versiyonu:" + serverdakiprogramversiyonu + "\nServer Versiyonu:" + programVersiyonu);
                btnGiris.Enabled = false;
            }


            Text = programVersiyonu;

            // The database name must be read before the company connection string below is built
            // from it.
            veriTabaniAdiOku();

            // For an executable in C:\App, the folder is C:\App\OFFLINE and the files are
            // C:\App\OFFLINE\<database name>.sdf and C:\App\OFFLINE\MikroDesktop.sdf.
            string dbKlasorYoluIcinYedek = bulunulanDirectory + "\\OFFLINE";
            dbKlasorYolu = dbKlasorYoluIcinYedek + "\\";
            if (!Directory.Exists(dbKlasorYoluIcinYedek))
            {
                Directory.CreateDirectory(dbKlasorYoluIcinYedek);
            }


            connectionStringCESirket = "Data Source=" + dbKlasorYolu + veriTabaniAdi + ".sdf";
            connectionStringCEAna = "Data Source=" + dbKlasorYolu + "MikroDesktop.sdf";


            // An update window is shown modally when an update executable is found, before the
            // check for a newer release.
            if (guncellemeExe())
            {
                frmGuncelleme frm = new frmGuncelleme();
                frm.ShowDialog();
            }

            if (guncellemeVarmi())
            {
                MessageBox.Show("Yeni Sürüm Mevcut!!\nTanımlamalar Menüsü altından Sürü Güncelleme Kısmından güncelleyebilirsiniz.");
            }

            // The timer starts only for the exact value "SERVER"; any other print mode leaves it
            // off.
            if (yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                timerOtomatikAcilis.Enabled = true;
            }

            // An exception of the version check, such as an unreachable service, is reported with
            // the same incompatibility message, but the form stays open.
            try
            {
                if (ws.WebServiceVersion() != WebServiceVersion)
                {
                    MessageBox.Show("Web Servis Sürümü Sunucu Sürümü İle Uyumsuzdur.Giriş yaptıktan sonra sürüm güncellemesi yapınız.\nYapmamanız durumunda hatalı kayıtlar oluşabilir.\nYada son Kullanıdığınız sürüme dönmeniz gereklidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // No return follows because nothing in this method runs after the else branch.
                    Application.Exit();
                }
                else
                {
                    // The priority update runs before the procedure and function updates, and both
                    // run only when the web service version matches. An error in them is shown as
                    // it is, not as a version mismatch.
                    try
                    {
                        OncelikliGuncelleme();
                        VersiyonGuncellemeIslemleri.ProsedurVeFonksiyonGuncellemeleri prd = new VersiyonGuncellemeIslemleri.ProsedurVeFonksiyonGuncellemeleri();
                        prd.Guncelle();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            catch
            {
                MessageBox.Show("Web Servis Sürümü Sunucu Sürümü İle Uyumsuzdur.Giriş yaptıktan sonra sürüm güncellemesi yapınız.\nYapmamanız durumunda hatalı kayıtlar oluşabilir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion


    }
}
