/*
 * Drives the server-side screens end to end against the database. Each test builds a form and
 * opens it through Ac so its Load runs, fills private controls reached through Alan, and fires
 * private click handlers by name through Tikla. It then checks the rows written, using Tablo or
 * the application's own query helpers. MesajKutusu.Kapatarak answers every message box shown along
 * the way and returns the box texts, so most steps assert an empty list to prove nothing was
 * reported. The constructor logs in as admin and clears earlier test rows, and Dispose clears them
 * again. The label tests render DevExpress reports instead, and the parameter tests save and
 * restore parameter rows themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using WS.EtiketSablonlari;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Screens that frmAna's menus open, each driven through its own handlers (private, called by
    /// name) on input typed into its controls. What a test writes carries a TST_SRV / tst_srv name
    /// and is removed afterwards.
    /// </summary>
    public class SunucuEkranTestleri : IDisposable
    {
        public SunucuEkranTestleri()
        {
            Ortam.OturumAc("admin", "1234");
            // Cleanup runs before each test as well as after it, so rows left by an aborted
            // earlier run cannot turn a first save into an update or break the Rows[0] lookups
            // below.
            Temizle();
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            SistemIslemleri.sqlCalistir("DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI LIKE 'tst_srv_%'", false, "", "");
            SistemIslemleri.sqlCalistir("DELETE FROM MBTMESAJLASMA WHERE GONDEREN LIKE 'tst_srv_%' OR ALICI LIKE 'tst_srv_%'", false, "", "");
            // Terminal 9701 is matched exactly because it is a number, not a prefixed name;
            // printer rows saved under it are removed by the TST_SRV_ pattern on the next
            // statement.
            SistemIslemleri.sqlCalistir("DELETE FROM MBTTERMINALLER WHERE TERMINALNO='9701'", false, "", "");
            SistemIslemleri.sqlCalistir("DELETE FROM MBTYAZICITANIMLARI WHERE YAZICI LIKE 'TST_SRV_%'", false, "", "");
            SistemIslemleri.sqlCalistir("DELETE FROM MBTSERBESTRAPORLAR WHERE RAPORADI LIKE 'TST_SRV_%'", false, "", "");
            SistemIslemleri.sqlCalistir("DELETE FROM MBTADRESKODLARI WHERE ADRESKODU LIKE 'TST-SRV-%'", false, "", "");
        }

        /// <summary>
        /// Reads a field by name, private or public, from the form's runtime type. Without
        /// FlattenHierarchy, private fields declared on a base class are not found. The assertion
        /// names the form and field instead of failing later on null, and the cast throws
        /// InvalidCastException if T does not match, e.g. Alan&lt;TextBox[]&gt; for the txtAlan
        /// array.
        /// </summary>
        static T Alan<T>(object form, string ad)
        {
            FieldInfo f = form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(f != null, form.GetType().Name + " has no field " + ad);
            return (T)f.GetValue(form);
        }

        /// <summary>Runs a handler of the form as its button would, answering any message box; returns the boxes' texts.</summary>
        static List<string> Tikla(object form, string isleyici)
        {
            // Handlers are looked up by name alone, so an overloaded name would make GetMethod
            // throw AmbiguousMatchException.
            MethodInfo m = form.GetType().GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(m != null, form.GetType().Name + " has no handler " + isleyici);
            return MesajKutusu.Kapatarak(() =>
            {
                // The form is passed as sender with EventArgs.Empty, as a click passes them;
                // unwrapping TargetInvocationException makes the test report the handler's own
                // exception instead of the reflection wrapper.
                try { m.Invoke(form, new object[] { form, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
        }

        /// <summary>Shows the form (its Load runs), answering any message box the load shows.</summary>
        static List<string> Ac(Form form)
        {
            // Show, not ShowDialog, returns once Load has run, leaving the form open until the
            // test's using block disposes it.
            return MesajKutusu.Kapatarak(() => form.Show());
        }

        static DataTable Tablo(string sql, params object[] degerler)
        {
            using (SqlConnection baglan = new SqlConnection(Ortam.ConnString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, baglan);
                for (int i = 0; i < degerler.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, degerler[i]);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        [Fact]
        public void KullanicilarSavesAUserWhoCanLogInAndSavingAgainUpdatesIt()
        {
            using (frmKullanicilar form = new frmKullanicilar())
            {
                Assert.Empty(Ac(form));
                TextBox[] alan = Alan<TextBox[]>(form, "txtAlan");
                // Every field is blanked first so text put there by Load cannot be saved with the
                // user; fields not set below stay empty.
                foreach (TextBox t in alan) t.Text = "";
                alan[0].Text = "tst_srv_kul";
                alan[1].Text = "s1";
                alan[2].Text = "2";
                alan[4].Text = "1";
                alan[5].Text = "SERVER";
                // An empty list means the save showed no message box, neither warning nor
                // confirmation.
                Assert.Empty(Tikla(form, "btnKaydet_Click"));

                Assert.True(KullaniciIslemleri.KullaniciVarmi("tst_srv_kul"));
                Assert.True(SistemIslemleri.kullaniciGirisKontrol("tst_srv_kul", "s1"));
                // The save must also refresh the grid, checked through the DataTable bound to it.
                DataTable liste = (DataTable)Alan<DataGridView>(form, "dgvKullanicilar").DataSource;
                Assert.Contains(liste.Rows.Cast<DataRow>(), r => r["KULLANICIADI"].ToString() == "tst_srv_kul");

                // Same user name with password s2: the second save must update the row, proved by
                // s1 no longer logging in, s2 logging in and exactly one row for the name.
                alan[0].Text = "tst_srv_kul";
                alan[1].Text = "s2";
                alan[2].Text = "2";
                alan[4].Text = "1";
                Assert.Empty(Tikla(form, "btnKaydet_Click"));
                Assert.False(SistemIslemleri.kullaniciGirisKontrol("tst_srv_kul", "s1"));
                Assert.True(SistemIslemleri.kullaniciGirisKontrol("tst_srv_kul", "s2"));
                Assert.Equal(1, Tablo("SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@p0", "tst_srv_kul").Rows.Count);
            }
        }

        [Fact]
        public void MesajlasmaSendsAMessageTheOtherUserSeesUnreadThenRead()
        {
            // The static name is set before each form is built, so the first form acts as
            // tst_srv_ali and the second as tst_srv_veli; the value stays set after the test.
            frmServerGiris.kullaniciAdi = "tst_srv_ali";
            using (frmMesajlasma form = new frmMesajlasma())
            {
                Assert.Empty(Ac(form));
                Alan<TextBox>(form, "txtKisi").Text = "tst_srv_veli";
                Alan<TextBox>(form, "txtMesaj").Text = "sayim bitti";
                Assert.Empty(Tikla(form, "btnGonder_Click"));
                // The cleared message box shows the send went through.
                Assert.Equal("", Alan<TextBox>(form, "txtMesaj").Text);
            }

            frmServerGiris.kullaniciAdi = "tst_srv_veli";
            using (frmMesajlasma form = new frmMesajlasma())
            {
                Assert.Empty(Ac(form));
                Alan<TextBox>(form, "txtKisi").Text = "tst_srv_ali";
                // Listele is private and takes no sender or arguments, so it is invoked directly
                // rather than through Tikla, still inside Kapatarak so any box it shows is caught.
                Assert.Empty(MesajKutusu.Kapatarak(() => typeof(frmMesajlasma).GetMethod("Listele", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null)));

                DataTable mesajlar = (DataTable)Alan<DataGridView>(form, "dgvMesajlar").DataSource;
                Assert.Equal(1, mesajlar.Rows.Count);
                Assert.Equal("sayim bitti", mesajlar.Rows[0]["MESAJ"].ToString());
                // The summary pads the text to 25 characters before the marker: "sayim bitti" has
                // 11, so 14 spaces follow, then ...OKUNMADI while the message is unread.
                Assert.Equal("sayim bitti".PadRight(25) + "...OKUNMADI", Alan<Label>(form, "lblOzet").Text);
                // Listing it as the receiver marks it read.
                Assert.Equal("sayim bitti".PadRight(25) + "...", Mesajlasma.MesajOzetBilgi("tst_srv_ali", "tst_srv_veli"));
            }
        }

        [Fact]
        public void TerminalTanimlariSavesANewTerminalWithoutLicenceAndItsPrinter()
        {
            using (frmTerminalTanimlari form = new frmTerminalTanimlari())
            {
                Assert.Empty(Ac(form));
                Alan<TextBox>(form, "txtTerminalNo").Text = "9701";
                Alan<TextBox>(form, "txtTerminalDepoNo").Text = "2";
                // The port is left empty and no licence is entered; the save must still add the
                // terminal.
                Alan<TextBox>(form, "txtPortNo").Text = "";
                Alan<CheckBox>(form, "chkTerminalAktif").Checked = true;
                // SistemIslemleri.terminalKaydet tells of a new terminal with "Yeni Kayıt".
                Assert.Equal(new[] { "Yeni Kayıt" }, Tikla(form, "btnTerminalKaydet_Click"));

                Assert.True(SistemIslemleri.terminalVarmi("9701"));
                DataRow terminal = Tablo("SELECT * FROM MBTTERMINALLER WHERE TERMINALNO=@p0", "9701").Rows[0];
                // DBNull.Value.ToString() is also empty, so this passes whether LISANSNO was
                // stored as NULL or as an empty string.
                Assert.Equal("", terminal["LISANSNO"].ToString());
                Assert.Equal("2", terminal["DEPONO"].ToString());

                Alan<TextBox>(form, "txtYaziciTerminalNo").Text = "9701";
                // The printer name is typed through Text, while cmbTipi and cmbYazdirmaTipi use
                // SelectedItem, which takes effect only if the combo's items contain that exact
                // string.
                Alan<ComboBox>(form, "cmbYazici").Text = "TST_SRV_YAZICI";
                Alan<ComboBox>(form, "cmbTipi").SelectedItem = "ETIKET";
                Alan<TextBox>(form, "txtYaziciDepoNo").Text = "2";
                Alan<ComboBox>(form, "cmbYazdirmaTipi").SelectedItem = "LOKAL";
                Alan<TextBox>(form, "txtBilgisayarAdi").Text = "TST-SRV-PC";
                Alan<TextBox>(form, "txtSiraNo").Text = "1";
                // Unlike the terminal save, the printer save must show no box at all.
                Assert.Empty(Tikla(form, "btnYaziciKaydet_Click"));

                Assert.True(SistemIslemleri.terminalYaziciVarmi("9701", "TST_SRV_YAZICI", "ETIKET", "2"));
                DataRow yazici = Tablo("SELECT * FROM MBTYAZICITANIMLARI WHERE YAZICI=@p0", "TST_SRV_YAZICI").Rows[0];
                Assert.Equal("LOKAL", yazici["YAZDIRMATIPI"].ToString());
                Assert.Equal("TST-SRV-PC", yazici["BILGISAYARADI"].ToString());
            }
        }

        [Fact]
        public void SerbestRaporDizaynSavingAgainReplacesTheDefinition()
        {
            using (frmSerbestRaporDizayn form = new frmSerbestRaporDizayn())
            {
                Assert.Empty(Ac(form));
                Alan<TextBox>(form, "txtRaporAdi").Text = "TST_SRV_RAPOR";
                Alan<ComboBox>(form, "cmbEvrakTipi").SelectedItem = "STOK";
                Alan<TextBox>(form, "txtSorgu").Text = "SELECT sto_kod FROM STOKLAR";
                Alan<TextBox>(form, "txtAltBilgi").Text = "";
                Assert.Empty(Tikla(form, "btnKaydet_Click"));

                // The same report name saved with a changed query must replace the row: one row
                // remains, its RAPORKODU holding the new query and its EVRAKTIPI still STOK from
                // the combo left selected.
                Alan<TextBox>(form, "txtRaporAdi").Text = "TST_SRV_RAPOR";
                Alan<TextBox>(form, "txtSorgu").Text = "SELECT sto_kod,sto_isim FROM STOKLAR";
                Assert.Empty(Tikla(form, "btnKaydet_Click"));

                DataTable kayitli = Tablo("SELECT * FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@p0", "TST_SRV_RAPOR");
                Assert.Equal(1, kayitli.Rows.Count);
                Assert.Equal("SELECT sto_kod,sto_isim FROM STOKLAR", kayitli.Rows[0]["RAPORKODU"].ToString());
                Assert.Equal("STOK", kayitli.Rows[0]["EVRAKTIPI"].ToString());
                DataTable liste = (DataTable)Alan<DataGridView>(form, "dgvRaporlar").DataSource;
                Assert.Contains(liste.Rows.Cast<DataRow>(), r => r["RAPORADI"].ToString() == "TST_SRV_RAPOR");
            }
        }

        [Fact]
        public void AdresTanimlariSavesTheAddressWithItsTypedSizes()
        {
            using (VallaRo.frmAdresTanimlari form = new VallaRo.frmAdresTanimlari())
            {
                TextBox[] alan = Alan<TextBox[]>(form, "txtAlan");
                // alan[0] is filled before the form is shown, so the value is already in place
                // when Load runs.
                alan[0].Text = "1";
                Assert.Empty(Ac(form));
                alan[1].Text = "TST-SRV-01";
                // Sizes are typed as text; "2.5" and "750" must come back as numbers, compared
                // below to three decimal places.
                alan[2].Text = "2.5";
                alan[3].Text = "1";
                alan[4].Text = "3";
                alan[5].Text = "750";
                alan[6].Text = "STK001";
                alan[7].Text = "1";
                alan[8].Text = "A";
                alan[9].Text = "01";
                alan[10].Text = "RAF";
                Assert.Empty(Tikla(form, "btnKaydet_Click"));

                Assert.True(SistemIslemleri.AdresVarmi("1", "TST-SRV-01"));
                DataRow adres = Tablo("SELECT * FROM MBTADRESKODLARI WHERE ADRESKODU=@p0", "TST-SRV-01").Rows[0];
                Assert.Equal(2.5, Convert.ToDouble(adres["EN"]), 3);
                Assert.Equal(750.0, Convert.ToDouble(adres["MAKSIMUMAGIRLIK"]), 3);
                Assert.Equal("STK001", adres["STOKKODU"].ToString());
                DataTable liste = (DataTable)Alan<DataGridView>(form, "dgvAdresler").DataSource;
                Assert.Contains(liste.Rows.Cast<DataRow>(), r => r["ADRESKODU"].ToString() == "TST-SRV-01");
            }
        }

        [Fact]
        public void ShipmentLabelPrintsEachLineOfItsList()
        {
            // As frmAna's shipment label run binds it: one SevkiyatEtiketiMaster a stock line.
            SevkiyatEtiketiMaster master = new SevkiyatEtiketiMaster();
            // Each child entry becomes one detail row once the report binds to master.Lists;
            // SiraNo gives 1 to STK001 and 2 to STK004.
            foreach (string stok in new[] { "STK001", "STK004" })
            {
                master.Lists.Add(new SevkiyatEtiketiMaster
                {
                    Unvan = "ORNEK MARKET LTD", Adres = "ATATURK CAD. 1. SOK.", Il = "ISTANBUL", Ilce = "KADIKOY",
                    StokKodu = stok, StokAdi = Stoklar.stokAdiNe(stok), Miktar = "10", SiraNo = stok == "STK001" ? "1" : "2",
                    PaletBarkodu = "SIPNO-A-1-IRSNO-A-1-DEPO-1-TT-1-KARGO--KOLI-1-1", PaletNo = "1", PaletMiktari = "1"
                });
            }
            SevkiyatEtiketi rapor = new SevkiyatEtiketi();
            rapor.DataSource = master.Lists;

            using (DevExpress.XtraReports.UI.ReportPages sayfalar = rapor.RenderPages())
            {
                // Printed items are matched by control name, and their order follows the bound
                // rows, so the stock codes must read STK001 then STK004.
                List<DevExpress.XtraPrinting.PrintedItem> stoklar = sayfalar.Items.Where(i => i.Name == "lblStokKodu").ToList();
                Assert.Equal(new[] { "STK001", "STK004" }, stoklar.Select(i => i.Text));
                Assert.Contains(sayfalar.Items, i => i.Name == "lblStokAdi" && i.Text == "MAKARNA 500 GR");
                Assert.Contains(sayfalar.Items, i => i.Name == "lblUnvan" && i.Text == "ORNEK MARKET LTD");
                // The pallet field must render as a barcode item carrying the full string
                // unchanged.
                Assert.Contains(sayfalar.Items, i => i.Name == "lblPaletBarkodu" && i.Kind.StartsWith("barcode") && i.Text == "SIPNO-A-1-IRSNO-A-1-DEPO-1-TT-1-KARGO--KOLI-1-1");
            }
        }

        [Fact]
        public void FiveLabelMenuOpensItsReportInTheDesigner()
        {
            // frmAna is only constructed, never shown; the menu handler is called directly.
            using (frmAna ana = new frmAna())
            {
                Assert.Empty(Tikla(ana, "liEtiketToolStripMenuItem_Click"));
            }
            // The designer window outlives the frmAna block and is found among
            // Application.OpenForms by type name, taking the last match so the newest one is used.
            Form tasarim = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "ReportDesignerStandInForm");
            Assert.NotNull(tasarim);
            try
            {
                // The designed report is read from the designer form's private field named report.
                XtraReport rapor = (XtraReport)tasarim.GetType().GetField("report", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tasarim);
                Assert.IsType<Etiket5li>(rapor);
                using (DevExpress.XtraReports.UI.ReportPages sayfalar = rapor.RenderPages())
                {
                    // The rendered pages must hold five barcodes and five items whose names start
                    // with lblUrunAdi.
                    Assert.Equal(5, sayfalar.Items.Count(i => i.Kind.StartsWith("barcode")));
                    Assert.Equal(5, sayfalar.Items.Count(i => i.Name.StartsWith("lblUrunAdi")));
                }
            }
            finally
            {
                // Closing and disposing in finally removes the window from Application.OpenForms
                // even when an assertion fails, so later tests do not find it.
                tasarim.Close();
                tasarim.Dispose();
            }
        }

        // SistemIslemleri.terminalYaziciKaydet: the update ignored the depot, so saving a terminal's
        // printer for one depot overwrote the same terminal, printer and type of another depot.
        [Fact]
        public void PrinterSavedForOneDepotLeavesTheSamePrinterOfAnotherDepot()
        {
            // Same terminal, printer and type saved for depots 1 and 2, then depot 1 again as
            // SERVER with sequence 2; only depot 1's row may change, giving 1;SERVER;TST-SRV-PC1;2
            // and 2;LOKAL;TST-SRV-PC2;1.
            SistemIslemleri.terminalYaziciKaydet("9701", "TST_SRV_YAZICI", "ETIKET", "1", 1, "LOKAL", "TST-SRV-PC1", "1");
            SistemIslemleri.terminalYaziciKaydet("9701", "TST_SRV_YAZICI", "ETIKET", "2", 1, "LOKAL", "TST-SRV-PC2", "1");
            SistemIslemleri.terminalYaziciKaydet("9701", "TST_SRV_YAZICI", "ETIKET", "1", 1, "SERVER", "TST-SRV-PC1", "2");

            DataTable t = Tablo("SELECT DEPONO,YAZDIRMATIPI,BILGISAYARADI,SIRANO FROM MBTYAZICITANIMLARI WHERE YAZICI=@p0 ORDER BY DEPONO", "TST_SRV_YAZICI");
            // Each row's ItemArray joined with ';' follows the selected column order, and ORDER BY
            // DEPONO fixes the row order, so the two strings compare in sequence.
            Assert.Equal(new[] { "1;SERVER;TST-SRV-PC1;2", "2;LOKAL;TST-SRV-PC2;1" },
                         t.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)).ToArray());
        }

        // frmSistemParametreleri.ParametreYukleme.cs: the shipment loading-order box was loaded a second time from
        // GARANTIDEPONO, so a saved "E" showed unchecked and the next save of the screen stored "H".
        [Fact]
        public void SystemParametersShowTheSavedShipmentLoadingOrderSetting()
        {
            string ad = SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString();
            // The earlier value is kept for the finally block; an empty read is taken to mean the
            // row was absent, so it is deleted rather than rewritten.
            string onceki = SistemIslemleri.parametreDegerOku(ad, "-1");
            SistemIslemleri.parametreKaydet(ad, "E", "-1");
            try
            {
                using (frmSistemParametreleri form = new frmSistemParametreleri())
                {
                    Ac(form); // its Load asks for the IIS folders, which the stand-ins have not set
                    // The saved "E" must show as checked once Load has filled the screen.
                    Assert.True(Alan<CheckBox>(form, "chkSevkiyatYuklemeEmrinden").Checked);
                }
            }
            finally
            {
                if (onceki == "") SistemIslemleri.sqlCalistir("DELETE FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI='" + ad + "'", false, "", "");
                else SistemIslemleri.parametreKaydet(ad, onceki, "-1");
            }
        }

        // frmSistemParametreleri: the region column was loaded into and saved from the store-transfer criterion box,
        // so it never showed and a save stored that criterion as the region column.
        [Fact]
        public void SystemParametersKeepTheRegionColumnApartFromTheStoreTransferCriterion()
        {
            // A snapshot of every parameter row, taken before the two saves below, is what the
            // finally block puts back.
            DataTable onceki = Tablo("SELECT PARAMETREADI,DEGER,DEPOKODU FROM MBTSISTEMPARAMETRELERI");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "sto_bolge", "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MAGAZADATEKKRITER.ToString(), "sto_tst=1", "-1");
            try
            {
                using (frmSistemParametreleri form = new frmSistemParametreleri())
                {
                    Ac(form);
                    // The two parameters get different values, so a swap between their boxes would
                    // show up in either assertion.
                    Assert.Equal("sto_tst=1", Alan<TextBox>(form, "txtMagazalarArasiDATStokEkKriter").Text);
                    Assert.Equal("sto_bolge", Alan<TextBox>(form, "txtBolgeKolonu").Text);
                    // The save's boxes are answered but not asserted; what matters is that the
                    // region column survives the screen's round trip.
                    Tikla(form, "btnKaydet_Click");
                }
                Assert.Equal("sto_bolge", SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1"));
            }
            finally
            {
                // the save writes every parameter of the screen: put the table back as it was
                SistemIslemleri.sqlCalistir("DELETE FROM MBTSISTEMPARAMETRELERI", false, "", "");
                // Each saved row is inserted again, its PARAMETREADI, DEGER and DEPOKODU bound as
                // @p0, @p1 and @p2 in ItemArray order.
                foreach (DataRow r in onceki.Rows)
                    TerminalOrtami.Sql("INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@p0,@p1,@p2)", r.ItemArray);
            }
        }
    }
}
