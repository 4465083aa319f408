using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// A walk through frmTerminalAnaMenu as the terminal login leaves it (OturumAc's pieces: user, permissions, depots,
    /// then the menu without its licence-checking Load): every control with a Click handler is clicked through its own
    /// handler and must open its screen, show the code's own message or switch the tab, without an exception. Modal
    /// windows and message boxes are noted and closed as they appear; the screens opened with Show are closed after
    /// each click. The licence flags the stand-in refuses are set as a licensed login would leave them (the walk starts
    /// the jobs behind the check); with them off, the gated buttons must answer with the code's licence message.
    /// </summary>
    public class TerminalMenuTestleri
    {
        /// <summary>The screen (type name) each button opens for the admin login.</summary>
        static readonly Dictionary<string, string> Ekranlar = new Dictionary<string, string>
        {
            { "pictureYeniMesajVar", "frmTerminalMesajlasma" },
            { "pictureYeniMesajYok", "frmTerminalMesajlasma" },
            { "pictureBoxSifreDegistir", "frmTerminalSifreDegistir" },
            { "pictureBoxAyarlar", "frmTerminalIni" },
            { "pictureBoxEvrakListesi", "frmTerminalIrsaliyeListesi" },
            { "pictureBoxBakim", "frmTerminalBakimListesi" },
            { "btnEticaretSiparisToplama", "frmTerminalEticaretSiparisBaslangic" },
            { "btnEticaretSiparisToplamaBarkodlu", "frmTerminalEticaretSiparisBaslangicBarkodlu" },
            { "btnEticaretMalKabul", "frmTerminalIrsaliyeETicaret" },
            { "btnEticaretIadeKabul", "frmTerminalIrsaliyeETicaret" },
            { "btnToptanIadeKabul", "frmTerminalIrsaliyeETicaret" },
            { "btnEticaretIadeCikisi", "frmTerminalIrsaliyeETicaret" },
            { "btnPerakendeIadeCikis", "frmTerminalIrsaliyeETicaret" },
            { "btnEticaretSayim", "frmTerminalSayimETicaret" },
            { "btnEticaretRafDegistirme", "frmTerminalYerDegistirmeETicaret" },
            { "btnEticaretDepolarArasiNakliye", "frmTerminalDepolarArasiNakliyeETicaret" },
            { "btnETicaretGelenNakliyeKontrol", "frmTerminalDepolarArasiNakliyeETicaretKontrol" },
            { "btnDepolarArasiSevkEticaret", "frmTerminalDepolarArasiSevkETicaret" },
            { "btnStokNeredeETicaret", "frmTerminalStokNeredeETicaret" },
            { "btnSevkiyatEtiketiYazdirETicaret", "frmTerminalSevkiyatEtiketi" },
            { "btnStokKartiIslemleri", "frmTerminalStokGor" },
            { "btnYeniStok", "frmTerminalYeniStok" },
            { "btnEtiketBasimIslemleri", "frmTerminalEtiketBasim" },
            { "btnEtiketStandart", "frmTerminalEtiketStandart" },
            { "btnMarketEtiketi", "frmTerminalMarketEtiketBasimi" },
            { "btnUniqueEtiketBasimIslemleri", "frmTerminalUniqueEtiketBasim" },
            { "btnBluetoothYazici", "frmTerminalStokGorBT" },
            { "btnSevkiyatEtiketiYazdir", "frmTerminalSevkiyatEtiketi" },
            { "btnDinamikDepoStokBulAnaEkran", "frmTerminalStokNerede" },
            { "btnStokVirman", "frmTerminalStokVirman" },
            { "btnPartilotKisitlama", "frmTerminalPartiLotKisit" },
            { "btnDepoSayimIslemleri", "frmTerminalDepoSayim" },
            { "btnDepoGiris", "frmTerminalDepoGirisCikis" },
            { "btnDepoCikis", "frmTerminalDepoGirisCikis" },
            { "btnDepoGirisFisi", "frmTerminalDepoGirisCikis" },
            { "btnDepoCikisFisi", "frmTerminalDepoGirisCikis" },
            { "btnDepolarArasiSiparis", "frmTerminalDepolarArasiSiparis" },
            { "btnDepolarArasiSevk", "frmTerminalDepolarArasiSevk" },
            { "btnDepolarArasiKontrolluDepoSevk", "frmTerminalKontrolluSevkiyatBaslangic" },
            { "btnDepolarArasiNakliye", "frmTerminalDepolarArasiNakliye" },
            { "btnNakliyeKontrollu", "frmTerminalKontrolluNakliyeBaslangic" },
            { "btnNakliyeKontrolsuz", "frmTerminalDepolarArasiNakliye" },
            { "btnGelenNakliyeKontrol", "frmTerminalGelenKontrolluNakliyeBaslangic" },
            { "btnAdresYerdegistirme", "frmTerminalYerDegistirme" },
            { "btnDinamikDepo", "frmTerminalStokNerede" },
            { "btnAlisIrsaliyesi", "frmTerminalIrsaliye" },
            { "btnAlisIadeIrsaliyesi", "frmTerminalIrsaliye" },
            { "btnSatisIrsaliyesi", "frmTerminalIrsaliye" },
            { "btnSatisIadeIrsaliyesi", "frmTerminalIrsaliye" },
            { "btnKontrolluMalGirisi", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnKontrolluMalGirisiIthalat", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnDisTicaretSiparisKabul", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnSiparisSevk", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnSiparisToplama", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnKonsinyeSiparisleriSevk", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnKonsinyeSiparisToplama", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnIhracatSiparisToplama", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnIhracatIrsaliyesiSevk", "frmTerminalKontrolluSiparisBaslangic" },
            { "btnSicakSatisMalKabul", "frmTerminalSiparis" },
            { "btnSiparis", "frmTerminalSiparis" },
            { "btnProformaSiparişler", "frmTerminalProforma" },
            { "btnReyonSiparisleri", "frmTerminalReyon" },
            { "btnBekleyenSiparisler", "frmTerminalBekleyenSiparisler" },
            { "btnUretim", "frmTerminalUretim" },
            { "btnFire", "frmTerminalUretim" },
            { "btnUretimeSarfVerme", "frmTerminalYerDegistirmeUretim" },
            { "btnUretimeSarfVermeKontrollu", "frmTerminalKontrolluUretimBaslangic" },
            { "btnSarfCikisiDepoFisi", "frmTerminalDepoGirisCikis" },
            { "btnSarfCikisiIadeFisi", "frmTerminalDepoGirisCikis" },
            { "btnMillilestirme", "frmTerminalMillilestirme" },
            { "btnFasonaCikisFisi", "FrmTerminalFasonGirisCikis" },
            { "btnFasondanGirisFisi", "FrmTerminalFasonGirisCikis" },
            { "btnToptanSatisFaturasi", "FrmTerminalFatura" },
            { "btnPerakendeSatisFaturasi", "FrmTerminalFatura" },
            { "btnTahsilat", "frmTerminalTahsilat" },
        };

        /// <summary>The tiles and "main menu" buttons: the tab page each one selects.</summary>
        static readonly Dictionary<string, int> Sekmeler = new Dictionary<string, int>
        {
            { "pictureBoxEticaret", 1 }, { "pictureBoxStok", 2 }, { "pictureBoxDepo", 3 }, { "pictureBoxGiris", 4 },
            { "pictureBoxCikis", 5 }, { "pictureBoxSiparis", 6 }, { "pictureBoxUretim", 7 }, { "pictureBoxFason", 8 },
            { "pictureBoxFatura", 9 }, { "btnAnaMenu", 0 }, { "btnAnaMenu2", 0 }, { "btnAnaMenu3", 0 }, { "btnAnaMenu4", 0 },
        };

        /// <summary>The code's own answers: the updater licence (refused by the stand-in) and an empty handler.</summary>
        static readonly Dictionary<string, string> Mesajlar = new Dictionary<string, string>
        {
            { "pbVersiyonGuncelle", "Versiyon Guncelleme Lisansınız Yok" },
            { "pictureBox34", null },
        };

        /// <summary>The two close buttons: they close the menu.</summary>
        static readonly string[] Kapatanlar = { "pictureKapat", "pictureBox42" };

        /// <summary>With the dynamic depot and production licences off (the stand-in's answer), the gated buttons' messages.</summary>
        static readonly Dictionary<string, string> LisansMesajlari = new Dictionary<string, string>
        {
            { "btnUretim", "Bu Modüle Ait Lisans bulunamadı." },
            { "btnFire", "Bu Modüle Ait Lisans bulunamadı." },
            { "btnSarfCikisiDepoFisi", "Bu Modüle Ait Lisans bulunamadı." },
            { "btnSarfCikisiIadeFisi", "Bu Modüle Ait Lisans bulunamadı." },
            { "btnAdresYerdegistirme", "Dinamik Depo Lisansınız Yok" },
            { "btnEticaretRafDegistirme", "Dinamik Depo Lisansınız Yok" },
            { "btnUretimeSarfVerme", "Dinamik Depo Lisansınız Yok" },
            { "btnUretimeSarfVermeKontrollu", "Dinamik Depo Lisansınız Yok" },
            { "btnDinamikDepo", "Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir." },
            { "btnDinamikDepoStokBulAnaEkran", "Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir." },
            { "btnStokNeredeETicaret", "Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir." },
            { "btnPartilotKisitlama", null },
        };

        /// <summary>What one click did.</summary>
        class Sonuc
        {
            public readonly List<string> Acilan = new List<string>();
            public readonly List<string> Mesajlar = new List<string>();
            public readonly List<string> Hatalar = new List<string>();
            public override string ToString()
            {
                return "opened [" + string.Join(", ", Acilan) + "] messages [" + string.Join(" | ", Mesajlar) + "] errors [" + string.Join(" | ", Hatalar) + "]";
            }
        }

        [Fact]
        public void EveryButtonOfTheTerminalMenuOpensItsScreenOrShowsTheCodesMessage()
        {
            // Each run gets its own folder for the ini files written below; it is deleted in the
            // finally block.
            string klasor = Ortam.YeniKlasor();
            // A random export code, for example "TX" followed by 8 upper-case hex characters, 10
            // characters in all. It can only match the row inserted below, never one left by
            // another run.
            string eximKodu = "TX" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            string hareketGuid = Guid.NewGuid().ToString();
            // These statics are changed by the login steps and the permission overrides. They are
            // saved here so the finally block can put them back for later tests in the same
            // process.
            string dizin = frmServerGiris.bulunulanDirectory, bilgisayar = frmServerGiris.bilgisayarAdi, kurulum = frmTerminalGiris.kurulumPath, terminalDosyasi = frmTerminalGiris.terminalDosyasi;
            int toptan = Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI, perakende = Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI, tahsilat = Terminal_KullaniciYetkileri.TAHSILAT;
            List<string> hatalar = new List<string>();
            // Exceptions thrown in handlers that the message loop dispatches (DoEvents, timer
            // ticks, modal loops) arrive here, not at the click's call site. Tikla clears this
            // list before each click and copies it into that click's result.
            ThreadExceptionEventHandler yakala = (s, e) => hatalar.Add(Hata(e.Exception));
            Application.ThreadException += yakala;
            // A Windows Forms timer ticks on the UI thread. It also ticks inside ShowDialog and
            // message-box loops, because those pump messages. Without it, a modal window opened by
            // a click would block the walk.
            System.Windows.Forms.Timer izleyici = new System.Windows.Forms.Timer { Interval = 30 };
            // Stays null between clicks, so a tick then does nothing. The lambda captures the
            // variable, so each new Sonuc assigned below is the one the ticks fill.
            Sonuc simdiki = null;
            izleyici.Tick += (s, e) => Izle(simdiki);
            izleyici.Start();
            try
            {
                // The login loads the permissions from the database, so the overrides below must
                // come after it or they would be overwritten.
                GirisYapilmis(klasor);
                // The invoices and collections need their own permission (SUPERVISOR does not stand in): as the
                // loader leaves them for a user who has it.
                Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI = 1;
                Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI = 1;
                Terminal_KullaniciYetkileri.TAHSILAT = 1;
                // An export registration for the nationalisation button (the menu checks it through EximKoduVarmi).
                Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_giris_depo_no,sth_cikis_depo_no,sth_exim_kodu) " +
                    "VALUES (@p0,@p1,0,12,0,13,'TXM',1,0,'STK001','320.01.001',1,8,8,@p2)", hareketGuid, DateTime.Today, eximKodu);

                List<string> hatali = new List<string>();
                List<string> tiklanan = new List<string>();
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                {
                    TabControl sekmeler = Alan<TabControl>(menu, "tabControl1");
                    // The list is taken once, before any click, from the menu's fields that have a
                    // Click handler wired.
                    foreach (Control c in Tiklanabilirler(menu))
                    {
                        // Clicking a close button disposes this menu, so those two are walked
                        // further down, each on a menu of its own.
                        if (Kapatanlar.Contains(c.Name)) continue;
                        tiklanan.Add(c.Name);
                        // The nationalisation button checks the code typed in txtEximKodu, so it
                        // is filled with the code inserted above.
                        if (c.Name == "btnMillilestirme") Alan<TextBox>(menu, "txtEximKodu").Text = eximKodu;
                        // The tab is first moved away from the one expected: tiles that select 1–9
                        // start from 0, and the "main menu" buttons that select 0 start from 1. A
                        // handler that does nothing then fails the check.
                        if (Sekmeler.ContainsKey(c.Name)) sekmeler.SelectedIndex = Sekmeler[c.Name] == 0 ? 1 : 0;
                        // Assigned before the click so that timer ticks inside modal loops record
                        // into this click's result.
                        Sonuc sonuc = simdiki = new Sonuc();
                        Tikla(c, sonuc, hatalar);
                        simdiki = null;

                        string ekran, mesaj;
                        int sekme;
                        // Exceptions are checked first, whatever list the control is in. A control
                        // with a Click handler that no list names fails the walk until it is added
                        // to a list.
                        if (sonuc.Hatalar.Count > 0)
                            hatali.Add(c.Name + ": " + sonuc);
                        else if (Ekranlar.TryGetValue(c.Name, out ekran))
                        {
                            // Contains, not equality: the click may also show message boxes or
                            // open other windows; only the expected screen has to be among them.
                            if (!sonuc.Acilan.Contains(ekran)) hatali.Add(c.Name + " should open " + ekran + ": " + sonuc);
                        }
                        else if (Sekmeler.TryGetValue(c.Name, out sekme))
                        {
                            // A tab button must only switch the tab: no window and no message box.
                            if (sekmeler.SelectedIndex != sekme || sonuc.Acilan.Count + sonuc.Mesajlar.Count > 0) hatali.Add(c.Name + " should select tab " + sekme + ": tab " + sekmeler.SelectedIndex + ", " + sonuc);
                        }
                        else if (Mesajlar.TryGetValue(c.Name, out mesaj))
                        {
                            // A null entry means the click must stay silent. Otherwise exactly
                            // that one text must appear, and no window.
                            if (sonuc.Acilan.Count > 0 || !sonuc.Mesajlar.SequenceEqual(mesaj == null ? new string[0] : new[] { mesaj })) hatali.Add(c.Name + " should say '" + mesaj + "': " + sonuc);
                        }
                        else hatali.Add(c.Name + " is not in the walk's lists: " + sonuc);
                    }

                    // The gated buttons with the licence flags as the stand-in answers them.
                    frmTerminalGiris.dinamikDepoAktif = false;
                    frmTerminalGiris.uretimAktif = false;
                    foreach (KeyValuePair<string, string> gecit in LisansMesajlari)
                    {
                        Sonuc sonuc = simdiki = new Sonuc();
                        Tikla(Alan<Control>(menu, gecit.Key), sonuc, hatalar);
                        simdiki = null;
                        // A null message means no box at all. Otherwise exactly one box whose text
                        // begins with the expected words, and no window.
                        if (sonuc.Hatalar.Count > 0 || sonuc.Acilan.Count > 0 || sonuc.Mesajlar.Count != (gecit.Value == null ? 0 : 1) || (gecit.Value != null && !sonuc.Mesajlar[0].StartsWith(gecit.Value)))
                            hatali.Add(gecit.Key + " without the licence should say '" + gecit.Value + "': " + sonuc);
                    }
                }

                // The close buttons close the menu (a fresh one each).
                foreach (string ad in Kapatanlar)
                {
                    // A fresh menu each time, because the click disposes it. Calling Dispose again
                    // on an already disposed form does nothing.
                    frmTerminalAnaMenu menu = TerminalOrtami.Menu();
                    tiklanan.Add(ad);
                    Sonuc sonuc = simdiki = new Sonuc();
                    Tikla(Alan<Control>(menu, ad), sonuc, hatalar);
                    simdiki = null;
                    // The menu counts as closed only when the click has left it disposed.
                    if (sonuc.Hatalar.Count > 0 || !menu.IsDisposed) hatali.Add(ad + " should close the menu: " + sonuc);
                    menu.Dispose();
                }

                // Every name in the lists must have been clicked, so a renamed or unwired control
                // fails here instead of dropping out of the walk unnoticed.
                foreach (string ad in Ekranlar.Keys.Concat(Sekmeler.Keys).Concat(Mesajlar.Keys).Concat(Kapatanlar))
                    if (!tiklanan.Contains(ad)) hatali.Add(ad + " is not a control of the menu with a Click handler");
                // The lists name 92 controls: 75 screens, 13 tabs, 2 messages and 2 close buttons.
                // The walk must reach more than 90.
                Assert.True(tiklanan.Count > 90, "controls clicked: " + tiklanan.Count);
                Assert.True(hatali.Count == 0, string.Join(Environment.NewLine, hatali));
            }
            finally
            {
                // The timer is stopped before the leftover windows are disposed, so Izle does not
                // run on forms that are being torn down. Application.ThreadException is static, so
                // the handler is removed to keep it out of later tests.
                izleyici.Stop();
                izleyici.Dispose();
                Application.ThreadException -= yakala;
                // ToList takes a snapshot first, because disposing a form removes it from
                // OpenForms during the loop. Only windows whose type's namespace starts with "WS"
                // are closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace != null && f.GetType().Namespace.StartsWith("WS")).ToList())
                    try { f.Hide(); f.Dispose(); } catch { }
                Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI = toptan;
                Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI = perakende;
                Terminal_KullaniciYetkileri.TAHSILAT = tahsilat;
                frmTerminalGiris.dinamikDepoAktif = false;
                frmTerminalGiris.uretimAktif = false;
                frmServerGiris.bulunulanDirectory = dizin;
                frmServerGiris.bilgisayarAdi = bilgisayar;
                frmTerminalGiris.kurulumPath = kurulum;
                frmTerminalGiris.terminalDosyasi = terminalDosyasi;
                // Cleanup failures are swallowed so they cannot hide the assertion that failed.
                try { Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=@p0", hareketGuid); } catch { }
                try { Directory.Delete(klasor, true); } catch { }
            }
        }

        /// <summary>
        /// What frmTerminalGiris.OturumAc leaves behind its licence check, through the same pieces: the terminal's ini,
        /// user, permissions, depot / transit / bonded depot lists; the server settings for the screens that reach the
        /// SQL connection (the market label screen); the dynamic depot and production flags as a licensed login sets them.
        /// </summary>
        static void GirisYapilmis(string klasor)
        {
            // The server settings come first; the screens that reach the SQL connection read them.
            Ortam.SunucuAyarlari();
            frmServerGiris.bulunulanDirectory = klasor;
            frmServerGiris.bilgisayarAdi = "TESTCIHAZ";
            frmTerminalGiris.kurulumPath = klasor + "\\norveliaMobile.ini";
            frmTerminalGiris.terminalDosyasi = klasor + "\\terminalMobile.ini";
            // The ini holds the service URL, terminal number 1 and a terminal name on separate
            // lines, matching the values set just below.
            File.WriteAllText(Path.Combine(klasor, "norveliaMobile.ini"), Ortam.WebServiceUrl + "\n1\nNorvelia Test Terminali\n");
            frmTerminalGiris.WebServisUrl = Ortam.WebServiceUrl;
            frmTerminalGiris.terminalNo = "1";
            frmTerminalGiris.GetDeviceID = "TESTCIHAZ";
            frmTerminalGiris.kullaniciAdi = "admin";
            frmTerminalGiris.sifre = "1234";
            frmTerminalGiris.EVRAKSERIONEK = "";
            frmTerminalGiris.seriNoElterminalineGoremi = false;
            frmTerminalGiris.teraziBarkoduUygulamasiVarmi = false;
            // The permissions are loaded for kullaniciAdi, so the user name must be set before
            // this call.
            Terminal_KullaniciYetkileri.KullaniciYetkileriniYukle();
            // The screen expectations in Ekranlar assume supervisor rights.
            Assert.Equal(1, Terminal_KullaniciYetkileri.SUPERVISOR);
            new Terminal_Depolar().IListDepoListesiYukle("");
            new Terminal_NakliyeDepolar().IListDepoListesiYukle();
            new Terminal_Antrepolar().IListDepoListesiYukle();
            // Set last, after the lists load, as a login that holds both licences leaves them.
            frmTerminalGiris.dinamikDepoAktif = true;
            frmTerminalGiris.uretimAktif = true;
        }

        /// <summary>The menu's controls with something wired to their Click, in field order.</summary>
        static List<Control> Tiklanabilirler(frmTerminalAnaMenu menu)
        {
            // The static key under which Control stores its Click handlers. Two field names are
            // tried. If neither exists, GetValue is called on null and the test stops before any
            // click.
            object anahtar = (typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic)
                              ?? typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)).GetValue(null);
            // Component.Events is the list in which the handlers are stored under that key.
            PropertyInfo olaylar = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
            // Only fields whose value is a non-null, non-Form control with at least one Click
            // handler are kept.
            return typeof(frmTerminalAnaMenu).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(f => f.GetValue(menu) as Control)
                .Where(c => c != null && !(c is Form) && ((EventHandlerList)olaylar.GetValue(c))[anahtar] != null)
                .ToList();
        }

        /// <summary>Raises the control's Click (its wired handlers run), lets what it opened load, notes it and closes it.</summary>
        static void Tikla(Control c, Sonuc sonuc, List<string> hatalar)
        {
            // This list is shared with the ThreadException handler. Clearing it here means only
            // this click's exceptions are counted.
            hatalar.Clear();
            // Snapshot of the open windows, so anything not in it afterwards was opened by this
            // click.
            HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            try
            {
                // OnClick raises Click with every wired handler, as a user click would. Exceptions
                // thrown synchronously come wrapped in TargetInvocationException, and Hata unwraps
                // them.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            }
            catch (Exception e)
            {
                sonuc.Hatalar.Add(Hata(e));
            }
            Stopwatch sure = Stopwatch.StartNew();
            // The loop pumps messages for at least 60 ms, so new windows run their Load and Shown
            // handlers and the timer gets to tick.
            do { Application.DoEvents(); Thread.Sleep(10); } while (sure.ElapsedMilliseconds < 60);
            // One more pass catches windows that opened after the last tick.
            Izle(sonuc);
            // Windows still open after Izle that were not there before the click are hidden and
            // disposed.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f)).ToList())
            {
                try { f.Hide(); f.Dispose(); }
                catch (Exception e) { sonuc.Hatalar.Add(f.GetType().Name + " closing: " + Hata(e)); }
            }
            // Exceptions raised through the message loop during this click are added last.
            sonuc.Hatalar.AddRange(hatalar);
        }

        /// <summary>
        /// On the UI thread (a timer, so it runs inside the modal loops a click starts): notes and closes every message
        /// box, then every window the click opened (a window only when no box is open, so none closes in its own Load).
        /// </summary>
        static void Izle(Sonuc sonuc)
        {
            // Null between clicks, so ticks between clicks do nothing.
            if (sonuc == null) return;
            // The menu is never closed here. A window whose handle is not yet created has not run
            // its Load, so it is left alone until it has.
            List<Form> acik = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.IsHandleCreated && !(f is frmTerminalAnaMenu)).ToList();
            // Message boxes are recognised by type name. Their text is read from msgbox_text when
            // that field exists, otherwise from the window title.
            List<Form> kutular = acik.Where(f => f.GetType().Name == "MessageBoxForm").ToList();
            foreach (Form kutu in kutular)
            {
                // The Tag mark stops a box that is still closing on the next tick from being
                // counted twice.
                if (kutu.Tag as string == "kapatildi") continue;
                kutu.Tag = "kapatildi";
                FieldInfo alan = kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                sonuc.Mesajlar.Add(alan != null ? Convert.ToString(alan.GetValue(kutu)) : kutu.Text);
                kutu.DialogResult = DialogResult.OK;
                kutu.Close();
            }
            // While any box is open, no window is closed in the same pass, so a window showing a
            // box from its own Load is not closed under it.
            if (kutular.Count > 0) return;
            foreach (Form f in acik)
            {
                if (!f.Visible) continue;
                // The "goruldu" mark lists a window only once, even if it takes several ticks to
                // close.
                if (f.Tag as string != "goruldu") sonuc.Acilan.Add(f.GetType().Name);
                f.Tag = "goruldu";
                try { f.Close(); }
                catch (Exception e) { sonuc.Hatalar.Add(f.GetType().Name + " closing: " + Hata(e)); }
            }
        }

        /// <summary>
        /// Searches public and non-public instance fields of the runtime type. A missing field
        /// fails with its name. A field of the wrong type throws InvalidCastException.
        /// </summary>
        static T Alan<T>(object o, string ad) where T : class
        {
            FieldInfo alan = o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(alan != null, o.GetType().Name + " has no field " + ad);
            return (T)alan.GetValue(o);
        }

        static string Hata(Exception e)
        {
            // Unwraps the reflection wrapper so the message names the handler's own exception. The
            // stack trace is kept for locating it.
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e.GetType().Name + ": " + e.Message + " " + e.StackTrace;
        }

        static void Sql(string sql, params object[] degerler)
        {
            using (SqlConnection c = new SqlConnection(Ortam.ConnString))
            {
                c.Open();
                SqlCommand k = new SqlCommand(sql, c);
                for (int i = 0; i < degerler.Length; i++) k.Parameters.AddWithValue("@p" + i, degerler[i]);
                k.ExecuteNonQuery();
            }
        }
    }
}
