/*
 * Drives the automation web service proxy the way the terminal does, then checks the answers
 * against the stock it set up. Each test makes its own stock card and opens it in a using block.
 * Some tests write through a terminal screen and others call the service directly. The results are
 * read back through other service calls, and in one test by querying STOK_HAREKETLERI directly.
 * Stock, orders, transfers and counts depend on an order of calls, because a later read only makes
 * sense after the write before it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The automation web service stand-in through the program's proxy (WS.WSOtomasyon.WebService), one test a group of
    /// operations: stock (through the terminal's stock screen), orders, documents, counting, parameters and depot lists,
    /// licences. Each test works on a stock card of its own (TerminalOrtami.TestStogu) and removes what it wrote.
    /// Labels are written through the label screen in TerminalEkranTestleri.
    /// </summary>
    public class WebServisTestleri
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets a fresh proxy from
        /// TerminalOrtami.Servis().
        /// </summary>
        readonly WSOtomasyon.WebService ws = TerminalOrtami.Servis();

        [Fact]
        public void StockScreenShowsCardUnitsAndDepotQuantityOfAScannedBoxBarcode()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Puts 24 units into depot 1, which is why the screen later shows 24 in units and
                // 2 in boxes.
                stok.Giris(1, 24);
                // Sets up a logged-in session for user "depo" on the stock screen, as the login
                // would.
                TerminalOrtami.GirisYapilmis("depo", "STOKGOR");
                // The screen reads the depot quantity for this default depot, so it must be 1 to
                // match the stock entered above.
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                frmTerminalStokGor frm = new frmTerminalStokGor();
                try
                {
                    frm.Show();
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.KoliBarkodu;
                    // Calls the barcode box's KeyDown handler as if Enter were pressed, which runs
                    // the lookup.
                    TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);

                    Assert.Equal(stok.Kod, TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text);
                    Assert.Equal(stok.Adi, TerminalOrtami.Kontrol<TextBox>(frm, "txtStokAdi").Text);
                    ComboBox birim = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbBirim");
                    Assert.Equal(new object[] { "ADET", "KOLI" }, birim.Items.Cast<object>().ToArray());
                    TextBox depodaki = TerminalOrtami.Kontrol<TextBox>(frm, "txtDepodakiMiktar");
                    Assert.Equal("24", depodaki.Text);
                    birim.SelectedIndex = 1; // a box holds 12
                    Assert.Equal("2", depodaki.Text);

                    // Prefixing zeros gives a barcode no card carries. The screen must then report
                    // the stock as not found and clear the code field.
                    barkod.Text = "0000" + stok.Barkod;
                    TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                    Assert.False(frm.stokBulundumu);
                    Assert.Equal("", TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text);
                }
                finally
                {
                    frm.Hide();
                    frm.Dispose();
                }
            }
        }

        [Fact]
        public void OrderSavedOnTheTerminalIsReadBackAndAShipmentLowersWhatRemains()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Takes characters 2 to 5 of the test stock's code, so each test's order series
                // differs from other runs.
                string seri = "TS" + stok.Kod.Substring(2, 4);
                string[] kayit = ws.SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, stok.Kod, 5, 1, "", 0, 0);
                Assert.NotEqual("-1", kayit[0]);
                // An order line for an unknown stock code is refused with "-1" in the first
                // element.
                Assert.Equal("-1", ws.SiparisKaydet("depo", "1234", seri, 1, "120.01.001", DateTime.Today, "YOK" + stok.Kod, 5, 1, "", 0, 0)[0]);

                DataTable satirlar = ws.SiparisGetirSevkEdilmeyenler(seri, "1", 0, 0).Tables["SIPARISLER"];
                Assert.Single(satirlar.Rows.Cast<DataRow>());
                Assert.Equal(stok.Adi, satirlar.Rows[0]["sto_isim"].ToString());
                string[] kalan = ws.SiparisStokKalanMiktar(seri, "1", stok.Kod, "0", "0");
                // Element 1 is the order's GUID, which differs on every run, so it is dropped
                // before the other values are compared.
                Assert.Equal(new[] { "5", "5", seri, "1", "120.01.001" }, kalan.Where((v, i) => i != 1).ToArray());
                // This GUID links the dispatch lines below to the order, and that link is what
                // lowers the remaining quantity.
                string sipGuid = kalan[1];

                // a sales dispatch line delivering 2 of the order
                string[] sevk = ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, 1, DateTime.Today, "", 0, DateTime.Today, "", "120.01.001", stok.Kod,
                    10, 2, 1, 20, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 1, 1, "0", 0, "", 0, sipGuid, "", "", 0, 0, "", "", "", 1, 0, 1, 0, 0);
                Assert.NotEqual("-1", sevk[0]);
                // 5 ordered minus 2 dispatched leaves 3.
                Assert.Equal("3", ws.SiparisStokKalanMiktar(seri, "1", stok.Kod, "0", "0")[0]);
                // The order now points at the dispatch document written under the same series and
                // number.
                Assert.Equal(new[] { seri, "1" }, ws.SiparisinBagliOlduguIrsaliyeNumarasi(seri, "1", "0", "0"));

                // delivered in full, the order no longer waits
                ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, 1, DateTime.Today, "", 1, DateTime.Today, "", "120.01.001", stok.Kod,
                    10, 3, 1, 30, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 1, 1, "0", 0, "", 0, sipGuid, "", "", 0, 0, "", "", "", 1, 0, 1, 0, 0);
                // 2 plus 3 dispatched covers the 5 ordered, so the list of unshipped orders comes
                // back empty.
                Assert.Empty(ws.SiparisGetirSevkEdilmeyenler(seri, "1", 0, 0).Tables["SIPARISLER"].Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void TransferSavedMovesTheStockFromOneDepotToTheOther()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                stok.Giris(1, 24);
                string seri = "TD" + stok.Kod.Substring(2, 4);
                // Asks the service for the next free number of this document type; the assertion
                // further down shows it rises by one once a line is saved.
                int sira = ws.SonStokHarEvrakNo(seri, 6, 2, 2, 1);
                int satir = ws.StokHarEvrakSatirNo("depo", "1234", seri, sira, 2, 6, 2, 0);
                // A document with no lines yet gives row number 0 for its first line.
                Assert.Equal(0, satir);

                string[] kayit = ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, sira, DateTime.Today, "", satir, DateTime.Today, "", "", stok.Kod,
                    0, 4, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 2, 1, "0", 0, "", 0, "", "", "", 0, 0, "", "", "", 2, 6, 2, 0, 0);
                Assert.NotEqual("-1", kayit[0]);

                // 24 entered in depot 1 minus the 4 moved leaves 20.
                Assert.Equal(20, ws.fn_DepodakiMiktar(stok.Kod, 1, DateTime.Today));
                Assert.Equal(4, ws.fn_DepodakiMiktar(stok.Kod, 2, DateTime.Today));
                // The transfer is dated today, so depot 2 held nothing as of yesterday.
                Assert.Equal(0, ws.fn_DepodakiMiktar(stok.Kod, 2, DateTime.Today.AddDays(-1)));
                Assert.Equal(sira + 1, ws.SonStokHarEvrakNo(seri, 6, 2, 2, 1));
                // With one line saved, the next row number is 1.
                Assert.Equal(1, ws.StokHarEvrakSatirNo("depo", "1234", seri, sira, 2, 6, 2, 0));

                DataTable satirlar = ws.StokHarGetir(seri, sira.ToString(), "2", "6", 2, 0).Tables[0];
                Assert.Single(satirlar.Rows.Cast<DataRow>());
                Assert.Equal(stok.Kod, satirlar.Rows[0]["sth_stok_kod"].ToString());
                // Reads the movement table directly to confirm the entry depot column holds depot
                // 2.
                Assert.Equal("2", TerminalOrtami.Deger("SELECT sth_giris_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod).ToString());

                // nothing is written for a stock that does not exist or a zero quantity
                Assert.Equal("-1", ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, sira, DateTime.Today, "", 1, DateTime.Today, "", "", "YOK" + stok.Kod,
                    0, 4, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 2, 1, "0", 0, "", 0, "", "", "", 0, 0, "", "", "", 2, 6, 2, 0, 0)[0]);
                // Same call as the save above but with quantity 0, which is refused.
                Assert.Equal("-1", ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, sira, DateTime.Today, "", 1, DateTime.Today, "", "", stok.Kod,
                    0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 2, 1, "0", 0, "", 0, "", "", "", 0, 0, "", "", "", 2, 6, 2, 0, 0)[0]);
            }
        }

        [Fact]
        public void CountLinesSavedAreReadBackInTheCountDocument()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // A random number from 900000 to 989999 makes it unlikely that count lines from
                // another run share this document.
                int evrak = 900000 + new Random().Next(90000);
                string[] kayit = ws.SayimKaydet("depo", "1234", evrak, 1, 1, DateTime.Today, stok.Barkod, stok.Kod, "", 0, "", 7);
                Assert.NotEqual("-1", kayit[0]);
                // A second line for the same stock is added as its own row and not merged, as the
                // two-row check below shows.
                ws.SayimKaydet("depo", "1234", evrak, 1, 1, DateTime.Today, stok.Barkod, stok.Kod, "", 0, "", 3);
                Assert.Equal("-1", ws.SayimKaydet("depo", "1234", evrak, 1, 1, DateTime.Today, "", "YOK" + stok.Kod, "", 0, "", 1)[0]);

                DataTable satirlar = ws.SayimEvragiGetir(evrak.ToString(), "1", "1").Tables[0];
                Assert.Equal(2, satirlar.Rows.Count);
                Assert.Equal(stok.Adi, satirlar.Rows[0]["sto_isim"].ToString());
                // 7 plus 3 gives 10. The invariant culture keeps the conversion independent of the
                // machine's settings.
                Assert.Equal(10, satirlar.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["sym_miktar"], CultureInfo.InvariantCulture)));
                // The same document number under the other value of the last argument has no
                // lines.
                Assert.Empty(ws.SayimEvragiGetir(evrak.ToString(), "1", "2").Tables[0].Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void ParametersAndTheUsersDepotRestrictionAnswerAsStored()
        {
            Assert.Equal("0", ws.parametreDegerOku("DEPOADRESTAKIBI", "1"));
            // An unknown parameter name answers with an empty string.
            Assert.Equal("", ws.parametreDegerOku("YOKBOYLEPARAMETRE", "-1"));
            Assert.Equal("1", ws.tablodanVeriOku("DEPONO", "MBTKULLANICILAR", " WHERE KULLANICIADI='depo'"));

            // the depot list a screen loads for a document type keeps to the user's restriction
            string tip = "TTKISIT" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A restriction row under a random document type, so it cannot meet other rows and can
            // be deleted by that type afterwards.
            TerminalOrtami.Sql("INSERT INTO MBTDEPOKISITLAMA (KULLANICIADI,EVRAKTIPI,DEPOKODLARI) VALUES ('depo',@p0,'2')", tip);
            try
            {
                // Terminal_Depolar reads the service URL and user name from these login statics.
                frmTerminalGiris.WebServisUrl = Ortam.WebServiceUrl;
                frmTerminalGiris.kullaniciAdi = "depo";
                new Terminal_Depolar().IListDepoListesiYukle(tip);
                // Under the restriction only depot 2 is listed; dep_dizi holds the number and name
                // joined by ";".
                Assert.Equal(new[] { "2;SATIS DEPO" }, Terminal_Depolar.depolistesi.Select(d => d.dep_dizi).ToArray());
                new Terminal_Depolar().IListDepoListesiYukle("");
                // With no document type no restriction applies, and depots 1 and 2 come first.
                Assert.Equal(new[] { "1", "2" }, Terminal_Depolar.depolistesi.Select(d => d.dep_no).Take(2).ToArray());
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM MBTDEPOKISITLAMA WHERE EVRAKTIPI=@p0", tip);
            }
        }

        [Fact]
        public void LicenceOperationsRefuse()
        {
            // Each licence question is answered in the negative, including the licence service
            // reached directly below.
            Assert.False(ws.TerminalLisansiVarmi("1"));
            Assert.Equal("0", ws.DinamikDepoLisansiVarmi());
            Assert.Equal("0", ws.UretimLisansiVarmi());
            LisansKontrol.DepologiLisans lisans = new LisansKontrol.DepologiLisans { Url = "http://127.0.0.1:8085/LisansKontrol/lisans.asmx" };
            Assert.False(lisans.Lisans("NORVELIA_DEMO"));
        }
    }
}
