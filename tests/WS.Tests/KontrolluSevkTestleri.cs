using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The controlled order starts of frmTerminalAnaMenu (frmTerminalKontrolluSiparisBaslangic), through the menu's own
    /// handler behind the terminal's licence check: the start is shown modally as the menu shows it, an order is searched,
    /// ticked and carried on with the button the user sees to frmTerminalKontrolluSevk, where its stock is read and saved.
    /// A timer on the UI thread (it runs inside the modal loops) takes each step when its window is up and answers the
    /// message boxes.
    /// </summary>
    public class KontrolluSevkTestleri
    {
        /// <summary>Steps to take in modal windows, each when a window of its type is shown and no message box is open.</summary>
        sealed class ModalSurucu : IDisposable
        {
            readonly Timer zamanlayici = new Timer { Interval = 50 };
            readonly Queue<KeyValuePair<Type, Action<Form>>> adimlar = new Queue<KeyValuePair<Type, Action<Form>>>();
            readonly DateTime sonZaman = DateTime.Now.AddSeconds(60);
            public readonly List<string> Mesajlar = new List<string>();
            public Exception Hata;

            public ModalSurucu()
            {
                zamanlayici.Tick += Tik;
                zamanlayici.Start();
            }

            public void Adim<T>(Action<T> islem) where T : Form
            {
                adimlar.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => islem((T)f)));
            }

            public int KalanAdim { get { return adimlar.Count; } }

            void Tik(object s, EventArgs e)
            {
                Form[] acik = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.IsHandleCreated).ToArray();
                Form[] kutular = acik.Where(f => f.GetType().Name == "MessageBoxForm").ToArray();
                foreach (Form kutu in kutular.Where(f => f.Tag as string != "kapatildi"))
                {
                    kutu.Tag = "kapatildi";
                    FieldInfo alan = kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Mesajlar.Add(alan != null ? Convert.ToString(alan.GetValue(kutu)) : kutu.Text);
                    kutu.DialogResult = DialogResult.OK;
                    kutu.Close();
                }
                if (Hata != null || DateTime.Now > sonZaman)
                {
                    if (Hata == null) Hata = new TimeoutException("steps left: " + adimlar.Count + ", messages: " + string.Join(" | ", Mesajlar));
                    foreach (Form f in acik.Where(f => f.GetType().Namespace == "WS" && f.Visible)) f.Close();
                    return;
                }
                if (kutular.Length > 0 || adimlar.Count == 0) return;
                KeyValuePair<Type, Action<Form>> adim = adimlar.Peek();
                Form pencere = acik.LastOrDefault(f => adim.Key.IsInstanceOfType(f) && f.Visible);
                if (pencere == null) return;
                adimlar.Dequeue();
                pencere.BeginInvoke((MethodInvoker)delegate
                {
                    try { adim.Value(pencere); }
                    catch (Exception hata) { Hata = hata; }
                });
            }

            public void Dispose()
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
            }
        }

        /// <summary>The menu as the terminal login creates it, its licence-checking Load not run (as TerminalMenuTestleri).</summary>
        static frmTerminalAnaMenu Menu()
        {
            frmTerminalAnaMenu menu = new frmTerminalAnaMenu();
            TerminalOrtami.Alan<WSOtomasyon.WebService>(menu, "ws").Url = frmTerminalGiris.WebServisUrl;
            TerminalOrtami.Alan<Timer>(menu, "timerOturumKontrol").Enabled = false;
            return menu;
        }

        /// <summary>On the start screen: the customer's orders of the day listed, the order ticked, its lines shown.</summary>
        static void SiparisiSec(frmTerminalBekleyenSiparisler frm, string musteri, string seri)
        {
            TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = musteri;
            TerminalOrtami.Kontrol<CheckBox>(frm, "chkOnayli").Checked = false;
            TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtPBaslangic").Value = DateTime.Today.AddDays(-1);
            TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtpBitis").Value = DateTime.Today.AddDays(1);
            TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
            ListViewItem siparis = TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == seri);
            siparis.Checked = true;
            TerminalOrtami.Cagir(frm, "btnEvrakMasterSec_Click", null, EventArgs.Empty);
            Assert.Single(TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>());
        }

        /// <summary>The button the user sees at the top of the order's lines tab.</summary>
        static Button DevamButonu(frmTerminalBekleyenSiparisler frm)
        {
            return (Button)TerminalOrtami.Kontrol<TabPage>(frm, "tabPage2").GetChildAtPoint(new Point(300, 25), GetChildAtPointSkip.Invisible);
        }

        [Fact]
        public void OrderShippingCarriesTheTickedOrderToItsSavedDispatchLines()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                stok.Giris(1, 20);
                string seri = "TV" + stok.Kod.Substring(2, 4);
                Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, stok.Kod, 5, 1, "", 0, 0)[0]);
                TerminalOrtami.GirisYapilmis("depo", "");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                List<string> kaydedilen = null;

                surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                {
                    SiparisiSec(frm, "120.01.001", seri);
                    Button devam = DevamButonu(frm);
                    Assert.Equal("Seçili Evrağı Sevket", devam.Text);
                    devam.PerformClick();
                });
                surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                {
                    Assert.Equal(seri, frmTerminalKontrolluSevk.gelenEvrakSeri);
                    Assert.Equal("SIPARISSEVK", frmTerminalKontrolluSevk.evrakTipi);
                    // a new dispatch of today in a series of the test's own (the screen opens on the depot's last one)
                    TerminalOrtami.Cagir(frm, "btnYeniFis_Click", null, EventArgs.Empty);
                    TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtEvrakTarihi").Value = DateTime.Today;
                    TextBox evrakSeri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri");
                    evrakSeri.Text = seri;
                    TerminalOrtami.Cagir(frm, "txtEvrakSeri_LostFocus", evrakSeri, EventArgs.Empty);
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.Barkod;
                    TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                    TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                    miktar.Text = "3";
                    TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar);
                    kaydedilen = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgiEvrak").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToList();
                    frm.Close();
                });

                // as the menu button does
                using (frmTerminalAnaMenu menu = Menu())
                    TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Empty(surucu.Mesajlar);
                Assert.Equal(new[] { stok.Kod + " 3" }, kaydedilen);
                string sipGuid = Convert.ToString(TerminalOrtami.Deger("SELECT sip_Guid FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_stok_kod=@p1", seri, stok.Kod));
                var satirlar = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_miktar,sth_cikis_depo_no,sth_cari_kodu,sth_sip_uid FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod);
                Assert.Single(satirlar);
                Assert.Equal(new[] { "1", "0", "1", "3", "1", "120.01.001", sipGuid.ToLowerInvariant() },
                             satirlar[0].Select(v => Convert.ToString(v, CultureInfo.InvariantCulture).ToLowerInvariant()).ToArray());
                Assert.Equal(3.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT sip_teslim_miktar FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_stok_kod=@p1", seri, stok.Kod)));
            }
        }

        [Fact]
        public void ImportAcceptanceStartOffersTheExportCodeBoxOverTheLines()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = "TW" + stok.Kod.Substring(2, 4);
                Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "320.01.001", DateTime.Today, stok.Kod, 5, 1, "", 1, 3)[0]);
                TerminalOrtami.GirisYapilmis("depo", "");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                string gorunen = null, buton = null;

                surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                {
                    SiparisiSec(frm, "320.01.001", seri);
                    TextBox exim = TerminalOrtami.Kontrol<TextBox>(frm, "txtEximKodu");
                    Control ustteki = TerminalOrtami.Kontrol<TabPage>(frm, "tabPage2").GetChildAtPoint(new Point(exim.Left + exim.Width / 2, exim.Top + exim.Height / 2), GetChildAtPointSkip.Invisible);
                    gorunen = ustteki == null ? null : ustteki.Name;
                    buton = DevamButonu(frm).Text;
                    frm.Close();
                });

                // as the menu button does
                using (frmTerminalAnaMenu menu = Menu())
                    TerminalOrtami.Cagir(menu, "btnKontrolluMalGirisiIthalat_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Equal("txtEximKodu", gorunen);
                Assert.Equal("Seçili Evrağı Kabul Et", buton);
            }
        }

        [Fact]
        public void BatchTrackedItemIsShippedFromTheSeededOrderWithoutALotNumber()
        {
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = "TP" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();
                TerminalOrtami.GirisYapilmis("depo", "");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                try
                {
                    surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                    {
                        // as SiparisiSec, the order holding two lines
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                        TerminalOrtami.Kontrol<CheckBox>(frm, "chkOnayli").Checked = false;
                        TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
                        TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == "A" && i.SubItems[1].Text == "1").Checked = true;
                        TerminalOrtami.Cagir(frm, "btnEvrakMasterSec_Click", null, EventArgs.Empty);
                        DevamButonu(frm).PerformClick();
                    });
                    surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                    {
                        TerminalOrtami.Cagir(frm, "btnYeniFis_Click", null, EventArgs.Empty);
                        TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtEvrakTarihi").Value = DateTime.Today;
                        TextBox evrakSeri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri");
                        evrakSeri.Text = seri;
                        TerminalOrtami.Cagir(frm, "txtEvrakSeri_LostFocus", evrakSeri, EventArgs.Empty);
                        TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                        barkod.Text = "8690000000036";
                        TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                        TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                        miktar.Text = "2";
                        TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar);
                        frm.Close();
                    });

                    // as the menu button does
                    using (frmTerminalAnaMenu menu = Menu())
                        TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Empty(surucu.Mesajlar);
                    var satirlar = TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_parti_kodu,sth_lot_no,sth_miktar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    Assert.Equal(new[] { "STK003", "P2024", "0", "2" }, Assert.Single(satirlar).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                    TerminalOrtami.Sql("UPDATE SIPARISLER SET sip_teslim_miktar=0 WHERE sip_evrakno_seri='A' AND sip_evrakno_sira=1 AND sip_stok_kod='STK003'");
                }
            }
        }
    }
}
