/*
 * These tests drive the terminal's order dispatch, e-commerce picking, import acceptance and
 * nationalisation screens end to end against the database, and then check the rows those screens
 * wrote. Each test first queues its steps on a ModalSurucu with Adim and only then calls the menu
 * handler, because that call blocks in the forms' modal loops until the last one closes. Each step
 * does its work and then closes its form, or leaves the next window to open. After the handler
 * returns, the tests check the driver's Hata, KalanAdim and Mesajlar and query STOK_HAREKETLERI,
 * SIPARISLER and MBTADRESYERLESIM. Static login and permission fields on frmTerminalGiris and
 * Terminal_KullaniciYetkileri are shared by every test and are set before each menu call.
 */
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
        /// <summary>On the start screen: the customer's orders of the day listed, the order ticked, its lines shown.</summary>
        static void SiparisiSec(frmTerminalBekleyenSiparisler frm, string musteri, string seri)
        {
            // An empty string here leaves the customer filter blank, which is how the
            // customer-filter test runs the same search.
            TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = musteri;
            TerminalOrtami.Kontrol<CheckBox>(frm, "chkOnayli").Checked = false;
            // The date window runs from yesterday to tomorrow, so an order saved with
            // DateTime.Today is listed whatever time the test runs.
            TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtPBaslangic").Value = DateTime.Today.AddDays(-1);
            TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtpBitis").Value = DateTime.Today.AddDays(1);
            // The handler is called directly with a null sender, so it must not depend on its
            // sender; afterwards lvListeMaster holds one row per matching order, with the series
            // as its Text.
            TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
            // Single throws if the series is missing or listed twice, so each test needs a series
            // of its own; SiparisliStok takes one from the stock code.
            ListViewItem siparis = TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == seri);
            // Ticking the row, rather than selecting it, is what btnEvrakMasterSec_Click picks up
            // on this screen.
            siparis.Checked = true;
            TerminalOrtami.Cagir(frm, "btnEvrakMasterSec_Click", null, EventArgs.Empty);
            // Each order here has exactly one stock line, so exactly one row in lvListeUstBilgi
            // shows that the ticked order alone was carried over.
            Assert.Single(TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>());
        }

        /// <summary>The button the user sees at the top of the order's lines tab.</summary>
        static Button DevamButonu(frmTerminalBekleyenSiparisler frm)
        {
            // The button is found by hit-testing the point (300, 25) of tabPage2 and skipping
            // invisible controls, so the result is whatever visible control sits there; the cast
            // throws if that control is not a Button, and a null result fails later at
            // PerformClick.
            return (Button)TerminalOrtami.Kontrol<TabPage>(frm, "tabPage2").GetChildAtPoint(new Point(300, 25), GetChildAtPointSkip.Invisible);
        }

        /// <summary>An order of 5 of the stock (20 of it in depot 1) for customer 120.01.001 in a series of the test's own, and
        /// the terminal user logged in; gives the series.</summary>
        static string SiparisliStok(TerminalOrtami.TestStogu stok, string onEk)
        {
            stok.Giris(1, 20);
            // The series is the prefix plus four characters from index 2 of the stock code, e.g.
            // prefix "TV" and code "XX1234YY" give "TV1234"; a code shorter than six characters
            // would throw here.
            string seri = onEk + stok.Kod.Substring(2, 4);
            // SiparisKaydet returns an array whose first element is "-1" when the save fails, so
            // the test stops at once instead of searching for an order that does not exist.
            Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, stok.Kod, 5, 1, "", 0, 0)[0]);
            TerminalOrtami.GirisYapilmis("depo", "");
            // Depot 1 is the depot the 20 units went into, and the first test later expects
            // sth_cikis_depo_no to be 1.
            frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
            return seri;
        }

        /// <summary>On the dispatch screen: a new dispatch of today in the order's series (the screen opens on the depot's
        /// last one), the stock's barcode read into it.</summary>
        static void YeniSevkiyataOku(frmTerminalKontrolluSevk frm, string seri, TerminalOrtami.TestStogu stok)
        {
            // The new document comes first; the date and series set afterwards apply to it and not
            // to the depot's last document.
            TerminalOrtami.Cagir(frm, "btnYeniFis_Click", null, EventArgs.Empty);
            TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtEvrakTarihi").Value = DateTime.Today;
            TextBox evrakSeri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri");
            evrakSeri.Text = seri;
            // Setting Text raises no focus events, so the LostFocus handler that reacts to the
            // series is called by hand, with the box as its sender.
            TerminalOrtami.Cagir(frm, "txtEvrakSeri_LostFocus", evrakSeri, EventArgs.Empty);
            TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
        }

        /// <summary>As YeniSevkiyataOku, with 3 of the stock.</summary>
        static void UcunuSevket(frmTerminalKontrolluSevk frm, string seri, TerminalOrtami.TestStogu stok)
        {
            YeniSevkiyataOku(frm, seri, stok);
            // Three of the five units ordered leaves 2 open on the order, which is the 3.0 the
            // first test expects in sip_teslim_miktar.
            TerminalOrtami.Yaz(frm, "txtMiktar", "3");
        }

        [Fact]
        public void OrderShippingCarriesTheTickedOrderToItsSavedDispatchLines()
        {
            // Both the stock and the driver are disposed when the test ends, even if an assertion
            // fails.
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = SiparisliStok(stok, "TV");
                // The list is captured inside the step because the form is closed before the
                // assertions run.
                List<string> kaydedilen = null;

                // The steps are taken in this order: the start screen first, then the dispatch
                // screen that its button opens.
                surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                {
                    SiparisiSec(frm, "120.01.001", seri);
                    Button devam = DevamButonu(frm);
                    // The text is checked so that a different visible control at the hit-test
                    // point, or a button with another label, fails here rather than at the click.
                    Assert.Equal("Seçili Evrağı Sevket", devam.Text);
                    // PerformClick goes through the button's Click handler, just as a tap does,
                    // and that handler opens frmTerminalKontrolluSevk for the next step.
                    devam.PerformClick();
                });
                surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                {
                    // The chosen order reaches the dispatch screen through these static fields, so
                    // they have to be set by the time the second step runs.
                    Assert.Equal(seri, frmTerminalKontrolluSevk.gelenEvrakSeri);
                    Assert.Equal("SIPARISSEVK", frmTerminalKontrolluSevk.evrakTipi);
                    UcunuSevket(frm, seri, stok);
                    // Each saved row is reduced to "stock code, space, quantity", taken from
                    // SubItems[1] and SubItems[3].
                    kaydedilen = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgiEvrak").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToList();
                    // Closing the dispatch form ends its modal loop, which lets the menu handler
                    // return.
                    frm.Close();
                });

                // as the menu button does
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                // A null Hata means no step threw, a KalanAdim of 0 means every queued step ran,
                // and an empty Mesajlar means no message box was shown.
                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Empty(surucu.Mesajlar);
                Assert.Equal(new[] { stok.Kod + " 3" }, kaydedilen);
                // The order's sip_Guid is read so that it can be compared with the sth_sip_uid
                // that links the movement back to the order.
                string sipGuid = Convert.ToString(TerminalOrtami.Deger("SELECT sip_Guid FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_stok_kod=@p1", seri, stok.Kod));
                var satirlar = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_miktar,sth_cikis_depo_no,sth_cari_kodu,sth_sip_uid FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod);
                Assert.Single(satirlar);
                // The values are converted with the invariant culture and lower-cased, so 3
                // compares as "3" whatever the thread culture is, and a GUID matches regardless of
                // letter case.
                Assert.Equal(new[] { "1", "0", "1", "3", "1", "120.01.001", sipGuid.ToLowerInvariant() },
                             satirlar[0].Select(v => Convert.ToString(v, CultureInfo.InvariantCulture).ToLowerInvariant()).ToArray());
                // The order's delivered quantity moves from 0 to the 3 that were dispatched.
                Assert.Equal(3.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT sip_teslim_miktar FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_stok_kod=@p1", seri, stok.Kod)));
            }
        }

        [Fact]
        public void ImportAcceptanceStartOffersTheExportCodeBoxOverTheLines()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                // The series is built the same way as in SiparisliStok, but for customer
                // 320.01.001 and with different trailing SiparisKaydet arguments.
                string seri = "TW" + stok.Kod.Substring(2, 4);
                Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "320.01.001", DateTime.Today, stok.Kod, 5, 1, "", 1, 3)[0]);
                TerminalOrtami.GirisYapilmis("depo", "");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                string gorunen = null, buton = null;

                surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                {
                    SiparisiSec(frm, "320.01.001", seri);
                    TextBox exim = TerminalOrtami.Kontrol<TextBox>(frm, "txtEximKodu");
                    // The hit test runs at the centre of txtEximKodu; any visible control lying
                    // over that centre is returned in its place, and null is returned if nothing
                    // is there.
                    Control ustteki = TerminalOrtami.Kontrol<TabPage>(frm, "tabPage2").GetChildAtPoint(new Point(exim.Left + exim.Width / 2, exim.Top + exim.Height / 2), GetChildAtPointSkip.Invisible);
                    gorunen = ustteki == null ? null : ustteki.Name;
                    buton = DevamButonu(frm).Text;
                    // This step closes the start form without continuing, so no dispatch screen
                    // step is queued and KalanAdim still ends at 0.
                    frm.Close();
                });

                // as the menu button does
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnKontrolluMalGirisiIthalat_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                // Getting the box's own name back shows that no line list or other control is
                // drawn over it.
                Assert.Equal("txtEximKodu", gorunen);
                // The same button position carries this label when the menu's import acceptance
                // handler opens the start screen, and "Seçili Evrağı Sevket" when the order
                // dispatch handler opens it.
                Assert.Equal("Seçili Evrağı Kabul Et", buton);
            }
        }

        /// <summary>An address row of the test's own: what an address document (ADRESLEME, order picking...) writes.</summary>
        static void AdresSatiri(string seri, string evrakTipi, string adres, string stokKodu, double miktar, string girisCikis)
        {
            // The fixed values are EVRAKSIRA '1', depot 1, an empty lot code, lot number '0' and
            // AKTIF 1; girisCikis is 'G' for goods put in, and the tests pass 'C' for goods taken
            // out.
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,EVRAKSIRA,EVRAKTIPI,TARIH,DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,MIKTAR,GIRISCIKISTIPI,AKTIF) " +
                "VALUES (@p0,'1',@p1,@p2,1,@p3,@p4,'','0',@p5,@p6,1)", seri, evrakTipi, DateTime.Today, adres, stokKodu, miktar, girisCikis);
        }

        static double Adresteki(string adres, string stokKodu)
        {
            // The net quantity is the sum of active 'G' rows minus all other active rows for the
            // address in depot 1; for example 20 put in with 1, 2 and 3 taken out gives 14.
            return Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR ELSE -MIKTAR END) FROM MBTADRESYERLESIM WHERE AKTIF=1 AND DEPONO=1 AND ADRESKODU=@p0 AND STOKKODU=@p1", adres, stokKodu));
        }

        /// <summary>An e-commerce order (store KENDIMAGAZAMIZ) of 2 of the test stock, 5 of it at A-01-01, the user "depo" in
        /// depot 1, and the first step of "E-Ticaret Sipariş Toplama": the order found on the order list and sent to dispatch
        /// online.</summary>
        static void ETicaretSiparisiSevkeAc(TerminalOrtami.TestStogu stok, ModalSurucu surucu, string onEk)
        {
            string seri = onEk + stok.Kod.Substring(2, 4);
            // The order is for 2 units, so after the one unit that each barcode read dispatches,
            // one unit is still open.
            Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, stok.Kod, 2, 1, "", 0, 0)[0]);
            // Only the order's own series is tagged with this store code, which is what puts it on
            // the e-commerce order list.
            TerminalOrtami.Sql("UPDATE SIPARISLER SET sip_HareketGrupKodu3='KENDIMAGAZAMIZ' WHERE sip_evrakno_seri=@p0", seri);
            // The 5 units are placed under series "TTA", a series unrelated to the order, so only
            // the dispatch itself lowers the address balance.
            AdresSatiri("TTA", "ADRESLEME", "A-01-01", stok.Kod, 5, "G");
            TerminalOrtami.GirisYapilmis("depo", "");
            frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
            // These static fields are set before the menu handler runs, so the forms it opens read
            // these values.
            frmTerminalGiris.dinamikDepoAktif = true;

            // Only this first step is queued here; the caller adds the
            // frmTerminalKontrolluSevkETicaret step and then calls the menu handler.
            surucu.Adim<frmTerminalEticaretSiparisBaslangic>(frm =>
            {
                TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
                // This list is driven by selecting a row, unlike the controlled start screen,
                // which reads ticked rows.
                TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == seri).Selected = true;
                TerminalOrtami.Cagir(frm, "btnEvrakMasterSec_Click", null, EventArgs.Empty);
                TerminalOrtami.Cagir(frm, "btnSevketOnline_Click", null, EventArgs.Empty);
                frm.Close();
            });
        }

        [Fact]
        public void ECommerceDispatchTakesTheGoodsFromTheReadAddress()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                ETicaretSiparisiSevkeAc(stok, surucu, "TE");
                surucu.Adim<frmTerminalKontrolluSevkETicaret>(frm =>
                {
                    // The address is set before the barcode is read so that the movement is taken
                    // from A-01-01.
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtAdresKodu").Text = "A-01-01";
                    TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                    // Enter is sent on the quantity box without typing a quantity, and the single
                    // movement of 1 checked below is what that produces.
                    TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar"));
                    frm.Close();
                });

                // as the menu button "E-Ticaret Sipariş Toplama" does
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnEticaretSiparisToplama_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Empty(surucu.Mesajlar);
                Assert.Equal(1.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT sth_miktar FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0", stok.Kod)));
                // The address goes from the 5 placed there to 4, the one unit dispatched.
                Assert.Equal(4.0, Adresteki("A-01-01", stok.Kod));
            }
        }

        [Fact]
        public void OrderShippingStartsOnThePickingAreaOnlyWhenTheOrderWasPicked()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                stok.Giris(1, 20);
                AdresSatiri("TTA", "ADRESLEME", "A-01-01", stok.Kod, 20, "G");
                string seri = "TH" + stok.Kod.Substring(2, 4);
                // an earlier dispatch of the series and number took 1 from A-01-01 (as seeded dispatch A/1 of order A/1)
                AdresSatiri(seri, "SATISIRSALIYESI", "A-01-01", stok.Kod, 1, "C");
                Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, stok.Kod, 5, 1, "", 0, 0)[0]);
                TerminalOrtami.GirisYapilmis("depo", "");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                frmTerminalGiris.dinamikDepoAktif = true;
                // One entry is recorded per dispatch: the address the dispatch screen shows when
                // it opens.
                var baslangic = new List<string>();

                // the order's dispatch: the address it starts on, then one line read at the address it shows (or A-01-01)
                Action<string> sevket = miktar =>
                {
                    // Each call queues both steps and runs the menu handler once, so the driver's
                    // queue is empty again before the next call.
                    surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                    {
                        SiparisiSec(frm, "120.01.001", seri);
                        DevamButonu(frm).PerformClick();
                        frm.Close();
                    });
                    surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                    {
                        TextBox adres = TerminalOrtami.Kontrol<TextBox>(frm, "txtAdresKodu");
                        baslangic.Add(adres.Text);
                        // When the screen does not open on the picking area, the series is entered
                        // by hand and the address is set to A-01-01; when it opens on SHA, the
                        // screen's own values are left as they are.
                        if (adres.Text != "SHA")
                        {
                            TextBox evrakSeri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri");
                            evrakSeri.Text = seri;
                            TerminalOrtami.Cagir(frm, "txtEvrakSeri_LostFocus", evrakSeri, EventArgs.Empty);
                            adres.Text = "A-01-01";
                        }
                        TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                        TerminalOrtami.Yaz(frm, "txtMiktar", miktar);
                        frm.Close();
                    });
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);
                };

                // The first dispatch of 2 runs before any picking, so its start address is
                // expected not to be SHA.
                sevket("2");
                // order picking of 3: out of A-01-01 onto the picking area SHA, under the order's series and number
                AdresSatiri(seri, "SIPARISTOPLAMA", "A-01-01", stok.Kod, 3, "C");
                AdresSatiri(seri, "SIPARISTOPLAMA", "SHA", stok.Kod, 3, "G");
                // The second dispatch of 3 runs after 3 were picked onto SHA, so it is expected to
                // start on SHA.
                sevket("3");

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                // No message mentioning "Adres" may appear, so the address each dispatch used must
                // have held enough stock.
                Assert.DoesNotContain(surucu.Mesajlar, m => m.Contains("Adres"));
                Assert.NotEqual("SHA", baslangic[0]);
                Assert.Equal("SHA", baslangic[1]);
                // The trace is 20 put in, minus 1 seeded out, minus 2 from the first dispatch,
                // minus 3 picked, which leaves 14.
                Assert.Equal(14.0, Adresteki("A-01-01", stok.Kod));
                // SHA received 3 from the picking and gave up 3 to the second dispatch, which
                // leaves 0.
                Assert.Equal(0.0, Adresteki("SHA", stok.Kod));
                // The two dispatches, 2 and 3, add up to the order's full 5.
                Assert.Equal(5.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod)));
            }
        }

        /// <summary>Opens the nationalisation as "depo" in depot 1, as the menu button "Millileştirme" does with the import's
        /// exim code, and runs adim on it.</summary>
        static void MillilestirmeyiAc(ModalSurucu surucu, Action<frmTerminalMillilestirme> adim)
        {
            TerminalOrtami.GirisYapilmis("depo", "");
            frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
            // The depot list is loaded before the menu handler opens the screen.
            new Terminal_Antrepolar().IListDepoListesiYukle();
            // The step is queued before the menu call, because that call blocks until the
            // nationalisation form closes.
            surucu.Adim(adim);
            using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
            {
                // The export code is written into a field of the menu's own, which the handler
                // reads when it opens the screen.
                TerminalOrtami.Alan<TextBox>(menu, "txtEximKodu").Text = "EX2024001";
                TerminalOrtami.Cagir(menu, "btnMillilestirme_Click", menu, EventArgs.Empty);
            }
        }

        // also frmTerminalMillilestirme 2955-3005: the line's total was the quantity at the depot's average price, while
        // its unit price was the import's
        [Fact]
        public void NationalisationPricesTheImportAtTheErpsUsdRate()
        {
            // No TestStogu is used here, so the series gets four upper-cased hex characters from a
            // new GUID to keep it unique.
            string seri = "TM" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();
            using (ModalSurucu surucu = new ModalSurucu())
            {
                try
                {
                    // an earlier purchase into the bonded depot at 10 a unit moves its average price away from the import's
                    TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_tutar,sth_vergi,sth_giris_depo_no,sth_cikis_depo_no,sth_parti_kodu,sth_lot_no) " +
                                       "VALUES (@p0,@p1,0,0,0,13,@p2,1,0,'STK004','320.01.001',10,100,0,8,8,'',0)", Guid.NewGuid().ToString(), DateTime.Today.AddDays(-10), seri + "G");

                    MillilestirmeyiAc(surucu, frm =>
                    {
                        // The series is set before btnYeniFis_Click here, the reverse of the
                        // dispatch screen, and the saved row is found by this series.
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Cagir(frm, "btnYeniFis_Click", null, EventArgs.Empty);
                        TerminalOrtami.Yaz(frm, "txtBarkod", "8690000000043");
                        TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                        frm.Close();
                    });

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Empty(surucu.Mesajlar);
                    // the import's USD 0.50 a unit at the seeded USD rate 32.10
                    var satir = TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_miktar,sth_b_fiyat,sth_tutar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    Assert.Single(satir);
                    Assert.Equal("STK004", satir[0][0]);
                    Assert.Equal(2.0, Convert.ToDouble(satir[0][1]));
                    // 0.5 × 32.10 gives a unit price of 16.05 and 2 × 16.05 gives a total of
                    // 32.10, both compared to six decimal places; a price of 10 a unit would show
                    // that the average price was used instead.
                    Assert.Equal(0.5 * 32.10, Convert.ToDouble(satir[0][2]), 6);
                    Assert.Equal(2 * 0.5 * 32.10, Convert.ToDouble(satir[0][3]), 6);
                }
                finally
                {
                    // Both series are deleted even if an assertion fails, so a later run does not
                    // see this purchase in the average price.
                    TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri IN (@p0,@p1)", seri, seri + "G");
                    TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                }
            }
        }

        // also frmTerminalMillilestirme: Enter on the address tab checked the typed address but listed the contents of the
        // entry tab's address box
        [Fact]
        public void NationalisationAddressTabListsTheTypedAddress()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                // The address is "TM-" followed by six characters from index 2 of the stock code,
                // so it is unique to this test's stock.
                string adres = "TM-" + stok.Kod.Substring(2, 6);
                string[] listelenen = null;
                try
                {
                    MillilestirmeyiAc(surucu, frm =>
                    {
                        // The address rows are written inside the step, after the form is open,
                        // because they use the depot number the form reports in
                        // islemYapilanDepoNo.
                        TerminalOrtami.Sql("INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU) VALUES (@p0,@p1)", frm.islemYapilanDepoNo.ToString(), adres);
                        TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (DEPONO,ADRESKODU,STOKKODU,MIKTAR,GIRISCIKISTIPI,AKTIF) VALUES (@p0,@p1,@p2,5,'G',1)", frm.islemYapilanDepoNo, adres, stok.Kod);
                        // Only the address tab's box receives the address; the entry tab's address
                        // box stays empty, so a listing of the wrong box would not contain this
                        // address.
                        TerminalOrtami.Yaz(frm, "txtDinamikDepoAdresKodu", adres);
                        // Each listed row is reduced to "address;quantity" from SubItems[3] and
                        // SubItems[4].
                        listelenen = TerminalOrtami.Kontrol<ListView>(frm, "lvListeAdres").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + ";" + i.SubItems[4].Text).ToArray();
                        frm.Close();
                    });

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Equal(new[] { adres + ";5" }, listelenen);
                }
                finally
                {
                    // The address code row is deleted even when an assertion fails.
                    TerminalOrtami.Sql("DELETE FROM MBTADRESKODLARI WHERE ADRESKODU=@p0", adres);
                }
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
                        // The seeded order A/1 is picked by both series and number; it holds two
                        // lines, so this step does not use SiparisiSec's single-line check.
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
                        // This barcode is expected to resolve to STK003, which is the stock code
                        // the saved row is checked for.
                        TerminalOrtami.Yaz(frm, "txtBarkod", "8690000000036");
                        TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                        frm.Close();
                    });

                    // as the menu button does
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Empty(surucu.Mesajlar);
                    var satirlar = TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_parti_kodu,sth_lot_no,sth_miktar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    // The row keeps the lot code P2024 that comes from the order, while the lot
                    // number is the default "0".
                    Assert.Equal(new[] { "STK003", "P2024", "0", "2" }, Assert.Single(satirlar).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                    // The seeded order's delivered quantity for STK003 is reset to 0, so the next
                    // run can ship the same 2 again.
                    TerminalOrtami.Sql("UPDATE SIPARISLER SET sip_teslim_miktar=0 WHERE sip_evrakno_seri='A' AND sip_evrakno_sira=1 AND sip_stok_kod='STK003'");
                }
            }
        }

        // fault: frmTerminalBekleyenSiparisler.cs:455, the customer of the ticked order was overwritten with the empty
        // customer filter box, so the dispatch was saved without its customer
        [Fact]
        public void OrderTickedWithoutACustomerFilterIsDispatchedToItsCustomer()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = SiparisliStok(stok, "TC");

                surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                {
                    // With an empty customer filter, the listed order is still found by its
                    // series, which is unique to this test.
                    SiparisiSec(frm, "", seri);
                    DevamButonu(frm).PerformClick();
                });
                surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                {
                    UcunuSevket(frm, seri, stok);
                    frm.Close();
                });

                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                // The movement carries the order's customer even though none was typed into the
                // filter.
                Assert.Equal("120.01.001", Convert.ToString(TerminalOrtami.Deger("SELECT sth_cari_kodu FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod)));
            }
        }

        // fault: frmTerminalKontrolluSevkETicaret.cs:867, the line's record number was matched against sth_Guid, so a
        // line deleted with "Satır Silindi" kept its stock movement
        [Fact]
        public void ECommerceDispatchLineDeletedTakesItsStockMovementAway()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                ETicaretSiparisiSevkeAc(stok, surucu, "TD");
                // The count is captured inside the step so that it reflects the state after the
                // read and before the delete.
                int satir = 0;

                surucu.Adim<frmTerminalKontrolluSevkETicaret>(frm =>
                {
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtAdresKodu").Text = "A-01-01";
                    TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                    TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar"));
                    // Exactly one movement has to exist at this point, otherwise the count of 0 at
                    // the end would not show that a delete happened.
                    satir = Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0", stok.Kod));
                    // the document's lines tab
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 2;
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgiEvrak").Items[0].Selected = true;
                    // The row is selected and then the selection handler is called directly, so
                    // the form has row 0 as its current line when the delete runs.
                    TerminalOrtami.Cagir(frm, "lvListeUstBilgi_SelectedIndexChanged", null, EventArgs.Empty);
                    // "Seçili olan satır silinecektir" answered Yes
                    surucu.Cevap = DialogResult.Yes;
                    TerminalOrtami.Cagir(frm, "pictureSatirSil_Click", null, EventArgs.Empty);
                    // The answer goes back to OK so that later boxes, such as the "Satır Silindi"
                    // notice, are acknowledged rather than answered Yes.
                    surucu.Cevap = DialogResult.OK;
                    frm.Close();
                });

                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnEticaretSiparisToplama_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Equal(1, satir);
                Assert.Contains("Satır Silindi", surucu.Mesajlar);
                // With the line deleted on the form, its stock movement is gone as well.
                Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0", stok.Kod)));
            }
        }

        /// <summary>The dispatch of the order of SiparisliStok with its stock read, the step given the screen; the steps of
        /// ekAdimlar come after it.</summary>
        static void SevkEkraninda(ModalSurucu surucu, TerminalOrtami.TestStogu stok, string seri, Action<frmTerminalKontrolluSevk> islem, Action ekAdimlar = null)
        {
            // This step clicks the button but does not close the start form.
            surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
            {
                SiparisiSec(frm, "120.01.001", seri);
                DevamButonu(frm).PerformClick();
            });
            surucu.Adim<frmTerminalKontrolluSevk>(frm =>
            {
                YeniSevkiyataOku(frm, seri, stok);
                // The caller's step runs after the barcode read and before the form is closed, so
                // anything it reads has to be read there.
                islem(frm);
                frm.Close();
            });
            // Steps queued by ekAdimlar come after the dispatch step and answer windows that open
            // while that step is running.
            if (ekAdimlar != null) ekAdimlar();
            using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);
            // Only Hata is checked here; each caller checks KalanAdim and the messages itself.
            Assert.Null(surucu.Hata);
        }

        // fault: frmTerminalKontrolluSevk.SatirKaydi.cs:195, a serial-tracked line added with no serial read returned
        // silently, before the serial entry it means to open again
        [Fact]
        public void SerialTrackedLineWithoutSerialsOpensTheSerialEntryAgain()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = SiparisliStok(stok, "TS");
                // The stock's sto_detay_takip is changed to 3 for this test only, the value under
                // which it is treated as serial-tracked.
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=3 WHERE sto_kod=@p0", stok.Kod);
                SevkEkraninda(surucu, stok, seri, frm =>
                {
                    // "Seri Okuma yapmadınız. Vazgeçmek ister misiniz?" answered Yes
                    surucu.Cevap = DialogResult.Yes;
                    // A quantity of 1 adds the line without any serials read, which brings up the
                    // question that is answered with Yes above.
                    TerminalOrtami.Yaz(frm, "txtMiktar", "1");
                }, () =>
                {
                    // the serial entry that reading the stock opens, then the one adding the line opens, closed with no
                    // serial read
                    surucu.Adim<frmTerminalSeriTopluGirisi>(f => f.Close());
                    surucu.Adim<frmTerminalSeriTopluGirisi>(f => f.Close());
                });

                // A KalanAdim of 0 shows that both serial entry windows opened.
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Contains(surucu.Mesajlar, m => m.Contains("Seri Okuma yapmadınız"));
            }
        }

        // fault: frmTerminalKontrolluSevk.SatirKaydi.cs:168, the missing lot card was opened though the user answered No
        [Fact]
        public void MissingLotCardRefusedIsNotOpened()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = SiparisliStok(stok, "TR");
                // The stock's sto_detay_takip is changed to 2, so the line needs a lot code and
                // lot number.
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=2 WHERE sto_kod=@p0", stok.Kod);
                // The permission is turned on so that a missing lot card leads to the question;
                // the finally block sets it back to 0 because it is static and shared.
                Terminal_KullaniciYetkileri.PARTI_LOT_KARTI = 1;
                Color renk = Color.Empty;
                try
                {
                    SevkEkraninda(surucu, stok, seri, frm =>
                    {
                        // The lot PX/1 has no PARTILOT row, so adding the line runs into the
                        // missing lot card.
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtPartiKodu").Text = "PX";
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtLotNo").Text = "1";
                        surucu.Cevap = DialogResult.No;
                        TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                        // The colour is read before the step ends and the form is closed.
                        renk = TerminalOrtami.Kontrol<TextBox>(frm, "txtPartiKodu").BackColor;
                    });

                    Assert.Contains(surucu.Mesajlar, m => m.Contains("Parti Lot Kartının Açılmasını"));
                    // No PARTILOT row exists for the stock, so answering No created no lot card.
                    Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod)));
                    // The red background marks the lot code box after the refusal.
                    Assert.Equal(Color.Red, renk);
                }
                finally
                {
                    Terminal_KullaniciYetkileri.PARTI_LOT_KARTI = 0;
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        // fault: frmTerminalKontrolluSevk.SatirKaydi.cs:410, under a decimal comma culture the remaining 2,5 of the order
        // was read as 25, so more than the order was shipped; :243, under the invariant culture a quantity of 2.5 was
        // read as 25
        [Fact]
        public void FractionalQuantitiesKeepTheirValueAndStopAnOverShipment()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                string seri = SiparisliStok(stok, "TF");
                SevkEkraninda(surucu, stok, seri, frm =>
                {
                    // The first line of 2.5 is entered under the thread's current culture, and its
                    // value is expected to stay 2.5 in the database.
                    TerminalOrtami.Yaz(frm, "txtMiktar", "2.5");
                    TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                    CultureInfo onceki = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // Under tr-TR the comma is the decimal separator; the previous culture is
                    // restored in finally so later code on this thread is not affected.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
                    // After 2.5 of the 5 ordered, 3 is more than the 2.5 still open, so this line
                    // has to be refused.
                    try { TerminalOrtami.Yaz(frm, "txtMiktar", "3"); }
                    finally { System.Threading.Thread.CurrentThread.CurrentCulture = onceki; }
                });

                // Only the first line of each message is compared, and the refusal must be the
                // only message shown.
                Assert.Equal(new[] { "Bu ürünü fazla sevk edemezsiniz" }, surucu.Mesajlar.Select(m => m.Split('\n')[0]).ToArray());
                // Only the 2.5 line was saved; the refused 3 added nothing.
                Assert.Equal(2.5, Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri)));
            }
        }

        // fault: frmTerminalKontrolluSevk.EkranOlaylari.cs:617, the shipment label of a dispatch of several orders parsed
        // the joined order numbers ("1;1") and crashed
        [Fact]
        public void ShipmentLabelOfADispatchOfTwoOrdersCarriesTheFirstOrder()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                // Three series come from one stock code: the first order, a second order with "B"
                // appended, and a dispatch with "I" appended.
                string seri = SiparisliStok(stok, "TK"), ikinci = seri + "B", irsaliye = seri + "I";
                // The second order has number 1 as well, so together with the first it gives the
                // joined numbers "1;1".
                Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("depo", "1234", ikinci, 1, "120.01.001", DateTime.Today, stok.Kod, 2, 1, "", 0, 0)[0]);
                // a line of the dispatch already saved
                TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_belge_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_cikis_depo_no,sth_giris_depo_no) " +
                                   "VALUES (@p0,@p1,@p1,1,0,0,1,@p2,1,0,@p3,'120.01.001',1,1,1)", Guid.NewGuid().ToString(), DateTime.Today, irsaliye, stok.Kod);
                try
                {
                    surucu.Adim<frmTerminalKontrolluSiparisBaslangic>(frm =>
                    {
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                        TerminalOrtami.Kontrol<CheckBox>(frm, "chkOnayli").Checked = false;
                        TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
                        // Both orders are ticked and every other row is unticked, so exactly these
                        // two are carried to the dispatch screen.
                        foreach (ListViewItem i in TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items)
                            i.Checked = i.Text == seri || i.Text == ikinci;
                        TerminalOrtami.Cagir(frm, "btnEvrakMasterSec_Click", null, EventArgs.Empty);
                        DevamButonu(frm).PerformClick();
                    });
                    surucu.Adim<frmTerminalKontrolluSevk>(frm =>
                    {
                        // The two orders' numbers reach the dispatch screen joined with ';', one
                        // for each order.
                        Assert.Equal("1;1", frmTerminalKontrolluSevk.gelenEvrakSira);
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = irsaliye;
                        TextBox evrakSira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira");
                        evrakSira.Text = "1";
                        // The handler is called after the series and number are both set, so it
                        // opens dispatch irsaliye/1.
                        TerminalOrtami.Cagir(frm, "txtEvrakSira_LostFocus", evrakSira, EventArgs.Empty);
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtSevkiyatEtiketiSayisi").Text = "1";
                        // One label is printed, which should lead to the "Yazıcıya Gönderildi"
                        // message checked below.
                        TerminalOrtami.Cagir(frm, "btnSevkEtiketiBas_Click", null, EventArgs.Empty);
                        frm.Close();
                    });
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnSiparisSevk_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Contains("Yazıcıya Gönderildi", surucu.Mesajlar);
                    var etiket = TerminalOrtami.Satirlar("SELECT EVRAKSERI,EVRAKSIRA FROM MBTSEVKIYATETIKETLERI WHERE IRSALIYESERI=@p0", irsaliye);
                    // The single label row carries the first order's series and its number 1.
                    Assert.Equal(new[] { seri, "1" }, Assert.Single(etiket).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
                }
                finally
                {
                    // The label row is removed even if an assertion fails.
                    TerminalOrtami.Sql("DELETE FROM MBTSEVKIYATETIKETLERI WHERE IRSALIYESERI=@p0", irsaliye);
                }
            }
        }
    }
}
