using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    /// <summary>
    /// Server login: the settings read from norveliaV17.ini, the session values the other forms
    /// read through frmServerGiris.X, and the login itself (SQL back end through SistemIslemleri).
    /// </summary>
    public partial class frmServerGiris : Form
    {
        #region Oturum ve ayar degiskenleri
        /// <summary>
        /// The exe's folder. Set here as well as in Load, because frmTerminalGiris reads it in its
        /// own static initialisers, and the terminal start does not run this form's Load.
        /// </summary>
        public static string bulunulanDirectory = Path.GetDirectoryName(Application.ExecutablePath);

        public static string connString = "";
        public static string webServiceUrl = "";
        public static string webServiceUrlOffline = "";
        /// <summary>SERVER or LOKAL (line 4 of norveliaV17.ini).</summary>
        public static string yazdirmaTipiSunucumuLokalmi = "";
        public static string connectionStringCESirket = "";
        public static string connectionStringCEAna = "";
        public static string dbKlasorYolu = "";
        public static string veriTabaniAdi = "";

        public static string kullaniciAdi = "";
        public static string sifre = "";
        public static string acilisFormu = "SERVER";
        public static string oturumuAcan = "";
        public static string bilgisayarAdi = "";
        public static string gercekBilgisayaradi = "";
        public static string terminalNo = "";
        public static int kullaniciVarsayilanDepoNo = 1;
        public static string varsayilanCariKodu = "";
        public static string unvan = "";
        public static string etiketUnvan = "";

        /// <summary>Compared with the web service's NorveliaDepoOtomasyonuVersiyonu (the terminal uses the same number).</summary>
        public static string programVersiyonu = "1.0.1.7";
        /// <summary>Compared with the web service's WebServiceVersion and shown as "Sürüm No".</summary>
        public static string WebServiceVersion = "1.0.1.7";

        public static bool demoVersiyonmu = false;
        public static DateTime ilkKurulusTarihi = DateTime.Today;
        public static bool dinamikDepoAktif = false;
        public static bool uretimAktif = false;
        public static bool uniqueEtiketParcala = false;
        public static bool teraziBarkoduUygulamasiVarmi = false;
        public static int virguldenSonraOkunacakMiktarUzunluk = 2;
        public static int virguldenSonraKacHaneFiyat = 2;

        /// <summary>Quick-sale stock codes shown on the frmIrsaliyeETicaret buttons (HIZLISATISSTOK1..45).</summary>
        public static string stok1 = "", stok2 = "", stok3 = "", stok4 = "", stok5 = "", stok6 = "", stok7 = "", stok8 = "", stok9 = "", stok10 = "",
            stok11 = "", stok12 = "", stok13 = "", stok14 = "", stok15 = "", stok16 = "", stok17 = "", stok18 = "", stok19 = "", stok20 = "",
            stok21 = "", stok22 = "", stok23 = "", stok24 = "", stok25 = "", stok26 = "", stok27 = "", stok28 = "", stok29 = "", stok30 = "",
            stok31 = "", stok32 = "", stok33 = "", stok34 = "", stok35 = "", stok36 = "", stok37 = "", stok38 = "", stok39 = "", stok40 = "",
            stok41 = "", stok42 = "", stok43 = "", stok44 = "", stok45 = "";

        /// <summary>Auto-login user and password (optional lines 5 and 6 of norveliaV17.ini).</summary>
        string otomatikKullaniciAdi = "";
        string otomatikSifre = "";
        #endregion

        /// <summary>
        /// norveliaV17.ini beside the exe, one value a line: 1 connString, 2 webServiceUrl,
        /// 3 webServiceUrlOffline, 4 SERVER/LOKAL, optional 5 auto-login user, 6 its password.
        /// A missing file gets a template and the configuration error message.
        /// </summary>
        private void iniOku()
        {
            string iniYolu = Path.Combine(bulunulanDirectory, "norveliaV17.ini");
            if (!File.Exists(iniYolu))
            {
                TextWriter tw0 = new StreamWriter(iniYolu);
                tw0.WriteLine("Data Source=127.0.0.1,14330;Initial Catalog=NORVELIA_DEMO;User ID=sa;Password=stub");
                tw0.WriteLine("http://127.0.0.1:8085/WSOtomasyon/WebService.asmx");
                tw0.WriteLine("http://127.0.0.1:8085/WSOtomasyonOffline/WebService.asmx");
                tw0.WriteLine("SERVER");
                tw0.WriteLine("");
                tw0.WriteLine("");
                tw0.WriteLine("1. SATIR SQL SERVER BAGLANTI CUMLESI");
                tw0.WriteLine("2. SATIR WEB SERVIS URL");
                tw0.WriteLine("3. SATIR OFFLINE WEB SERVIS URL");
                tw0.WriteLine("4. SATIR YAZDIRMA TIPI (SERVER / LOKAL)");
                tw0.WriteLine("5. SATIR OTOMATIK GIRIS KULLANICI ADI (BOS OLABILIR)");
                tw0.WriteLine("6. SATIR OTOMATIK GIRIS SIFRESI (BOS OLABILIR)");
                tw0.Close();
                tw0 = null;
                MessageBox.Show("norveliaV17.ini Dosyası Hatası \nKonfigürasyon Ayarlarını yapınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                TextReader tr = new StreamReader(iniYolu);
                connString = (tr.ReadLine() ?? "").Trim();
                webServiceUrl = (tr.ReadLine() ?? "").Trim();
                webServiceUrlOffline = (tr.ReadLine() ?? "").Trim();
                yazdirmaTipiSunucumuLokalmi = (tr.ReadLine() ?? "").Trim().ToUpper();
                otomatikKullaniciAdi = (tr.ReadLine() ?? "").Trim();
                otomatikSifre = (tr.ReadLine() ?? "").Trim();
                tr.Close();
                tr = null;
                ws.Url = webServiceUrl;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
        }

        /// <summary>
        /// The database name comes from the web service, as on the terminal; if the service does
        /// not answer, the catalogue of the SQL connection is used.
        /// </summary>
        private void veriTabaniAdiOku()
        {
            SqlConnectionStringBuilder baglantiBilgisi = new SqlConnectionStringBuilder();
            try
            {
                baglantiBilgisi.ConnectionString = connString;
            }
            catch
            {
            }
            try
            {
                veriTabaniAdi = ws.VeriTabaniAdi();
            }
            catch
            {
                veriTabaniAdi = baglantiBilgisi.InitialCatalog;
            }
            if (veriTabaniAdi == null) veriTabaniAdi = "";
            lblVeriTabani.Text = veriTabaniAdi.Replace("MikroDesktop_", "");
            lblSQLSunucuAdi.Text = baglantiBilgisi.DataSource;
        }

        /// <summary>
        /// True when update files are waiting in the Guncellemeler folder that Load creates;
        /// frmGuncelleme then installs them.
        /// </summary>
        private bool guncellemeExe()
        {
            try
            {
                return Directory.Exists("Guncellemeler") && Directory.GetFiles("Guncellemeler").Length > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when the database was already brought to a newer program version (MBTVERSIYON)
        /// than this program's own.
        /// </summary>
        private bool guncellemeVarmi()
        {
            int veriTabaniVersiyonu = new clsGuncelle().versiyonOku();
            return veriTabaniVersiyonu > VersiyonSayisi(programVersiyonu);
        }

        /// <summary>"1.0.1.7" → 1017, the form MBTVERSIYON is compared in.</summary>
        private static int VersiyonSayisi(string versiyon)
        {
            int sayi = 0;
            int.TryParse((versiyon ?? "").Replace(".", ""), out sayi);
            return sayi;
        }

        /// <summary>
        /// Runs before the procedure and function updates: makes sure MBTVERSIYON exists and
        /// records this program's version in it when it is newer than the one recorded.
        /// </summary>
        private void OncelikliGuncelleme()
        {
            clsGuncelle guncelle = new clsGuncelle();
            if (!guncelle.tabloVarmi("MBTVERSIYON"))
            {
                guncelle.sqlCalistir("CREATE TABLE MBTVERSIYON (VERSIYON nvarchar(20) NULL)", false);
            }
            int kayitliVersiyon = guncelle.versiyonOku();
            if (VersiyonSayisi(programVersiyonu) <= kayitliVersiyon)
                return;

            SqlConnection baglan = new SqlConnection(connString);
            try
            {
                baglan.Open();
                SqlCommand say = new SqlCommand("SELECT COUNT(*) AS SAYI FROM MBTVERSIYON", baglan);
                int satir = Convert.ToInt32(say.ExecuteScalar());
                string sql = satir == 0 ? "INSERT INTO MBTVERSIYON (VERSIYON) VALUES (@VERSIYON)" : "UPDATE MBTVERSIYON SET VERSIYON=@VERSIYON";
                SqlCommand yaz = new SqlCommand(sql, baglan);
                yaz.Parameters.AddWithValue("@VERSIYON", programVersiyonu);
                yaz.ExecuteNonQuery();
                baglan.Close();
            }
            catch
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// Checks the user against MBTKULLANICILAR (an empty user or password is refused by
        /// moving the focus to it) and opens the session.
        /// </summary>
        public void btnGiris_Click(object sender, EventArgs e)
        {
            if (txtKullaniciAdi.Text == "")
            {
                txtKullaniciAdi.Focus();
            }
            else if (txtSifre.Text == "")
            {
                txtSifre.Focus();
            }
            else if (!SistemIslemleri.kullaniciGirisKontrol(txtKullaniciAdi.Text, txtSifre.Text))
            {
                timerOtomatikAcilis.Enabled = false; // the countdown would hide the message
                lblOturumAcmaMesaji.Text = "Kullanıcı Adı ve Şifre Hatası!!!!";
                txtSifre.SelectAll();
                txtSifre.Focus();
            }
            else
            {
                timerOtomatikAcilis.Enabled = false;
                OturumAc();
            }
        }

        /// <summary>
        /// Sets the session values, loads the permissions, licences and parameters, then hides
        /// the login and shows the main window; closing the main window ends the program.
        /// </summary>
        private void OturumAc()
        {
            Cursor.Current = Cursors.WaitCursor;
            lblOturumAcmaMesaji.Text = "Giriş Başarılı. Yetkileriniz yükleniyor.";
            kullaniciAdi = txtKullaniciAdi.Text.ToString();
            sifre = txtSifre.Text.ToString();

            KullaniciYetkileri.KullaniciYetkileriniYukle();
            new Depolar().IListDepoListesiYukle();
            ilkKurulusTarihi = SistemIslemleri.LisansTarihi();

            try
            {
                dinamikDepoAktif = ws.DinamikDepoLisansiVarmi() == "1";
            }
            catch
            {
                dinamikDepoAktif = false;
            }
            try
            {
                uretimAktif = ws.UretimLisansiVarmi() == "1";
            }
            catch
            {
                uretimAktif = false;
            }

            #region Sistem Parametreleri...
            uniqueEtiketParcala = SistemIslemleri.parametreDegerOku("UNIQUEETIKETPARCALA", "-1") == "E";
            teraziBarkoduUygulamasiVarmi = SistemIslemleri.parametreDegerOku("TERAZIBARKODUVARMI", "-1") == "1";
            varsayilanCariKodu = SistemIslemleri.parametreDegerOku("VARSAYILANCARIKODU", "-1");
            int hane;
            if (int.TryParse(SistemIslemleri.parametreDegerOku("VIRGULDENSONRAMIKTARUZUNLUK", "-1"), out hane)) virguldenSonraOkunacakMiktarUzunluk = hane;
            if (int.TryParse(SistemIslemleri.parametreDegerOku("VIRGULDENSONRAFIYATUZUNLUK", "-1"), out hane)) virguldenSonraKacHaneFiyat = hane;

            string[] hizliStoklar = new string[46];
            for (int i = 1; i <= 45; i++)
            {
                hizliStoklar[i] = SistemIslemleri.parametreDegerOku("HIZLISATISSTOK" + i, "-1");
            }
            stok1 = hizliStoklar[1]; stok2 = hizliStoklar[2]; stok3 = hizliStoklar[3]; stok4 = hizliStoklar[4]; stok5 = hizliStoklar[5];
            stok6 = hizliStoklar[6]; stok7 = hizliStoklar[7]; stok8 = hizliStoklar[8]; stok9 = hizliStoklar[9]; stok10 = hizliStoklar[10];
            stok11 = hizliStoklar[11]; stok12 = hizliStoklar[12]; stok13 = hizliStoklar[13]; stok14 = hizliStoklar[14]; stok15 = hizliStoklar[15];
            stok16 = hizliStoklar[16]; stok17 = hizliStoklar[17]; stok18 = hizliStoklar[18]; stok19 = hizliStoklar[19]; stok20 = hizliStoklar[20];
            stok21 = hizliStoklar[21]; stok22 = hizliStoklar[22]; stok23 = hizliStoklar[23]; stok24 = hizliStoklar[24]; stok25 = hizliStoklar[25];
            stok26 = hizliStoklar[26]; stok27 = hizliStoklar[27]; stok28 = hizliStoklar[28]; stok29 = hizliStoklar[29]; stok30 = hizliStoklar[30];
            stok31 = hizliStoklar[31]; stok32 = hizliStoklar[32]; stok33 = hizliStoklar[33]; stok34 = hizliStoklar[34]; stok35 = hizliStoklar[35];
            stok36 = hizliStoklar[36]; stok37 = hizliStoklar[37]; stok38 = hizliStoklar[38]; stok39 = hizliStoklar[39]; stok40 = hizliStoklar[40];
            stok41 = hizliStoklar[41]; stok42 = hizliStoklar[42]; stok43 = hizliStoklar[43]; stok44 = hizliStoklar[44]; stok45 = hizliStoklar[45];
            #endregion Sistem Parametreleri...

            Cursor.Current = Cursors.Default;
            lblOturumAcmaMesaji.Text = "";

            frmAna anaForm = new frmAna();
            anaForm.FormClosed += delegate { Application.Exit(); };
            Hide();
            anaForm.Show();
        }

        /// <summary>
        /// In SERVER print mode Load starts this timer: it counts otomatikAcilmaSuresi seconds
        /// down in lblOturumAcmaMesaji, then logs in with the ini's auto-login user (or whatever
        /// was typed), so an unattended print server starts by itself.
        /// </summary>
        private void timerOtomatikAcilis_Tick(object sender, EventArgs e)
        {
            if (otomatikAcilmaSuresi > 0)
            {
                lblOturumAcmaMesaji.Text = "Otomatik giriş: " + otomatikAcilmaSuresi + " sn";
                otomatikAcilmaSuresi--;
                return;
            }
            timerOtomatikAcilis.Enabled = false;
            lblOturumAcmaMesaji.Text = "";
            if (txtKullaniciAdi.Text == "") txtKullaniciAdi.Text = otomatikKullaniciAdi;
            if (txtSifre.Text == "") txtSifre.Text = otomatikSifre;
            btnGiris_Click(sender, e);
        }
    }
}
