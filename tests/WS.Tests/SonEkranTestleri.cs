/*
 * Drives the terminal's label reports and several warehouse screens end to end. The label tests
 * fill report fields the way the print job does, render the report once, and compare each drawn
 * item's text by control name. The screen tests seed rows with SQL, set the static fields the menu
 * would set, open the form and feed it input through its own event handlers. They then read back
 * both the form's controls and the database rows it wrote. MesajKutusu.Kapatarak collects the
 * message boxes raised during a step, and most steps assert that none appeared. Several tests
 * remove the rows they added in finally blocks keyed by the test stock's code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The label reports the label job prints, filled as the job fills them and drawn through the report's own
    /// layout; and the remaining terminal screens, one short test each through their own handlers.
    /// </summary>
    public class SonEkranTestleri
    {
        /// <summary>A label entry as frmAna's label job builds it from an MBTETIKETLER row.</summary>
        static EtiketClass Etiket()
        {
            // Fixed literal values, so the label tests can compare drawn text against the same
            // literals. StokAdi1 and StokAdi2 hold the same name.
            EtiketClass e = new EtiketClass();
            e.Barkod1 = "8691234567890";
            e.BasimTarihi = "13-12-2026 10:00:00";
            e.Fiyat = "12,50";
            e.BirimKodu = "ADET";
            e.BirimFiyat = "1 KG: 25,00";
            e.StokAdi1 = "MAKARNA 500 GR";
            e.StokAdi2 = "MAKARNA 500 GR";
            e.StokKodu = "STK001";
            e.PartiKodu = "P7";
            e.LotNo = "3";
            e.Miktar = "24";
            e.SonKullanmaTarihi = "31-01-2027";
            return e;
        }

        /// <summary>
        /// Renders the report, requires exactly one page image, then indexes the drawn items by
        /// control name. ToDictionary throws if two drawn items share a name, so each name must
        /// appear once in the rendering.
        /// </summary>
        static Dictionary<string, PrintedItem> Cizilen(XtraReport rapor)
        {
            using (ReportPages sayfalar = rapor.RenderPages())
            {
                Assert.Single(sayfalar.Images);
                return sayfalar.Items.ToDictionary(i => i.Name);
            }
        }

        [Fact]
        public void ShelfLabelsDrawTheFieldsTheLabelJobSets()
        {
            // The report is bound to the Lists of a holder entry, as the job binds it. With one
            // entry in Lists there is one row of data to print.
            EtiketClass eclist = Etiket();
            EtiketClass ec = new EtiketClass();
            ec.Lists.Add(eclist);
            // as the label job's RafEtiketi and RafEtiketiDik branches (same fields, two layouts)
            foreach (XtraReport rapor in new XtraReport[] { new RafEtiketi(), new RafEtiketiDik() })
            {
                rapor.DataSource = ec.Lists;
                // Controls are looked up by name through TerminalOrtami.Alan, so the same body
                // works for both report types without a shared field declaration.
                Func<string, XRControl> r = ad => TerminalOrtami.Alan<XRControl>(rapor, ad);
                r("lblFirmaAdi").Text = "ORNEK TICARET";
                r("lblBarkodEAN13").Text = eclist.Barkod1;
                r("lblBirimFiyat").Text = eclist.BirimFiyat;
                r("lblBirimKodu").Text = eclist.BirimKodu;
                r("lblEtiketTarihi").Text = eclist.BasimTarihi;
                r("lblFiyat").Text = eclist.Fiyat;
                r("lblUrunAdi1").Text = eclist.StokAdi1;
                r("lblUrunAdi2").Text = eclist.StokAdi2;
                Dictionary<string, PrintedItem> c = Cizilen(rapor);
                // The barcode is recognised by the Kind prefix of its drawn item, and its Text
                // carries the digits set on the control.
                Assert.StartsWith("barcode", c["lblBarkodEAN13"].Kind);
                Assert.Equal("8691234567890", c["lblBarkodEAN13"].Text);
                // The six text labels are compared as one array, so a failure shows every drawn
                // value at once. lblUrunAdi2 is set but not compared.
                Assert.Equal(new[] { "ORNEK TICARET", "MAKARNA 500 GR", "12,50", "ADET", "1 KG: 25,00", "13-12-2026 10:00:00" },
                             new[] { "lblFirmaAdi", "lblUrunAdi1", "lblFiyat", "lblBirimKodu", "lblBirimFiyat", "lblEtiketTarihi" }.Select(a => c[a].Text).ToArray());
                rapor.Dispose();
            }
        }

        [Fact]
        public void BatchLabelDrawsTheBatchLotAndExpiryTheLabelJobSets()
        {
            EtiketClass eclist = Etiket();
            EtiketClass ec = new EtiketClass();
            ec.Lists.Add(eclist);
            // as the label job's UrunEtiketiPartiLotlu branch
            using (UrunEtiketiPartiLotlu report = new UrunEtiketiPartiLotlu())
            {
                report.DataSource = ec.Lists;
                // This report exposes its labels as fields, so they are set directly instead of
                // being looked up by name.
                report.lblBarkod.Text = eclist.Barkod1;
                report.lblLotNo.Text = eclist.LotNo;
                report.lblMiktar.Text = eclist.Miktar;
                report.lblPartiKodu.Text = eclist.PartiKodu;
                report.lblSKT.Text = eclist.SonKullanmaTarihi;
                report.lblStokAdi.Text = eclist.StokAdi1;
                report.lblStokKodu.Text = eclist.StokKodu;
                Dictionary<string, PrintedItem> c = Cizilen(report);
                Assert.StartsWith("barcode", c["lblBarkod"].Kind);
                Assert.Equal("8691234567890", c["lblBarkod"].Text);
                Assert.Equal(new[] { "STK001", "MAKARNA 500 GR", "P7", "3", "24", "31-01-2027" },
                             new[] { "lblStokKodu", "lblStokAdi", "lblPartiKodu", "lblLotNo", "lblMiktar", "lblSKT" }.Select(a => c[a].Text).ToArray());
            }
        }

        [Fact]
        public void ExpiryFifoListsTheOrdersAddressesByExpiryAndMarksThoseWithinTheWarningDaysRed()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // The series takes four characters of the stock code from index 2, so each run's
                // order number differs. For a code "ABCDEF12" this gives "TSCDEF". The code must
                // be at least six characters long.
                string seri = "TS" + stok.Kod.Substring(2, 4);
                // One sales order line for 10 of the stock in depot 1 for customer 120.01.002,
                // with nothing delivered. It is numbered seri and 1, and these are the values the
                // FIFO screen is given below.
                TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_satirno,sip_tarih,sip_musteri_kod,sip_stok_kod,sip_miktar,sip_teslim_miktar,sip_depono) VALUES (@p0,0,0,@p1,1,0,@p2,'120.01.002',@p3,10,0,1)",
                                   Guid.NewGuid().ToString(), seri, DateTime.Today, stok.Kod);
                // The three addresses are inserted out of expiry order: 90, 30 and then 10 days
                // ahead. This ordering makes the screen's own sort visible in the result.
                foreach (var a in new[] { new { Adres = "A-03-01", Parti = "P2", Gun = 90, Miktar = 7 },
                                          new { Adres = "A-03-02", Parti = "P1", Gun = 30, Miktar = 4 },
                                          new { Adres = "A-03-03", Parti = "P3", Gun = 10, Miktar = 2 } })
                {
                    // Each address gets an entry row ('G') of its quantity, with lot '1' and its
                    // own batch.
                    TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,GIRISCIKISTIPI,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) VALUES (@p0,1,1,'TTA','1','G','1',@p1,@p2,@p3,@p4)",
                                       a.Adres, a.Miktar, a.Parti, stok.Kod, DateTime.Today);
                    // PARTILOT gives each batch its expiry date, from which the screen sorts and
                    // colours rows. The lot '1' matches the address rows.
                    TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_uretim_tar) VALUES (@p0,@p1,@p2,'1',@p3,@p4)",
                                       Guid.NewGuid().ToString(), stok.Kod, a.Parti, DateTime.Today.AddDays(a.Gun), DateTime.Today);
                }
                try
                {
                    // as frmTerminalBekleyenSiparisler sets them for the chosen orders
                    TerminalOrtami.GirisYapilmis("depo", "DINAMIKDEPO");
                    // These static fields are read when the form opens, so they must be set before
                    // the form is constructed and shown. The day count is passed as a string.
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = new[] { seri };
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = new[] { "1" };
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = "120.01.002";
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = 1;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = "15";
                    DinamikDepo.frmTerminalFifoSKT.gelenStokKodu = "";
                    using (var frm = new DinamikDepo.frmTerminalFifoSKT())
                    {
                        // Showing the form runs its loading code, which fills lvListe from the
                        // orders and addresses above.
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        ListViewItem[] satirlar = TerminalOrtami.Alan<ListView>(frm, "lvListe").Items.Cast<ListViewItem>().ToArray();
                        // Sub-item 5 is the address. The rows come out by nearest expiry: A-03-03
                        // at 10 days, A-03-02 at 30, then A-03-01 at 90.
                        Assert.Equal(new[] { "A-03-03", "A-03-02", "A-03-01" }, satirlar.Select(i => i.SubItems[5].Text).ToArray());
                        Assert.Equal(new[] { "P3", "P1", "P2" }, satirlar.Select(i => i.SubItems[3].Text).ToArray());
                        // The row text joins series and number with a dash, e.g. seri + "-1".
                        Assert.Equal(seri + "-1", satirlar[0].Text);
                        // Sub-item 7 shows the batch expiry as dd-MM-yyyy. For the first row that
                        // is today plus 10 days.
                        Assert.Equal(DateTime.Today.AddDays(10).ToString("dd-MM-yyyy"), satirlar[0].SubItems[7].Text);
                        // With a 15-day warning only the 10-day batch is red. At 30 and 90 days
                        // the other two are outside the window.
                        Assert.Equal(new[] { true, false, false }, satirlar.Select(i => i.BackColor == Color.Red).ToArray());
                        Assert.Contains("1 adreste SKT 15", TerminalOrtami.Alan<Label>(frm, "lblBilgi").Text);
                        frm.Hide();
                    }
                }
                finally
                {
                    // PARTILOT rows are removed by the test stock's code even when an assertion
                    // fails.
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void DepotCountInQuickModeSavesEachScanAsOneCountedOnTheDaysDocument()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                try
                {
                    // as btnDepoSayimIslemleri_Click
                    TerminalOrtami.GirisYapilmis("depo", "SAYIM");
                    // The default depot is set before the form is built, and the saved count is
                    // expected in depot 1.
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    using (frmTerminalDepoSayim frm = new frmTerminalDepoSayim())
                    {
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        // The screen fills the document number on opening, and that number begins
                        // with the current year.
                        string evrak = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;
                        Assert.StartsWith(DateTime.Today.Year.ToString(), evrak);
                        // the screen opens in quick mode: every scan is counted as one
                        Assert.True(TerminalOrtami.Kontrol<CheckBox>(frm, "chkSeriOkuma").Checked);
                        TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                        // The same barcode is scanned twice. Each Enter runs the box's KeyDown
                        // handler, which saves the scan in quick mode.
                        for (int i = 0; i < 2; i++)
                        {
                            barkod.Text = stok.Barkod;
                            Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod)));
                        }

                        // Grouping by document and depot gives a single group when both scans land
                        // on the same document. The summed quantity is then 1 + 1 = 2.
                        var satirlar = TerminalOrtami.Satirlar("SELECT sym_evrakno,sym_depono,SUM(sym_miktar) FROM SAYIM_SONUCLARI WHERE sym_Stokkodu=@p0 GROUP BY sym_evrakno,sym_depono", stok.Kod);
                        Assert.Single(satirlar);
                        // Invariant culture keeps the text of the returned values the same on any
                        // machine culture.
                        Assert.Equal(new[] { evrak, "1", "2" }, satirlar[0].Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                        // The terminal's own count table holds the same total of 2 under the same
                        // document number.
                        Assert.Equal(2.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(MIKTAR) FROM MBTSAYIMLAR WHERE STOKKODU=@p0 AND EVRAKSIRA=@p1", stok.Kod, evrak)));
                        frm.Hide();
                    }
                }
                finally
                {
                    // MBTSAYIMLAR rows written by the scans are removed by stock code.
                    TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAR WHERE STOKKODU=@p0", stok.Kod);
                }
            }
        }
        /// <summary>
        /// With 5 of the stock in depot 1, all at address A-01-01, the terminal menu's handler opens its address screen
        /// (dynamic depot on, which both address screens demand; no message on opening) and the steps run on it.
        /// </summary>
        static void AdresEkraninda<T>(TerminalOrtami.TestStogu stok, string menuIsleyicisi, Action<T> adimlar) where T : Form
        {
            stok.Giris(1, 5);
            // One entry row for the same 5 units at A-01-01, with lot '0' and an empty batch. The
            // address screens read this placement.
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,GIRISCIKISTIPI,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) VALUES ('A-01-01',1,1,'TTA','1','G','0',5,'',@p0,@p1)",
                               stok.Kod, DateTime.Today);
            TerminalOrtami.GirisYapilmis("depo", "YERDEGISTIRME");
            // Dynamic depot is a static switch. The finally block sets it back to false so later
            // tests run with it off.
            frmTerminalGiris.dinamikDepoAktif = true;
            frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
            try
            {
                // The menu is disposed straight after its handler runs. The screen the handler
                // opened stays in Application.OpenForms and is picked up below.
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(menu, menuIsleyicisi, menu, EventArgs.Empty)));
                // Last takes the most recently opened form of type T, and throws if none is open.
                using (T frm = Application.OpenForms.OfType<T>().Last())
                {
                    adimlar(frm);
                    frm.Hide();
                }
            }
            finally
            {
                frmTerminalGiris.dinamikDepoAktif = false;
            }
        }

        /// <summary>
        /// Net quantity at A-01-01: entry rows add and every other type subtracts. For example, 5
        /// in and 1 out gives 4.
        /// </summary>
        static double A0101deKalan(TerminalOrtami.TestStogu stok)
        {
            return Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR ELSE -MIKTAR END) FROM MBTADRESYERLESIM WHERE STOKKODU=@p0 AND ADRESKODU='A-01-01'", stok.Kod));
        }

        [Fact]
        public void AddressChangeQuickMoveWritesAnExitFromTheSourceAndAnEntryToTheTargetAddress()
        {
            using (var stok = new TerminalOrtami.TestStogu())
                AdresEkraninda<frmTerminalYerDegistirme>(stok, "btnAdresYerdegistirme_Click", frm =>
                {
                    // The document series and number are read before the move, because both
                    // written rows must carry them.
                    string seri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text;
                    string sira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;
                    // Switches the screen to its quick move mode before the source, target and
                    // barcode boxes are filled.
                    TerminalOrtami.Cagir(frm, "btnHizliYerDegistirmeIslemi_Click", null, EventArgs.Empty);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtHizliKaynakAdres").Text = "A-01-01";
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtHizliHedefAdres").Text = "A-01-02";
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtHizliBarkod");
                    barkod.Text = stok.Barkod;
                    // Any messages from the scan are closed but not checked; the written rows are
                    // checked instead.
                    MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtHizliBarkod_KeyDown", barkod));

                    // Ordering by type puts the exit 'C' before the entry 'G', matching the
                    // expected array.
                    var satirlar = TerminalOrtami.Satirlar("SELECT GIRISCIKISTIPI,ADRESKODU,MIKTAR,DEPONO,EVRAKSERI,EVRAKSIRA FROM MBTADRESYERLESIM WHERE STOKKODU=@p0 AND EVRAKTIPI='YERDEGISTIRME' ORDER BY GIRISCIKISTIPI", stok.Kod);
                    Assert.Equal(new[] { "C;A-01-01;1;1;" + seri + ";" + sira, "G;A-01-02;1;1;" + seri + ";" + sira },
                                 satirlar.Select(r => string.Join(";", r.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                    // One scan moves one unit, so the source keeps 5 − 1 = 4.
                    Assert.Equal(4.0, A0101deKalan(stok));
                    // the fast list shows the scanned barcode
                    Assert.Equal(new object[] { stok.Barkod }, TerminalOrtami.Kontrol<ListBox>(frm, "lvListeHizli").Items.Cast<object>().ToArray());
                });
        }

        [Fact]
        public void AddressChangeAddressLookupFillsTheMoveWithTheChosenAddressAndItsQuantity()
        {
            using (var stok = new TerminalOrtami.TestStogu())
                AdresEkraninda<frmTerminalYerDegistirme>(stok, "btnAdresYerdegistirme_Click", frm =>
                {
                    // the stock code, then the address whose contents are to be listed
                    MesajKutusu.Kapatarak(() => TerminalOrtami.Yaz(frm, "txtStokKodu", stok.Kod));
                    TextBox adres = TerminalOrtami.Kontrol<TextBox>(frm, "txtDinamikDepoAdresKodu");
                    adres.Text = "A-01-01";
                    // Enter on the address box lists that address's contents into lvListeAdres.
                    // Tab 4 is then selected to show the list.
                    TerminalOrtami.Enter(frm, "txtDinamikDepoAdresKodu_KeyDown_1", adres);
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 4;
                    // the rows (address, quantity, size) name no stock: the stock's own is the one holding 5
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeAdres").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "5").Selected = true;
                    Button secVeDevamEt = TerminalOrtami.Kontrol<Button>(frm, "btnSecVeDevamEtAdres");
                    // PerformClick does nothing on a button that cannot be selected, so the
                    // button's visibility is asserted first.
                    Assert.True(secVeDevamEt.Visible);
                    secVeDevamEt.PerformClick();
                    // Choosing the row copies stock code, address and quantity into the move
                    // fields.
                    Assert.Equal(new[] { stok.Kod, "A-01-01", "5" }, new[] { "txtStokKodu", "txtAdresKodu", "txtMiktar" }.Select(k => TerminalOrtami.Kontrol<TextBox>(frm, k).Text).ToArray());
                });
        }

        [Fact]
        public void ProductionIssueOfAStockWithoutLotTrackingWritesTheExitFromItsAddress()
        {
            using (var stok = new TerminalOrtami.TestStogu())
                AdresEkraninda<frmTerminalYerDegistirmeUretim>(stok, "btnUretimeSarfVerme_Click", frm =>
                {
                    // Tab 1 holds the barcode, quantity and address boxes used below.
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    // the stock has no lot tracking: loading it leaves the lot box empty
                    List<string> mesajlar = MesajKutusu.Kapatarak(() => TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod));
                    // Loading the barcode shows exactly one message, which reports the 5 in the
                    // depot.
                    Assert.StartsWith("Bu Ürün deponuzda : 5", Assert.Single(mesajlar));
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar").Text = "2";
                    // The quantity is set first, because typing the address is what saves the
                    // exit. That save must raise no message.
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Yaz(frm, "txtAdresKodu", "A-01-01")));

                    string sira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;
                    var satirlar = TerminalOrtami.Satirlar("SELECT GIRISCIKISTIPI,ADRESKODU,MIKTAR,DEPONO,EVRAKSERI,EVRAKSIRA FROM MBTADRESYERLESIM WHERE STOKKODU=@p0 AND EVRAKTIPI='URETIMESEVK'", stok.Kod);
                    // The exit carries the fixed series URTSEVK and the number the screen shows.
                    Assert.Equal(new[] { "C;A-01-01;2;1;URTSEVK;" + sira },
                                 satirlar.Select(r => string.Join(";", r.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                    // An issue of 2 leaves 5 − 2 = 3 at the address.
                    Assert.Equal(3.0, A0101deKalan(stok));
                });
        }

        [Fact]
        public void ShelfOrderSavesTheEnteredLineAsAShelfOrderOfTheCustomer()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // as btnReyonSiparisleri_Click
                TerminalOrtami.GirisYapilmis("depo", "REYON");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                // Type 1 and kind 2 are carried into the saved order, asserted below as sip_tip
                // and sip_cins.
                frmTerminalReyon.gelenTip = 1;
                frmTerminalReyon.gelenCins = 2;
                using (frmTerminalReyon frm = new frmTerminalReyon())
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    // the user gives the series; leaving the box brings its next number
                    string seri = "TR" + stok.Kod.Substring(2, 4);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                    // The LostFocus handler is called directly, because the test never moves
                    // focus. It fills txtEvrakSira with the next number.
                    TerminalOrtami.Cagir(frm, "txtEvrakSeri_LostFocus", null, EventArgs.Empty);
                    string sira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.002";
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.Barkod;
                    // Messages raised by the barcode are closed without checking; only the
                    // quantity step must be silent.
                    MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod));
                    TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                    miktar.Text = "3";
                    // Enter in the quantity box saves the line with quantity 3.
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar)));

                    var satirlar = TerminalOrtami.Satirlar("SELECT sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_musteri_kod,sip_miktar,sip_depono FROM SIPARISLER WHERE sip_stok_kod=@p0", stok.Kod);
                    Assert.Single(satirlar);
                    // The saved line holds type, kind, series, number, customer, quantity and
                    // depot, in the order selected.
                    Assert.Equal(new[] { "1", "2", seri, sira, "120.01.002", "3", "1" },
                                 satirlar[0].Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                    frm.Hide();
                }
            }
        }

        [Fact]
        public void ControlledTransportStartListsTheInterDepotOrderAndKeepsItsDepots()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TN" + stok.Kod.Substring(2, 4);
                // An inter-depot order for 8, of which 2 are delivered, out of depot 1 into depot
                // 2, numbered series TN… and 1.
                TerminalOrtami.Sql("INSERT INTO DEPOLAR_ARASI_SIPARISLER (ssip_Guid,ssip_evrakno_seri,ssip_evrakno_sira,ssip_satirno,ssip_tarih,ssip_stok_kod,ssip_miktar,ssip_teslim_miktar,ssip_cikdepo,ssip_girdepo) VALUES (@p0,@p1,1,0,@p2,@p3,8,2,1,2)",
                                   Guid.NewGuid().ToString(), seri, DateTime.Today, stok.Kod);
                try
                {
                    // as btnNakliyeKontrollu_Click
                    TerminalOrtami.GirisYapilmis("depo", "DEPOSEVK");
                    using (var frm = new Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic())
                    {
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        TerminalOrtami.Alan<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Alan<TextBox>(frm, "txtEvrakSira").Text = "1";
                        // btnGetir loads the order into lvListe and keeps its depots in the form's
                        // fields.
                        Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Alan<Button>(frm, "btnGetir").PerformClick()));
                        ListViewItem[] satirlar = TerminalOrtami.Alan<ListView>(frm, "lvListe").Items.Cast<ListViewItem>().ToArray();
                        Assert.Single(satirlar);
                        // The row shows stock code, name, ordered 8 and delivered 2.
                        Assert.Equal(new[] { stok.Kod, stok.Adi, "8", "2" }, satirlar[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray());
                        // The out and in depots are kept as strings in fields, read here by name.
                        Assert.Equal("1", TerminalOrtami.Alan<string>(frm, "cikisDepo"));
                        Assert.Equal("2", TerminalOrtami.Alan<string>(frm, "girisDepo"));
                        // an order that does not exist empties the list and says so
                        TerminalOrtami.Alan<TextBox>(frm, "txtEvrakSira").Text = "99";
                        // Number 99 matches no order, so exactly one message appears and the list
                        // is emptied.
                        Assert.Equal(new[] { "Depolar arası sipariş bulunamadı." }, MesajKutusu.Kapatarak(() => TerminalOrtami.Alan<Button>(frm, "btnGetir").PerformClick()));
                        Assert.Empty(TerminalOrtami.Alan<ListView>(frm, "lvListe").Items);
                        frm.Hide();
                    }
                }
                finally
                {
                    // The inter-depot order is removed by stock code even when an assertion fails.
                    TerminalOrtami.Sql("DELETE FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_stok_kod=@p0", stok.Kod);
                }
            }
        }
    }
}
