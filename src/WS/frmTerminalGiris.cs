/*
 * Runs the terminal's login screen: it reads settings from the ini file, checks the server, signs
 * the user in, and loads shared settings before opening the main menu. On load, frmGiris_Load
 * calls iniOku to point the ws proxy at the configured URL. It then tests the connection, compares
 * the device clock and the program version with the server, and pre-fills the last user name from
 * terminalDosyasi. btnGiris_Click checks the clock, the terminal licence and the credentials, then
 * calls OturumAc. OturumAc writes the session and user data into the public static fields, which
 * other forms read, and shows frmTerminalAnaMenu modally until the user returns. The remaining
 * handlers move focus, toggle the on-screen keyboard, and open the settings form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalGiris : Form
    {
        #region gerekli degiskenler...

        /// <summary>
        /// Web service proxy that every server call here goes through; iniOku sets its Url from the
        /// ini file, so iniOku must run before the first call in frmGiris_Load.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// The public statics below are process-wide state: they are read or set by the methods in
        /// this class, and OturumAc fills most of them after a successful login.
        /// </summary>
        public static int firma_no = 0;
        /// <summary>
        /// Both ini paths are built once, during static initialisation, from
        /// frmServerGiris.bulunulanDirectory, so that value must be set before this class is first
        /// touched.
        /// </summary>
        public static string kurulumPath = frmServerGiris.bulunulanDirectory + "\\norveliaMobile.ini";
        /// <summary>
        /// Holds only the last logged-in user name on its first line; OturumAc writes it and
        /// frmGiris_Load reads it back to pre-fill txtKullaniciAdi.
        /// </summary>
        public static string terminalDosyasi = frmServerGiris.bulunulanDirectory + "\\terminalMobile.ini";
        /// <summary>
        /// Read from the second line of the ini file; used for the licence check, the session
        /// record and the port lookup.
        /// </summary>
        public static string terminalNo = "";
        public static string terminalPortNumarasi;

        public static string programAdi = "Norvelia Depo Otomasyonu";
        /// <summary>
        /// kullaniciAdi and sifre stay empty until OturumAc copies the typed credentials into them;
        /// once both are non-empty, a later frmGiris_Load in the same process logs in automatically
        /// with them.
        /// </summary>
        public static string kullaniciAdi = "";
        public static string GetDeviceID = "";
        public static string sifre = "";
        public static int kullaniciVarsayilanDepoNo = 1;
        public static int sktUyariGunSayisi = 999;
        public static string kullaniciVarsayilanEtiketYazici = "";
        public static string kullaniciVarsayilanEvrakYazici = "";
        public static string kullaniciVarsayilanReyonNo = "1";
        public static string teraziBarkodu = "";
        public static bool teraziBarkoduUygulamasiVarmi = false;
        /// <summary>
        /// Default that iniOku replaces with the first line of the ini file, but only when the file
        /// exists and its first two lines can be read.
        /// </summary>
        public static string WebServisUrl = "http://v17.depo-sunucu.example/WSOtomasyonV17V2/WebService.asmx";
        public static Boolean dinamikDepoAktif = true;
        public static Boolean uretimAktif = true;
        public static Boolean adresYerlesimKaydet = true;
        public static Boolean sayimMiktar = false;
        public static Boolean yerDegistirmeMiktar = false;
        public static Boolean siparisToplamaMiktar = false;
        public static Boolean irsaliyeMiktar = false;
        /// <summary>
        /// Compared by exact string equality with the version the server reports; any difference
        /// closes the application on load.
        /// </summary>
        public static string programVersiyonu = "1.0.1.7";
        public static string veriTabaniAdi = "";
        public static Boolean seriNoElterminalineGoremi = false;
        public static Boolean varsayilanAdresDepoNoOlsun = false;
        /// <summary>
        /// Both tolerances stay 0 when the server parameter is empty; otherwise they hold the
        /// parsed number.
        /// </summary>
        public static Double malKabulTolerans = 0;
        public static Double malSevkTolerans = 0;
        public static string CIKISIRSALIYESIVARSAYILANSERI = "";
        public static Boolean SIPARISTOPLAMAFARKLIMUSTERIIZIN = false;
        public static Boolean BOLGEONERILSIN = false;
        public static Boolean BOLGEYERLESTIRMEZORUNLU = false;
        public static string BOLGEILISKITABLOSU = "";
        public static string BOLGEKOLONU = "";
        public static string DEPOTRANSFERFIYAT = "";
        public static string ALISIRSALIYESIFIYAT = "";
        public static string SATISIRSALIYESIFIYAT = "";
        public static string GELENNAKLIYEDEPOKISIT = "";
        public static Boolean UEMIKTARKAPALIADRESYERDEGISTIRME = false;
        public static Boolean UEMIKTARKAPALIDEPOLARARASISEVK = false;
        public static Boolean UEMIKTARKAPALIIRSALIYE = false;
        public static Boolean UEMIKTARKAPALISIPARISTOPLAMA = false;
        public static Boolean UEMIKTARKAPALISAYIM = false;
        public static Boolean UEMIKTARKAPALINAKLIYE = false;
        public static Boolean UEMIKTARKAPALISTOKVIRMAN = false;
        public static Boolean SIPARISSEVKTOLERANSMESAJCIKSINMI = false;
        public static string OTOMATIKPARTILOTPARAMETRESI = "";

        public static Boolean TEDARIKCIPARTILOTGIRILSIN = false;
        public static string TEDARIKCIPARTILOTTABLOSU = "";
        public static string TEDARIKCIPARTILOTKOLONU = "";

        public static string EVRAKSERIONEK = "";
        public static int EVRAKGUNSAYISI = 0;
        #endregion gerekli degiskenler..

        /// <summary>
        /// InitializeComponent must run first because it creates the controls and subscribes
        /// frmGiris_Load; the extra Load and Resize handlers added here have empty bodies.
        /// </summary>
        public frmTerminalGiris()
        {
            InitializeComponent();
            this.Load += new EventHandler(_Load);
            this.Resize += new EventHandler(_Resize);
        }

        /// <summary>
        /// Startup sequence: read the ini file, test the service, pre-fill the user name, check the
        /// clock, show the database name, check the version, and possibly auto-login; a
        /// SoapException opens the settings dialog and restarts this method.
        /// </summary>
        private void frmGiris_Load(object sender, EventArgs e)
        {

            // A logo.png in the working directory replaces the top logo loaded from the form
            // resources.
            if (File.Exists("logo.png"))
            {
                pictureBoxUstLogo.Image = new Bitmap("logo.png");
            }
            btnGiris.Enabled = true;
            GetDeviceID = frmServerGiris.bilgisayarAdi;
            // Must precede every ws call below, since it is where ws.Url gets the configured
            // address.
            iniOku();
            lblBaslik.Text = programAdi;
            try
            {
                // On a failed connection test, the settings dialog opens modally and then this
                // method calls itself again; it keeps looping until the test passes.
                if (Terminal_Islemler.WebServisBaglantiTesti() == false)
                {
                    MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!\nAyarları kontrol ediniz.");
                    frmTerminalIni f = new frmTerminalIni();
                    f.ShowDialog();
                    frmGiris_Load(sender, e);
                    return;

                }
                // Pre-fills the user name from the last login and moves focus to the password box.
                if (File.Exists(terminalDosyasi))
                {
                    TextReader tr = new StreamReader(terminalDosyasi);
                    txtKullaniciAdi.Text = tr.ReadLine();
                    tr.Close();
                    tr = null;
                    txtSifre.Focus();
                }



                // Despite the names, serveDateTime is the device clock and localDateTime is the
                // server's SistemZamani; the difference is server minus device.
                DateTime serveDateTime = DateTime.Now;
                DateTime localDateTime = ws.SistemZamani();

                TimeSpan farkZaman = localDateTime - serveDateTime;
                // A gap of more than 5 minutes either way disables login: a server time of 10:07
                // against a device time of 10:00 gives +7, and 09:54 gives -6, while exactly 5
                // still passes.
                if (farkZaman.TotalMinutes > 5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }
                if (farkZaman.TotalMinutes < -5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }
                lblVersiyon.Text = programVersiyonu;
                // Reads and shows the database name; failures are swallowed inside, so the label
                // can keep its designer text.
                veriTabaniAdiOku();
                string sunucuVersiyon = ws.NorveliaDepoOtomasyonuVersiyonu();
                // On any mismatch, the method shows both versions, starts the updater at the
                // hard-coded relative path, waits one second and exits the application.
                if (sunucuVersiyon != programVersiyonu)
                {
                    MessageBox.Show("El Terminali Versiyonu ile Sunucu Versiyonu uyumsuzluk vardır\nSistem Yöneticinize başvurunuz!!!\nSunucu Versiyonu:" + sunucuVersiyon + "\nTerminal Versiyonu:" + programVersiyonu);
                    btnGiris.Enabled = false;
                    Process.Start(@"Program Files\MikroDepo\Guncelleme.exe");    
                    System.Threading.Thread.Sleep(1000);
                    Application.Exit();                
                }
                // Runs only when a login earlier in this process has already filled both statics;
                // the form is then sent behind the windows opened by the login.
                if (kullaniciAdi != "" && sifre != "")
                {
                    txtKullaniciAdi.Text = kullaniciAdi;
                    txtSifre.Text = sifre;
                    btnGiris_Click(sender, e);
                    this.SendToBack();
                }
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                // Only SOAP faults are caught here; other exceptions from the service calls or
                // file reads leave this handler uncaught. After the settings dialog closes, the
                // method restarts itself, and the restart can enable the button again.
                MessageBox.Show(se.Message + "\nSistem ayarlarınız yanlıştır giriş yapamazsınız.");
                frmTerminalIni f = new frmTerminalIni();
                f.ShowDialog();
                btnGiris.Enabled = false;
                frmGiris_Load(sender, e);
            }
        }

        /// <summary>
        /// Subscribed in the constructor; removing it requires removing that subscription too.
        /// </summary>
        private void _Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed in the constructor; removing it requires removing that subscription too.
        /// </summary>
        private void _Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the server for its database name, stores it in veriTabaniAdi, and shows it without
        /// its fixed prefix; any exception leaves both untouched.
        /// </summary>
        private void veriTabaniAdiOku()
        {
            try
            {
                veriTabaniAdi = ws.VeriTabaniAdi();
                lblVeriTabaniAdi.Text = veriTabaniAdi.Replace("MikroDesktop_", "");
            }
            catch
            {
            }
        }

        public void iniOku()
        {
            // On a first run, this branch writes a default file and opens the settings form, but
            // it does not read the file back; ws.Url is only set on the next call, which
            // frmGiris_Activated triggers.
            if (!File.Exists(kurulumPath))
            {
                TextWriter tw0 = new StreamWriter(kurulumPath);
                tw0.WriteLine("http://192.168.1.25/WSOtomasyonV17V2/WebService.asmx");
                tw0.WriteLine("1");  //terminalNo
                tw0.WriteLine("Norvelia Depo Otomasyonu");
                tw0.WriteLine("1. SATIR LOKAL URL WEB SERVIS");
                tw0.WriteLine("2. SATIR MTERMINAL ID");
                tw0.WriteLine("3. PROGRAM ADI");   
                tw0.Close();
                tw0 = null;
                MessageBox.Show("İni Dosyası İlk Kez Oluşturuldu. Konfigre Ediniz.");
                frmTerminalIni f = new frmTerminalIni();
                f.ShowDialog();
            }
            else
            {
                try
                {
                    TextReader tr = new StreamReader(kurulumPath);
                    // ReadLine returns null past the end of the file, so a file with fewer than
                    // two lines throws here; the outer catch shows the message, and neither
                    // WebServisUrl nor ws.Url changes.
                    WebServisUrl = tr.ReadLine().Trim(); //webServis 
                    terminalNo = tr.ReadLine().Trim();   //terminalNo
                    lblTerminalNumarasi.Text = terminalNo ;
                    try
                    {
                        // A missing third line gives null, so Trim throws and the fixed default
                        // name is used instead.
                        programAdi = tr.ReadLine().Trim();
                    }
                    catch
                    {
                        programAdi = "Norvelia Depo Otomasyonu";
                    }  
                    tr.Close();
                    tr = null;
                    // Applied last, so the proxy is switched only after both required lines were
                    // read.
                    ws.Url = WebServisUrl; 
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Asks for confirmation; on Yes, it closes the server session for whatever user name is
        /// typed, if any, and then closes this form.
        /// </summary>
        private void pictureCikis_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sistemden çıkmak istediğinize eminmisiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
            {
                if (txtKullaniciAdi.Text!="")
                {
                    ws.OturumuKapat(txtKullaniciAdi.Text);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and each failure stops the rest: empty user name, empty
        /// password, clock gap, terminal licence, and credentials; only when all pass is OturumAc
        /// called.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (txtKullaniciAdi.Text == "")
            {
                txtKullaniciAdi.Focus();
            }
            else if (txtSifre.Text == "")
            {
                txtSifre.Focus();
            }
            else
            {
                ///Client ile Sunucu Tarihi arasında 5 dk dan daha fazla tarih farkı olmaması gerekir.
                ///Çünkü Kullanıcı Client dan Sistemi Kilitleyebilir.
                DateTime serverDateTime = DateTime.Now;
                // The same ±5 minute rule as in frmGiris_Load, checked again at each attempt; once
                // the button is disabled here, only a later load can re-enable it.
                DateTime localDateTime = ws.SistemZamani();

                TimeSpan farkZaman = localDateTime - serverDateTime;
                if (farkZaman.TotalMinutes > 5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }
                else if (farkZaman.TotalMinutes < -5)
                {
                    MessageBox.Show("Sistem tarihiniz yanlıştır giriş yapamazsınız.");
                    btnGiris.Enabled = false;
                }
                else if (!ws.TerminalLisansiVarmi(terminalNo))
                {
                    // Login is refused, but the button stays enabled, so the user can try again.
                    MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
                }
                else if (!ws.KullaniciGirisKontrol(txtKullaniciAdi.Text, txtSifre.Text))
                {
                    // Wrong credentials: the password is selected so the next typing replaces it.
                    lblMesaj.Text = "Kullanıcı Adı ve Şifre Hatası!!!!";
                    txtSifre.SelectAll();
                    txtSifre.Focus();
                }
                else
                {
                    // OturumAc blocks on the main menu's ShowDialog, so the wait panel stays
                    // visible until the user leaves the main menu.
                    panelBekleyiniz.Visible = true;
                    System.Threading.Thread.Sleep(100);
                    OturumAc();
                    panelBekleyiniz.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds the session: it re-checks the licence, replaces any server session for the user,
        /// stores the user name locally, loads permissions and depot lists, then reads every system
        /// parameter into the statics before opening the main menu.
        /// </summary>
        private void OturumAc()
        {
            if (!ws.TerminalLisansiVarmi(terminalNo))
            {
                MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!\nGiriş Yapamazsınız.");
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                string acikOturumVarmi = ws.AcikOturumVarmi(txtKullaniciAdi.Text);
                    lblMesaj.Text = "Giriş Başarılı. Yetkileriniz yükleniyor.";
                    // Any existing session for this user is closed before the new one is recorded
                    // with the terminal number and the device name.
                    ws.OturumuKapat(txtKullaniciAdi.Text);
                    ws.OturumKaydet(terminalNo, txtKullaniciAdi.Text, GetDeviceID);
                    // Single quotes in the user name are doubled before being placed inside the
                    // quoted WHERE text.
                    EVRAKSERIONEK = ws.tablodanVeriOku("EVRAKSERIONEK", "MBTKULLANICILAR", " WHERE KULLANICIADI='" + txtKullaniciAdi.Text.Replace("'", "''") + "'");

                if (File.Exists(terminalDosyasi) == false)
                {
                    File.Delete(terminalDosyasi);
                }

                // After these steps, terminalDosyasi holds the current user name as its only line,
                // ready for the next startup.
                if (!File.Exists(terminalDosyasi))
                    {
                        TextWriter tw = new StreamWriter(terminalDosyasi);
                        tw.WriteLine(txtKullaniciAdi.Text);
                        tw.Close();
                        tw = null;
                    }
                    else
                    {
                        File.Delete(terminalDosyasi);
                        if (!File.Exists(terminalDosyasi))
                        {
                            TextWriter tw = new StreamWriter(terminalDosyasi);
                            tw.WriteLine(txtKullaniciAdi.Text);
                            tw.Close();
                            tw = null;
                        }
                    }
                    // Stays disabled while the main menu is open, which blocks a second login; it
                    // is re-enabled after the menu closes.
                    btnGiris.Enabled = false;
                    kullaniciAdi = txtKullaniciAdi.Text.ToString();
                    sifre = txtSifre.Text.ToString();
                    // Permissions and lists are loaded after kullaniciAdi and sifre are set, so
                    // that code can read the new user.
                    Terminal_KullaniciYetkileri.KullaniciYetkileriniYukle();
                    //Depo Listesini Yukle...
                    Terminal_Depolar DAL = new Terminal_Depolar();
                    DAL.IListDepoListesiYukle("");
                    //Nakliye Depo Listesini Yukle...
                    Terminal_NakliyeDepolar DAL_Nakliye = new Terminal_NakliyeDepolar();
                    DAL_Nakliye.IListDepoListesiYukle();

                    //AntrepoListesinyukle

                    Terminal_Antrepolar DAL_Antrepo = new Terminal_Antrepolar();
                    DAL_Antrepo.IListDepoListesiYukle();

                    teraziBarkodu = ws.parametreDegerOku("TERAZIBARKODU", "-1");
                    // The licence calls return strings, and only the exact text "1" turns a
                    // feature on.
                    if (ws.DinamikDepoLisansiVarmi() == "1")
                    {
                        dinamikDepoAktif = true;
                    }
                    else
                    {
                        dinamikDepoAktif = false;
                    }

                    if (ws.UretimLisansiVarmi() == "1")
                    {
                        uretimAktif = true;
                    }
                    else
                    {
                        uretimAktif = false;
                    }
                    #region Sistem Parametreleri...
                    // Most flags follow this pattern: the exact value "E" means on and anything
                    // else means off. TERAZIBARKODUVARMI instead needs "1", and
                    // SERINOELTERMINALINEGORE needs "EVET"; for example, "e" or "EVET" here would
                    // switch this flag off. The two related names are read only when the flag is
                    // on and are cleared otherwise.
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN.ToString(), "-1") == "E")
                    {
                        TEDARIKCIPARTILOTGIRILSIN = true;
                        TEDARIKCIPARTILOTTABLOSU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU.ToString(), "-1");
                        TEDARIKCIPARTILOTKOLONU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU.ToString(), "-1");
                    }
                    else
                    {
                        TEDARIKCIPARTILOTGIRILSIN = false;
                        TEDARIKCIPARTILOTTABLOSU = "";
                        TEDARIKCIPARTILOTKOLONU = "";
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SAYIMMIKTAR.ToString(), "-1") == "E")
                    {
                        sayimMiktar = true;
                    }
                    else
                    {
                        sayimMiktar = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR.ToString(), "-1") == "E")
                    {
                        yerDegistirmeMiktar = true;
                    }
                    else
                    {
                        yerDegistirmeMiktar = false;
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMA.ToString(), "-1") == "E")
                    {
                        siparisToplamaMiktar = true;
                    }
                    else
                    {
                        siparisToplamaMiktar = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IRSALIYEMIKTAR.ToString(), "-1") == "E")
                    {
                        irsaliyeMiktar = true;
                    }
                    else
                    {
                        irsaliyeMiktar = false;
                    }
                    
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.TERAZIBARKODUVARMI.ToString(), "-1") == "1")
                    {
                        teraziBarkoduUygulamasiVarmi = true;
                    }
                    else
                    {
                        teraziBarkoduUygulamasiVarmi = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SERINOELTERMINALINEGORE.ToString(), "-1") == "EVET")
                    {
                        seriNoElterminalineGoremi = true;
                    }
                    else
                    {
                        seriNoElterminalineGoremi = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN.ToString(), "-1") == "E")
                    {
                        varsayilanAdresDepoNoOlsun = true;
                    }
                    else
                    {
                        varsayilanAdresDepoNoOlsun = false;
                    }
                    // An empty value gives 0; otherwise the parameter is fetched a second time and
                    // parsed with Double.Parse under the current culture. Text that does not parse
                    // throws FormatException, and no handler in this file catches it.
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), "-1") == "")
                    {
                        malKabulTolerans = 0;
                    }
                    else
                    {
                        malKabulTolerans = Double.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), "-1"));
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), "-1") == "")
                    {
                        malSevkTolerans = 0;
                    }
                    else
                    {
                        malSevkTolerans = Double.Parse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), "-1"));
                    }

                    // An empty value stays empty and anything else is copied as is; the same
                    // two-read pattern repeats for the region and transport parameters below.
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), "-1") == "")
                    {
                        CIKISIRSALIYESIVARSAYILANSERI = "";
                    }
                    else
                    {
                        CIKISIRSALIYESIVARSAYILANSERI = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), "-1");
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN.ToString(), "-1") == "E")
                    {
                        SIPARISTOPLAMAFARKLIMUSTERIIZIN = true;
                    }
                    else
                    {
                        SIPARISTOPLAMAFARKLIMUSTERIIZIN = false;
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEONERILSIN.ToString(), "-1") == "E")
                    {
                        BOLGEONERILSIN = true;
                    }
                    else
                    {
                        BOLGEONERILSIN = false;
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU.ToString(), "-1") == "E")
                    {
                        BOLGEYERLESTIRMEZORUNLU = true;
                    }
                    else
                    {
                        BOLGEYERLESTIRMEZORUNLU = false;
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), "-1") == "")
                    {
                        BOLGEILISKITABLOSU = "";
                    }
                    else
                    {
                        BOLGEILISKITABLOSU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), "-1");
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1") == "")
                    {
                        BOLGEKOLONU = "";
                    }
                    else
                    {
                        BOLGEKOLONU = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1");
                    }

                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), "-1") == "")
                    {
                        GELENNAKLIYEDEPOKISIT = "";
                    }
                    else
                    {
                        GELENNAKLIYEDEPOKISIT = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), "-1");
                    }

                    try
                    {
                        // Any exception from the lookup falls back to the port name "COM4".
                        terminalPortNumarasi = ws.tablodanVeriOku("PORTNO", "MBTTERMINALLER", " WHERE TERMINALNO='" + terminalNo.Replace("'", "''") + "'");
                    }
                    catch
                    {
                        terminalPortNumarasi = "COM4";
                    }

                    #region UYUMEXE MIKTAR KAPALI AYARLARI

                    // Each of these flags is on only for the exact value "E".
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALIADRESYERDEGISTIRME = true;
                    }
                    else
                    {
                        UEMIKTARKAPALIADRESYERDEGISTIRME = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALIDEPOLARARASISEVK = true;
                    }
                    else
                    {
                        UEMIKTARKAPALIDEPOLARARASISEVK = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALIIRSALIYE = true;
                    }
                    else
                    {
                        UEMIKTARKAPALIIRSALIYE = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALISIPARISTOPLAMA = true;
                    }
                    else
                    {
                        UEMIKTARKAPALISIPARISTOPLAMA = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALISAYIM = true;
                    }
                    else
                    {
                        UEMIKTARKAPALISAYIM = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALINAKLIYE = true;
                    }
                    else
                    {
                        UEMIKTARKAPALINAKLIYE = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), "-1") == "E")
                    {
                        UEMIKTARKAPALISTOKVIRMAN = true;
                    }
                    else
                    {
                        UEMIKTARKAPALISTOKVIRMAN = false;
                    }
                    if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SIPARISSEVKTOLERANSMESAJCIKSINMI.ToString(), "-1") == "E")
                    {
                        SIPARISSEVKTOLERANSMESAJCIKSINMI = true;
                    }
                    else
                    {
                        SIPARISSEVKTOLERANSMESAJCIKSINMI = false;
                    }

                    #endregion UYUMEXE MIKTAR KAPALI AYARLARI

                    // Stored without checking, so it may be empty or hold whatever text the server
                    // returns.
                    OTOMATIKPARTILOTPARAMETRESI = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.OTOMATIKPARTILOTPARAMETRESI.ToString(), "-1");


                    // The raw value passes through SistemIslemleri.degerBosIse with "0", and
                    // int.Parse then throws on any non-integer result.
                    EVRAKGUNSAYISI = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                    #endregion Sistem Parametreleri...

                    Cursor.Current = Cursors.Default;
                    // The main menu runs modally; when it returns, the login form is usable again
                    // with the button re-enabled, but the statics keep the previous session's
                    // values.
                    frmTerminalAnaMenu frmAnaMenu = new frmTerminalAnaMenu();
                    frmAnaMenu.ShowDialog();
                    frmAnaMenu.Hide();
                    btnGiris.Enabled = true;
            }
        }

        /// <summary>
        /// Subscribed to the form's KeyDown in the designer; removing it requires removing that
        /// subscription too.
        /// </summary>
        private void frmGiris_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtKullaniciAdi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the user name box moves focus to the password box.
            if (e.KeyCode == Keys.Enter)
            {
                txtSifre.Focus();
            }
        }

        private void txtSifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the password box submits like the login button, including every check
                // in btnGiris_Click.
                btnGiris_Click(sender, e);
            }
        }


        private void txtKullaniciAdi_GotFocus(object sender, EventArgs e)
        {
            // The on-screen keyboard turns on when either text box gains focus; neither box turns
            // it off.
            if (inputPanel1.Enabled==false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtSifre_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void frmGiris_Activated(object sender, EventArgs e)
        {
            // Re-reads the ini file each time the form is activated, so changes saved in the
            // settings form take effect when focus returns here.
            iniOku();
        }

        private void pictureBoxAyarlar_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            // Opens the settings form without blocking (Show rather than ShowDialog), so the login
            // form stays usable while it is open.
            frmTerminalIni frm = new frmTerminalIni();
            frm.Show();
        }

        private void lblTerminalNumarasi_ParentChanged(object sender, EventArgs e)
        {
            // Runs when the label's parent changes, which InitializeComponent triggers when it
            // adds the label to panel1; each change flips the keyboard's state.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureBoxKlavye_Click(object sender, EventArgs e)
        {
            // The keyboard icon flips the keyboard between on and off.
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
            else inputPanel1.Enabled = true;
        }

        private void txtKullaniciAdi_LostFocus(object sender, EventArgs e)
        {
        }

        private void pictureKullanici_Click(object sender, EventArgs e)
        {
            // The user icon only turns the keyboard on and never turns it off.
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Click counter for the top logo; it belongs to this form instance and does not reset over
        /// time.
        /// </summary>
        int tiklamaWebServis = 0;
        private void pictureBoxUstLogo_Click(object sender, EventArgs e)
        {
            tiklamaWebServis++;
            // The third click shows the active service URL and resets the count, so clicks 3, 6, 9
            // and so on each show it.
            if (tiklamaWebServis == 3)
            {
                MessageBox.Show(WebServisUrl);
                tiklamaWebServis = 0;
            }
        }

        /// <summary>
        /// Subscribed to txtSifre.TextChanged in the designer; removing it requires removing that
        /// subscription too.
        /// </summary>
        private void txtSifre_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
