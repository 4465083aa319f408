using System;
using System.IO;
using System.Linq;

namespace WS.Tests
{
    /// <summary>
    /// Where the tests find the stand-ins that stubs/start.sh starts (the same addresses as the shipped ini files).
    /// </summary>
    public static class Ortam
    {
        public const string ConnString = "Data Source=127.0.0.1,14330;Initial Catalog=NORVELIA_DEMO;User ID=sa;Password=stub";
        public const string WebServiceUrl = "http://127.0.0.1:8085/WSOtomasyon/WebService.asmx";
        public const string WebServiceUrlOffline = "http://127.0.0.1:8085/WSOtomasyonOffline/WebService.asmx";

        /// <summary>The stand-ins' folder (printer output, database file).</summary>
        public static string StubDir
        {
            get { return Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR") ?? "/tmp/norvelia"; }
        }

        /// <summary>Points the server program's statics at the stand-ins, as frmServerGiris.iniOku does from norveliaV17.ini.</summary>
        public static void SunucuAyarlari()
        {
            frmServerGiris.connString = ConnString;
            frmServerGiris.webServiceUrl = WebServiceUrl;
            frmServerGiris.webServiceUrlOffline = WebServiceUrlOffline;
        }

        /// <summary>
        /// The session values frmServerGiris.OturumAc sets for a good login before it opens frmAna, whose Load then
        /// runs the DEMO trial check (the seeded company's trial has run out): tests of frmAna's jobs start here.
        /// </summary>
        public static void OturumAc(string kullanici, string sifre)
        {
            SunucuAyarlari();
            frmServerGiris.veriTabaniAdi = "NORVELIA_DEMO";
            frmServerGiris.kullaniciAdi = kullanici;
            frmServerGiris.sifre = sifre;
            KullaniciYetkileri.KullaniciYetkileriniYukle();
            frmServerGiris.ilkKurulusTarihi = SistemIslemleri.LisansTarihi();
        }

        /// <summary>The seeded logins (admin/1234, depo/1234, 2/1234, terminal 1) active again after the expired trial's check locked them.</summary>
        public static void KullanicilariGeriYukle()
        {
            TerminalOrtami.Sql("UPDATE MBTKULLANICILAR SET SIFRE=@p0, AKTIF=1 WHERE KULLANICIADI IN (@p1, @p2, @p3)", "1234", "admin", "depo", "2");
            TerminalOrtami.Sql("UPDATE MBTTERMINALLER SET AKTIF=1 WHERE TERMINALNO=@p0", "1");
        }

        /// <summary>Opens a screen as frmAna's menu item does (its handler, on a main window whose Load has not run) and
        /// hands back the screen it opened.</summary>
        public static T MenudenAc<T>(string isleyici) where T : System.Windows.Forms.Form
        {
            using (frmAna ana = new frmAna())
                Xunit.Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(ana, isleyici, ana, EventArgs.Empty)));
            return System.Windows.Forms.Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A new empty folder for a test's files.</summary>
        public static string YeniKlasor()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "ws-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            return klasor;
        }
    }
}
