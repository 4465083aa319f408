using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Server login (frmServerGiris.btnGiris_Click) against the SQL stand-in's seeded users, and the
    /// version the web service stand-in answers to the login's check. The seeded logins are active again
    /// before and after each test (the expired DEMO trial's check locks them).
    /// </summary>
    public class SunucuGirisTestleri : IDisposable
    {
        public SunucuGirisTestleri()
        {
            Ortam.SunucuAyarlari();
            Ortam.KullanicilariGeriYukle();
        }

        public void Dispose()
        {
            Ortam.KullanicilariGeriYukle();
        }

        [Fact]
        public void SeededAdminGetsInAndTheExpiredDemoTrialLocksUsersAndTerminals()
        {
            frmServerGiris giris = new frmServerGiris();
            try
            {
                TerminalOrtami.Kontrol<TextBox>(giris, "txtKullaniciAdi").Text = "admin";
                TerminalOrtami.Kontrol<TextBox>(giris, "txtSifre").Text = "1234";
                List<string> pencereler = new List<string>();
                VallaRo.Depolar.depolistesi.Clear();
                Assert.Empty(MesajKutusu.Kapatarak(() => giris.btnGiris_Click(null, System.EventArgs.Empty), pencereler));

                Assert.Equal("admin", frmServerGiris.kullaniciAdi);
                Assert.Equal(1, KullaniciYetkileri.SUPERVISOR);
                // the session's depot list, which the label screens list
                Assert.Contains("1;MERKEZ DEPO", VallaRo.Depolar.depolistesi.Select(d => d.dep_dizi));
                Assert.Equal("", TerminalOrtami.Kontrol<Label>(giris, "lblOturumAcmaMesaji").Text);
                // The seeded DEMO company was installed more than 30 days ago: frmAna's Load deactivates
                // every user and terminal and shows the licence window, then the main window opens.
                Assert.True(frmServerGiris.ilkKurulusTarihi < DateTime.Today.AddDays(-30));
                Assert.Equal(new[] { "frmLisans" }, pencereler);
                Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTKULLANICILAR WHERE AKTIF=1")));
                Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTTERMINALLER WHERE AKTIF=1")));
                Assert.False(SistemIslemleri.kullaniciGirisKontrol("admin", "1234"));
                frmAna ana = Application.OpenForms.OfType<frmAna>().LastOrDefault();
                Assert.NotNull(ana);
                Assert.True(ana.Visible);
            }
            finally
            {
                giris.Dispose();
                AnaPencereleriKapat();
            }
        }

        /// <summary>
        /// Disposes the main windows the login opened. The login ends the program when the main
        /// window closes (FormClosed → Application.Exit), so that handler is dropped first.
        /// </summary>
        static void AnaPencereleriKapat()
        {
            FieldInfo anahtar = typeof(Form).GetField("FormClosedEvent", BindingFlags.Static | BindingFlags.NonPublic);
            foreach (frmAna ana in Application.OpenForms.OfType<frmAna>().ToList())
            {
                EventHandlerList olaylar = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ana);
                olaylar.RemoveHandler(anahtar.GetValue(null), olaylar[anahtar.GetValue(null)]);
                ana.Hide();
                ana.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheFormsMessage()
        {
            using (frmServerGiris giris = new frmServerGiris())
            {
                TerminalOrtami.Kontrol<TextBox>(giris, "txtKullaniciAdi").Text = "admin";
                TerminalOrtami.Kontrol<TextBox>(giris, "txtSifre").Text = "yanlis";
                giris.btnGiris_Click(null, System.EventArgs.Empty);

                Assert.Equal("Kullanıcı Adı ve Şifre Hatası!!!!", TerminalOrtami.Kontrol<Label>(giris, "lblOturumAcmaMesaji").Text);
                Assert.Empty(Application.OpenForms.OfType<frmAna>());
            }
        }

        [Fact]
        public void EmptyUserIsRefusedWithoutAskingTheDatabase()
        {
            string onceki = frmServerGiris.kullaniciAdi;
            frmServerGiris.connString = "Data Source=127.0.0.1,1;Initial Catalog=YOK;User ID=sa;Password=x;Connect Timeout=1";
            using (frmServerGiris giris = new frmServerGiris())
            {
                TerminalOrtami.Kontrol<TextBox>(giris, "txtKullaniciAdi").Text = "";
                TerminalOrtami.Kontrol<TextBox>(giris, "txtSifre").Text = "1234";
                giris.btnGiris_Click(null, System.EventArgs.Empty);

                Assert.Equal("", TerminalOrtami.Kontrol<Label>(giris, "lblOturumAcmaMesaji").Text);
                Assert.Equal(onceki, frmServerGiris.kullaniciAdi);
                Assert.Empty(Application.OpenForms.OfType<frmAna>());
            }
        }

        [Fact]
        public void InactiveUserIsRefused()
        {
            // kullaniciGirisKontrol asks for AKTIF=1; a user written with AKTIF=0 must not get in.
            SistemIslemleri.sqlCalistir("DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI='tst_pasif'", false, "", "");
            SistemIslemleri.sqlCalistir("INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF,ACILISFORMU) VALUES ('0','tst_pasif','99','1','',0,'SERVER')", false, "", "");
            try
            {
                Assert.True(SistemIslemleri.kullaniciVarmi("tst_pasif"));
                Assert.False(SistemIslemleri.kullaniciGirisKontrol("tst_pasif", "99"));
            }
            finally
            {
                SistemIslemleri.sqlCalistir("DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI='tst_pasif'", false, "", "");
            }
        }

        // VersiyonGuncellemeIslemleri.sqlCalistir, which the login's procedure and column update runs with no messages asked
        // for, dropped a failed script without a word; the scripts that succeed stay quiet.
        [Fact]
        public void LoginUpdateScriptThatFailsIsShown()
        {
            List<string> mesajlar = MesajKutusu.Kapatarak(() =>
            {
                VersiyonGuncellemeIslemleri.sqlCalistir("ALTER TABLE MBTYOKTABLO ADD sth_exim_kodu NVARCHAR(50) NULL", false, "", "");
                new VersiyonGuncellemeIslemleri.ProsedurVeFonksiyonGuncellemeleri().Guncelle();
            });
            Assert.Contains("MBTYOKTABLO", Assert.Single(mesajlar));
        }

        [Fact]
        public void WebServiceAnswersTheVersionsTheLoginComparesWith()
        {
            WSOtomasyon.WebService ws = new WSOtomasyon.WebService { Url = Ortam.WebServiceUrl };
            Assert.Equal(frmServerGiris.WebServiceVersion, ws.WebServiceVersion());
            Assert.Equal(frmServerGiris.programVersiyonu, ws.NorveliaDepoOtomasyonuVersiyonu());
        }
    }
}
