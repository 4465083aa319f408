using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// A walk through WS.frmAna as the admin login sees it behind the DEMO trial check (the seeded
    /// trial has run out: the Load's check shows frmLisans, and the test makes the seeded logins
    /// active again): every menu item with a Click handler is clicked in turn and must open its
    /// screen or show the code's own message (licence refused) without an exception (but the
    /// updater's start, with no updater beside the tests); then frmAna's buttons are pressed on
    /// the shipments tab.
    /// Message boxes and modal windows are answered (closed) as they appear; the screens opened are
    /// closed again after each click.
    /// </summary>
    public class AnaMenuTestleri
    {
        /// <summary>What the walk saw after one click.</summary>
        class Sonuc
        {
            public List<string> Acilan = new List<string>();
            public List<string> Mesajlar = new List<string>();
            public List<string> Hatalar = new List<string>();
            public bool BosMu { get { return Acilan.Count == 0 && Mesajlar.Count == 0; } }
            public override string ToString()
            {
                return "opened [" + string.Join(", ", Acilan) + "] messages [" + string.Join(" | ", Mesajlar) + "] errors [" + string.Join(" | ", Hatalar) + "]";
            }
        }

        /// <summary>The screen (type name) each menu item opens for the admin login.</summary>
        static readonly Dictionary<string, string> Ekranlar = new Dictionary<string, string>
        {
            { "yetkilendirmelerToolStripMenuItem", "frmYetkilendirmeler" },
            { "kullanıcıTanımlamalarıToolStripMenuItem", "frmKullanicilar" },
            { "adresTanımlarıToolStripMenuItem", "frmAdresTanimlari" },
            { "yazıcıTanımlarıToolStripMenuItem", "frmTerminalTanimlari" },
            { "terminalTanımlarıToolStripMenuItem", "frmTerminalTanimlari" },
            { "sistemParametreleriToolStripMenuItem", "frmSistemParametreleri" },
            { "partiLotTanımlarıToolStripMenuItem", "frmPartiLotKartlari" },
            { "yeniŞirketKurulumuToolStripMenuItem", "frmKurulum" },
            { "mesajlaşmaİşlemleriToolStripMenuItem", "frmMesajlasma" },
            { "offlineDepoSistemiİçinDBOlusturToolStripMenuItem", "frmOfflineTerminalDBOlustur" },
            { "firmaLisansKontrolToolStripMenuItem", "frmLisansKontrol" },
            { "talepYadaDestekGönderToolStripMenuItem", "frmTalepIstekGonder" },
            { "adresSayımlarıToolStripMenuItem", "frmSayimDuzeltme" },
            { "mikrodanDepoEşitlemeToolStripMenuItem", "frmDepoKesinlestirme" },
            { "ürünÇıkışFormuToolStripMenuItem", "frmUrunCikisFormu" },
            { "satışSatınalmaSiparişHavuzuToolStripMenuItem", "frmSatisSatinalmaSiparisHavuzu" },
            { "yeniAçılanPartiLotKartlarıToolStripMenuItem", "frmPartiLotTakip" },
            { "etiketBasınİşlemleriToolStripMenuItem", "frmEtiketBasimAlba" },
            { "sevkiyatEtiketleriToolStripMenuItem", "frmSevkiyatEtiketleri" },
            { "fiyatDeğişiklikleriEtiketiYazToolStripMenuItem", "frmFiyatDegisikligiEtiketiYaz" },
            { "toolStripMenuItem4", "frmFiyatDegisikligiEtiketiYaz" },
            { "sablonAtamaToolStripMenuItem", "frmKayitliSablonlar" },
            { "rafEtiketiTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "rafEtiketiDikTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "sevkiyatEtiketiTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "siparişTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "irsaliyeTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "dATTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "faturaTasarımToolStripMenuItem", "ReportDesignerStandInForm" },
            { "lüEtiketToolStripMenuItem", "ReportDesignerStandInForm" },
            { "liEtiketToolStripMenuItem", "ReportDesignerStandInForm" },
            { "büyükEtiketToolStripMenuItem", "ReportDesignerStandInForm" },
            { "küçükEtiketToolStripMenuItem", "ReportDesignerStandInForm" },
            { "dağıtıcıEtiketiToolStripMenuItem", "ReportDesignerStandInForm" },
            { "şablonTasarımlarıToolStripMenuItem", "frmKayitliSablonlar" },
            { "toolStripMenuItem2", "frmKayitliSablonlar" },
            { "serbestRaporDizaynToolStripMenuItem", "frmSerbestRaporDizayn" },
            { "raporlarToolStripMenuItem1", "frmSerbestRaporlar" },
            { "toolStripMenuItem3", "frmSKTRaporu" },
            { "sevkiyatListesiToolStripMenuItem", "frmSevkiyatListesi" },
            { "sevkiyatRaporuToolStripMenuItem", "frmSevkiyatRaporu" },
            { "adresRaporuToolStripMenuItem", "frmDevexRapor" },
            { "satışSatınalmaStokDetaylıRaporToolStripMenuItem", "frmSiparisDetayliRapor" },
            { "toolStripMenuItem5", "frmStokHareketRaporu" },
            { "toolStripMenuItem6", "frmPatronRaporu" },
        };

        /// <summary>The items that answer with the code's own message instead of a screen.</summary>
        static readonly Dictionary<string, string> Mesajlar = new Dictionary<string, string>
        {
            // The licence stand-in refuses, so the three updates stay closed.
            { "serverUygulamasınıGüncelleToolStripMenuItem", "Versiyon Guncelleme Lisansınız Yok" },
            { "webServisiGüncelleToolStripMenuItem", "Versiyon Guncelleme Lisansınız Yok" },
            { "androidWebAPIGüncelleToolStripMenuItem", "Versiyon Guncelleme Lisansınız Yok" },
        };

        /// <summary>The items whose handler fails here: no VersiyonGuncelleme.exe beside the tests for Process.Start.</summary>
        static readonly Dictionary<string, string> Istisnalar = new Dictionary<string, string>
        {
            { "sürümGüncellemeToolStripMenuItem", "Win32Exception" },
        };

        /// <summary>
        /// The items whose handler does nothing here: empty handlers, the licence entry that opens
        /// only on the listed machine names, and the pallet reservation of "ANL" databases.
        /// </summary>
        static readonly string[] Sessizler =
        {
            "gToolStripMenuItem", "sayımKesinleştirmeToolStripMenuItem", "lisansTanımlamaİşlemiToolStripMenuItem", "tallaTorPaletRezervasyonToolStripMenuItem"
        };

        [Fact]
        public void EveryMenuItemOfTheMainWindowOpensItsScreenOrShowsTheCodesMessage()
        {
            string kullanici = frmServerGiris.kullaniciAdi, sifre = frmServerGiris.sifre, veriTabani = frmServerGiris.veriTabaniAdi;
            string dizin = frmServerGiris.bulunulanDirectory;
            frmServerGiris.bulunulanDirectory = Ortam.YeniKlasor(); // the program's folder: some screens write files there
            Ortam.OturumAc("admin", "1234");
            Assert.Equal(1, KullaniciYetkileri.SUPERVISOR);

            List<string> hatalar = new List<string>();
            ThreadExceptionEventHandler yakala = (s, e) => { lock (hatalar) hatalar.Add(Hata(e.Exception)); };
            Application.ThreadException += yakala;
            Izleyici izleyici = new Izleyici();
            frmAna ana = new frmAna();
            try
            {
                izleyici.Bilinen(ana);
                Sonuc acilis = Tikla(izleyici, hatalar, () => ana.Show());
                Ortam.KullanicilariGeriYukle();
                Assert.True(acilis.Hatalar.Count == 0 && acilis.Acilan.SequenceEqual(new[] { "frmLisans" }), "frmAna's Load: " + acilis);
                // The walk is about the menu: the print / dashboard timers are stopped.
                foreach (System.Windows.Forms.Timer t in new[] { ana.timerYazdirma, ana.timerDashBoard, ana.timerEtiketleriSil, ana.timerSerilerdenIrsaliyeOlustur, ana.timerStokOzetGuncelleme })
                    t.Enabled = false;

                List<string> hatali = new List<string>();
                List<string> tiklanan = new List<string>();
                foreach (ToolStripMenuItem oge in Ogeler(ana.menuStrip1.Items))
                {
                    if (!IsleyicisiVar(oge)) continue;
                    tiklanan.Add(oge.Name);
                    Sonuc sonuc = Tikla(izleyici, hatalar, () => oge.PerformClick());
                    string beklenen;
                    if (Istisnalar.TryGetValue(oge.Name, out beklenen))
                    {
                        if (sonuc.Hatalar.Count != 1 || !sonuc.Hatalar[0].StartsWith(beklenen + ":")) hatali.Add(oge.Name + " should fail with " + beklenen + ": " + sonuc);
                    }
                    else if (sonuc.Hatalar.Count > 0)
                        hatali.Add(oge.Name + ": " + sonuc);
                    else if (Ekranlar.TryGetValue(oge.Name, out beklenen))
                    {
                        if (!sonuc.Acilan.Contains(beklenen)) hatali.Add(oge.Name + " should open " + beklenen + ": " + sonuc);
                    }
                    else if (Mesajlar.TryGetValue(oge.Name, out beklenen))
                    {
                        if (!sonuc.Mesajlar.SequenceEqual(new[] { beklenen }) || sonuc.Acilan.Count > 0) hatali.Add(oge.Name + " should say '" + beklenen + "': " + sonuc);
                    }
                    else if (Sessizler.Contains(oge.Name))
                    {
                        if (!sonuc.BosMu) hatali.Add(oge.Name + " should do nothing here: " + sonuc);
                    }
                    else hatali.Add(oge.Name + " is not in the walk's lists: " + sonuc);
                }
                // Every listed item is in the menu and has its handler.
                foreach (string ad in Ekranlar.Keys.Concat(Mesajlar.Keys).Concat(Istisnalar.Keys).Concat(Sessizler))
                    if (!tiklanan.Contains(ad)) hatali.Add(ad + " is not a menu item with a Click handler");

                // The buttons, on the shipments tab where the preview, print and export buttons act.
                ana.tabControl1.SelectedIndex = 3;
                foreach (Button dugme in Kontroller(ana).OfType<Button>().ToList())
                {
                    Sonuc sonuc = Tikla(izleyici, hatalar, () => dugme.PerformClick());
                    if (sonuc.Hatalar.Count > 0) hatali.Add(dugme.Name + ": " + sonuc);
                    if (dugme == ana.btnOnIzleme && sonuc.Acilan.Count != 1) hatali.Add("btnOnIzleme should open the grid's preview: " + sonuc);
                    if (dugme.Name.StartsWith("btn") && new[] { "PDF", "CSV", "RTF", "XLS", "XLSX", "HTML", "TXT" }.Contains(dugme.Text) && !sonuc.Acilan.Contains("DialogForm"))
                        hatali.Add(dugme.Name + " should ask for the file: " + sonuc);
                }

                Assert.True(hatali.Count == 0, string.Join(Environment.NewLine, hatali));
            }
            finally
            {
                izleyici.Dur();
                Application.ThreadException -= yakala;
                ana.Close();
                ana.Dispose();
                frmServerGiris.kullaniciAdi = kullanici;
                frmServerGiris.sifre = sifre;
                frmServerGiris.veriTabaniAdi = veriTabani;
                frmServerGiris.bulunulanDirectory = dizin;
                KullaniciYetkileri.KullaniciYetkileriniYukle();
            }
        }

        /// <summary>
        /// Runs one click and lets the windows it opened load; notes what opened (modal windows
        /// are noted and closed by the watcher), the boxes shown and any exception, then closes
        /// what opened.
        /// </summary>
        static Sonuc Tikla(Izleyici izleyici, List<string> hatalar, Action tikla)
        {
            Sonuc sonuc = new Sonuc();
            lock (hatalar) hatalar.Clear();
            HashSet<Form> onceki = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            izleyici.Basla(sonuc);
            try
            {
                tikla();
            }
            catch (Exception e)
            {
                lock (sonuc) sonuc.Hatalar.Add(Hata(e));
            }
            Bekle(100);
            List<Form> acilan = Application.OpenForms.Cast<Form>().Where(f => !onceki.Contains(f) && !izleyici.BilinenMi(f) && f.GetType().Name != "MessageBoxForm").ToList();
            izleyici.Bitir();
            foreach (Form f in acilan)
            {
                lock (sonuc) sonuc.Acilan.Add(f.GetType().Name);
                izleyici.Bilinen(f);
                try { f.Close(); f.Dispose(); }
                catch (Exception e) { sonuc.Hatalar.Add(f.GetType().Name + " closing: " + Hata(e)); }
            }
            Bekle(20);
            lock (hatalar) sonuc.Hatalar.AddRange(hatalar);
            return sonuc;
        }

        static void Bekle(int ms)
        {
            Stopwatch sure = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (sure.ElapsedMilliseconds < ms);
        }

        static string Hata(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e.GetType().Name + ": " + e.Message + " " + e.StackTrace;
        }

        static IEnumerable<ToolStripMenuItem> Ogeler(ToolStripItemCollection ogeler)
        {
            foreach (ToolStripMenuItem oge in ogeler.OfType<ToolStripMenuItem>())
            {
                yield return oge;
                foreach (ToolStripMenuItem alt in Ogeler(oge.DropDownItems)) yield return alt;
            }
        }

        static IEnumerable<Control> Kontroller(Control kap)
        {
            foreach (Control c in kap.Controls)
            {
                yield return c;
                foreach (Control alt in Kontroller(c)) yield return alt;
            }
        }

        /// <summary>True when something is wired to the item's Click (ToolStripItem keeps it under its ClickEvent key).</summary>
        static bool IsleyicisiVar(ToolStripItem oge)
        {
            FieldInfo anahtar = typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(anahtar != null, "ToolStripItem has no ClickEvent key");
            EventHandlerList olaylar = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oge);
            return olaylar[anahtar.GetValue(null)] != null;
        }

        /// <summary>
        /// A watcher thread that answers every message box (noting its text) and closes every
        /// modal window that a click shows (noting its type), as MesajKutusu does for boxes.
        /// </summary>
        class Izleyici
        {
            readonly HashSet<Form> bilinen = new HashSet<Form>();
            readonly Thread is_;
            Sonuc sonuc;
            volatile bool dur;

            public Izleyici()
            {
                is_ = new Thread(Calis);
                is_.IsBackground = true;
                is_.Start();
            }

            public void Bilinen(Form f) { lock (bilinen) bilinen.Add(f); }
            public bool BilinenMi(Form f) { lock (bilinen) return bilinen.Contains(f); }
            public void Basla(Sonuc s) { Volatile.Write(ref sonuc, s); }
            public void Bitir() { Volatile.Write(ref sonuc, null); }
            public void Dur() { dur = true; is_.Join(); }

            void Calis()
            {
                while (!dur)
                {
                    Form[] acik;
                    try { acik = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { acik = new Form[0]; }
                    Sonuc s = Volatile.Read(ref sonuc);
                    foreach (Form f in acik)
                    {
                        if (s == null || !f.IsHandleCreated) continue;
                        bool kutu = f.GetType().Name == "MessageBoxForm";
                        bool modal;
                        try { modal = f.Modal; } catch (Exception) { modal = false; }
                        lock (bilinen)
                        {
                            if (bilinen.Contains(f) || !(kutu || modal)) continue;
                            bilinen.Add(f);
                        }
                        lock (s)
                        {
                            if (kutu) s.Mesajlar.Add(Metin(f));
                            else s.Acilan.Add(f.GetType().Name);
                        }
                        f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = DialogResult.Cancel; f.Close(); });
                    }
                    Thread.Sleep(20);
                }
            }

            static string Metin(Form kutu)
            {
                FieldInfo alan = kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                return alan != null ? Convert.ToString(alan.GetValue(kutu)) : kutu.Text;
            }
        }
    }
}
