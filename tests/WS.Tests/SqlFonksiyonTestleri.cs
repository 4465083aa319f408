/*
 * Checks the database functions the program's SQL calls, and the screens and helpers that send
 * that SQL, against seeded rows and rows each test inserts. Screens are opened through their menu
 * handlers, and their controls and fields are set by name. Buttons are pressed by calling their
 * click handlers inside MesajKutusu.Kapatarak, so message boxes are closed, and results are read
 * as the DataTable behind gridControl1. Work that runs on its own thread is awaited by Bitene,
 * which polls the button's Enabled state. Dispose removes count rows numbered SayimNo and TST15-
 * stocks; tests delete their other rows themselves or use disposable TerminalOrtami.TestStogu
 * stocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The database functions the program's SQL calls (mirolia_*, fn_*), computed by the SQL stand-in from its tables,
    /// through the screens and helpers that send that SQL; and the address count correction of "Adres Sayımları".
    /// What a test writes carries a TST15 / test stock name and is removed afterwards.
    /// </summary>
    public class SqlFonksiyonTestleri : IDisposable
    {
        /// <summary>
        /// The count document number used by the count tests, and by Dispose to remove their
        /// MBTSAYIMLAR rows.
        /// </summary>
        const string SayimNo = "91501";

        public SqlFonksiyonTestleri()
        {
            // Each test starts logged in as admin.
            Ortam.OturumAc("admin", "1234");
        }

        public void Dispose()
        {
            // Runs even after a failed test, removing count rows and any TST15- stock created by
            // the new-stock test.
            TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0", SayimNo);
            TerminalOrtami.Sql("DELETE FROM STOKLAR WHERE sto_kod LIKE 'TST15-%'");
        }


        static void Tikla(Form f, string isleyici)
        {
            // Runs the handler inside Kapatarak so a message box cannot block the test thread; the
            // messages shown are discarded.
            MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(f, isleyici, f, EventArgs.Empty));
        }

        static DataTable Sonuc(Form f)
        {
            // The as-cast gives null when the grid holds no DataTable, so the assertion names the
            // form instead of failing later on a null.
            DataTable t = TerminalOrtami.Kontrol<GridControl>(f, "gridControl1").DataSource as DataTable;
            Assert.True(t != null, f.Name + " shows no result");
            return t;
        }

        /// <summary>Presses a button whose work runs on a thread of its own, and waits until the work gives the button back.</summary>
        static void Bitene(Form f, string dugme)
        {
            Button buton = TerminalOrtami.Kontrol<Button>(f, dugme);
            Tikla(f, dugme + "_Click");
            // Polls up to 300 times, 100 ms apart, so it waits about 30 seconds at most. DoEvents
            // lets UI-thread work, such as re-enabling the button, run in the meantime. If the
            // button is already enabled at the first check, no wait happens.
            for (int i = 0; i < 300 && !buton.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.True(buton.Enabled, dugme + ": the work did not end");
        }

        [Fact]
        public void AddressQuantityFunctionsNetTheActiveEntriesAndExitsOfTheirAddressLotAndSerial()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Inserts one address placement row of the test stock with document type
                // ADRESLEME; G is an entry and C an exit.
                Action<int, string, string, string, string, double, string, int> satir = (depo, adres, parti, lot, seri, miktar, gc, aktif) =>
                    TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (STOKKODU,DEPONO,ADRESKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,GIRISCIKISTIPI,AKTIF,EVRAKTIPI) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,'ADRESLEME')",
                                       stok.Kod, depo, adres, parti, lot, seri, miktar, gc, aktif);
                satir(1, "TST15-A", "P1", "1", "", 10, "G", 1);
                satir(1, "TST15-A", "P1", "1", "", 3, "C", 1);
                satir(1, "TST15-A", "P1", "2", "", 5, "G", 1);
                // Inactive rows must be left out, so this 50 should appear in no total.
                satir(1, "TST15-A", "P1", "1", "", 50, "G", 0);  // no longer active
                satir(1, "TST15-B", "P1", "1", "", 4, "G", 1);
                satir(2, "TST15-A", "P1", "1", "", 7, "G", 1);
                // A serial row without a batch, lot '0', at the same address.
                satir(1, "TST15-A", "", "0", "S-1", 1, "G", 1);

                // The functions take the stock and further keys, ending with the address where
                // they have one, and the batch, lot or serial where they are named for it.
                object[] r = TerminalOrtami.Satirlar("SELECT dbo.mirolia_adrestekiMiktar(@p0,1,'TST15-A'),dbo.mirolia_adrestekiPartiliMiktar(@p0,'P1',1,'TST15-A')," +
                    "dbo.mirolia_adrestekiPartiLotMiktar(@p0,'P1',1,1,'TST15-A'),dbo.mirolia_DepodakiPartiLotMiktar(@p0,'P1',1,1),dbo.mirolia_adrestekiSeriliMiktar(@p0,'S-1',1,'TST15-A')", stok.Kod)[0];
                // Worked numbers. Address total in depot 1 at A: 10 − 3 + 5 + 1 = 13. Batch P1
                // there: 10 − 3 + 5 = 12. Batch P1, lot 1 there: 10 − 3 = 7. Batch P1, lot 1 over
                // all of depot 1 (A and B): 7 + 4 = 11. Serial S-1: 1. The depot-2 row of 7 and
                // the inactive 50 count nowhere.
                Assert.Equal(new[] { 13.0, 12.0, 7.0, 11.0, 1.0 }, r.Select(Convert.ToDouble).ToArray());
            }
        }

        [Fact]
        public void ExpiryReportListsTheLotOnItsAddressWithTheQuantityThere()
        {
            Form frm = Ortam.MenudenAc<VallaRo.frmSKTRaporu>("toolStripMenuItem3_Click");
            try
            {
                // Depot 1 only.
                TerminalOrtami.Kontrol<TextBox>(frm, "txtDepoKodu").Text = "1";
                // lots expiring within the (default) 365 days
                TerminalOrtami.Kontrol<ComboBox>(frm, "cmbBuyukKucuk").SelectedIndex = 1;
                Tikla(frm, "btnSorgula_Click");
                // Single demands exactly one row for STK003 at A-01-02, so duplicate rows from a
                // join would fail here.
                DataRow satir = Sonuc(frm).Select("STOKKODU='STK003' AND ADRESKODU='A-01-02'").Single();
                Assert.Equal("P2024", satir["PARTIKODU"]);
                // 40 is the seeded quantity of STK003 at A-01-02.
                Assert.Equal(40.0, Convert.ToDouble(satir["ADRESTEKIMIKTAR"]));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ShipmentListShowsTheOpenOrdersStockOnItsAddresses()
        {
            Form frm = Ortam.MenudenAc<VallaRo.frmSevkiyatListesi>("sevkiyatListesiToolStripMenuItem_Click");
            try
            {
                TerminalOrtami.Kontrol<TextBox>(frm, "txtDepoKodu").Text = "1";
                Tikla(frm, "btnGoster_Click");
                DataTable t = Sonuc(frm);
                // Both expected quantities are seeded values: 90 of STK001 at A-01-01, and 40 of
                // STK003 at A-01-02 for batch P2024.
                Assert.Equal(90.0, Convert.ToDouble(t.Select("STOKKODU='STK001' AND ADRESKODU='A-01-01'").Single()["ADRESTEKIMIKTAR"]));
                Assert.Equal(40.0, Convert.ToDouble(t.Select("STOKKODU='STK003' AND ADRESKODU='A-01-02' AND PARTIKODU='P2024'").Single()["ADRESTEKIMIKTAR"]));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void DepotEqualisingPutsTheErpQuantityOnTheDepotsAddress()
        {
            Form frm = Ortam.MenudenAc<frmDepoKesinlestirme>("mikrodanDepoEşitlemeToolStripMenuItem_Click");
            try
            {
                // depot 2 holds 10 of STK002 in the ERP (a transfer) and nothing on its addresses
                ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo");
                // IndexOf gives -1 if "2" is not in the list, and SelectedIndex = -1 leaves
                // nothing selected.
                depo.SelectedIndex = depo.Items.IndexOf("2");
                Bitene(frm, "btnBaslat");
                var adres = TerminalOrtami.Satirlar("SELECT STOKKODU,ADRESKODU,GIRISCIKISTIPI,MIKTAR FROM MBTADRESYERLESIM WHERE DEPONO=2 AND AKTIF=1 AND EVRAKSERI='MIKRO'");
                Assert.Equal(new[] { "STK002;2;G;10" }, adres.Select(r => r[0] + ";" + r[1] + ";" + r[2] + ";" + Convert.ToDouble(r[3])).ToArray());
            }
            finally
            {
                frm.Close();
                // The MIKRO rows written by the run are removed after the form closes.
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE DEPONO=2 AND EVRAKSERI='MIKRO'");
            }
        }

        [Fact]
        public void OrderDetailReportNamesTheOrderKindsAndShowsWhatIsLeftAndReserved()
        {
            Form frm = Ortam.MenudenAc<frmSiparisDetayliRapor>("satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click");
            try
            {
                // Orders from three days back onward.
                TerminalOrtami.Kontrol<DateTimePicker>(frm, "dateTimePicker1").Value = DateTime.Today.AddDays(-3);
                Tikla(frm, "btnSorgula_Click");
                DataTable t = Sonuc(frm);
                DataRow satis = t.Select("sip_stok_kod='STK001' AND sip_evrakno_seri='A' AND sip_evrakno_sira=1").Single();
                // Order A/1 of STK001 shows its type and kind as text, the customer's title, 10
                // left to deliver and 2 reserved.
                Assert.Equal(new object[] { "Talep", "Normal Sipariş", "ORNEK MARKET LTD", 10.0, 2.0 },
                             new object[] { satis["sip_tip"], satis["sip_cins"], satis["cari_unvan1"], Convert.ToDouble(satis["sip_kalan_miktar"]), Convert.ToDouble(satis["sip_rezervasyon_miktari"]) });
                // The S-series order of STK005 is named Temin.
                Assert.Equal("Temin", t.Select("sip_stok_kod='STK005' AND sip_evrakno_seri='S'").Single()["sip_tip"]);
                // each row's own approval (the subquery once compared the row's Guid with itself): A/1 is approved, A/2 is not
                Assert.Equal(new object[] { "Evet", "Hayır" },
                             new object[] { satis["sip_onay_durumu"], t.Select("sip_stok_kod='STK002' AND sip_evrakno_seri='A' AND sip_evrakno_sira=2").Single()["sip_onay_durumu"] });
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void StockMovementReportNamesTheDocumentKindAndTheAccount()
        {
            Form frm = Ortam.MenudenAc<frmStokHareketRaporu>("toolStripMenuItem5_Click");
            try
            {
                // No customer filter, so both the incoming and the outgoing movement of STK001 are
                // listed.
                TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text = "STK001";
                TerminalOrtami.Kontrol<DateTimePicker>(frm, "dateTimePicker1").Value = DateTime.Today.AddDays(-10);
                Tikla(frm, "btnSorgula_Click");
                DataTable t = Sonuc(frm);
                DataRow giris = t.Select("sth_evrakno_seri='G'").Single();
                // The G-series movement is named as an incoming waybill and carries the supplier's
                // title.
                Assert.Equal(new[] { "Giriş İrsaliyesi", "TEDARIKCI TICARET" }, new[] { giris["sth_cins"], giris["cari_unvan1"] });
                // The A-series movement is named as an outgoing waybill.
                Assert.Equal("Çıkış İrsaliyesi", t.Select("sth_evrakno_seri='A'").Single()["sth_cins"]);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ErpFunctionsAnswerThePricesRatesAndNamesOfTheirTables()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Price list rows: list 1, general (depot 0), at 55; list 1, depot 1, at 52; list
                // 2, general, at 70.
                TerminalOrtami.Sql("INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod,sfiyat_listesirano,sfiyat_deposirano,sfiyat_fiyati) VALUES (@p0,1,0,55),(@p0,1,1,52),(@p0,2,0,70)", stok.Kod);
                // entries of 10 for 100 and 30 for 500 into depots 1 and 2, one of 10 for 9990 into depot 16
                foreach (object[] g in new[] { new object[] { 1, 10, 100 }, new object[] { 2, 30, 500 }, new object[] { 16, 10, 9990 } })
                    TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_stok_kod,sth_tarih,sth_tip,sth_giris_depo_no,sth_cikis_depo_no,sth_miktar,sth_tutar) VALUES (@p0,@p1,0,@p2,@p2,@p3,@p4)", stok.Kod, DateTime.Today, g[0], g[1], g[2]);
                try
                {
                    // Worked average: depots 1 and 2 received 40 units for 600, and 600 / 40 = 15.
                    // Counting the depot-16 entry would give 10590 / 50 = 211.8.
                    VallaRo.DBV17 db = new VallaRo.DBV17();
                    // list 1: the depot's own price before the general one
                    Assert.Equal(new[] { "52", "55" }, new[] { db.stokFiyatiNe(stok.Kod, "1"), db.stokFiyatiNe(stok.Kod, "2") });
                    // the average entry price over depots 1 to 15
                    Assert.Equal(15f, db.OrtalamaFiyat(stok.Kod, 1));
                    // DovizKur answers 32.1, the rate the dispatch test multiplies by.
                    Assert.Equal(32.1f, db.DovizKur());
                    // The function expression is evaluated on work order IE0002's row, and STK004
                    // comes from the seed.
                    Assert.Equal("STK004", new VallaRo.EtiketIslemleri().kolonOkuAsSonuc("dbo.fn_IsemriAnaUrun(is_Kod)", "ISEMIRLERI", "WHERE is_Kod='IE0002'"));
                }
                finally { TerminalOrtami.Sql("DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0", stok.Kod); }
            }

            // These functions read the seed only and need no test rows.
            object[] r = TerminalOrtami.Satirlar("SELECT dbo.fn_StokHarEvrTip(99),dbo.fn_VergiIsim(3),dbo.fn_KurBul('2000-01-01',1,1),dbo.fn_KurBul(GETDATE(),0,1)," +
                "dbo.fn_DepolardakiPartiliMiktar('STK003',1,GETDATE(),'P2024',1),dbo.fn_Evrak_Kalan_Miktar(10,4,1)")[0];
            // Worked results: unknown movement type 99 → null; tax 3 → "KDV %18"; currency 1 at
            // the early date → null; currency 0 today → 1; batch P2024 of STK003 in depot 1 → 60;
            // fn_Evrak_Kalan_Miktar(10, 4, 1) → 0. Numbers are converted to double, so integer and
            // decimal results compare alike.
            Assert.Equal(new object[] { DBNull.Value, "KDV %18", DBNull.Value, 1.0, 60.0, 0.0 },
                         r.Select(v => v is string || v is DBNull ? v : Convert.ToDouble(v)).ToArray());
        }

        [Fact]
        public void StopFlagsOfAStockAndALockedCountAnswerThroughTheWebService()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                WSOtomasyon.WebService ws = TerminalOrtami.Servis();
                // Only the goods-receipt stop flag is set; the sales stop flag keeps its default.
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_malkabul_dursun=1 WHERE sto_kod=@p0", stok.Kod);
                // A locked count result for the test stock in depot 1, under document TST15.
                TerminalOrtami.Sql("INSERT INTO SAYIM_SONUCLARI (sym_Guid,sym_evrakno,sym_depono,sym_Stokkodu,sym_kilitli) VALUES (@p0,'TST15',1,@p1,1)", Guid.NewGuid().ToString(), stok.Kod);
                // The flags come back as text: "1" for the set flag and "0" for the one left
                // alone.
                Assert.Equal(new[] { "1", "0" }, new[] { ws.stokKolonOku(stok.Kod, "sto_malkabul_dursun"), ws.stokKolonOku(stok.Kod, "sto_satis_dursun") });
                // EvrakKilitlimi takes the lock column, the table and a WHERE clause.
                Assert.True(ws.EvrakKilitlimi("sym_kilitli", "SAYIM_SONUCLARI", "WHERE sym_evrakno='TST15' and sym_depono=1"));
                // Seeded order A/1 is not locked.
                Assert.False(ws.EvrakKilitlimi("sip_kilitli", "SIPARISLER", "WHERE sip_evrakno_seri='A' and sip_evrakno_sira=1"));
            }
        }

        [Fact]
        public void NewStockScreenProposesTheCodeAfterTheNewestOneOfThePrefix()
        {
            // TST15-0099 is created now and TST15-0120 a day earlier; the newest by creation date
            // is 0099, not the highest code.
            TerminalOrtami.Sql("INSERT INTO STOKLAR (sto_Guid,sto_kod,sto_isim,sto_create_date) VALUES (@p0,'TST15-0099','TEST',@p1),(@p2,'TST15-0120','TEST',@p3)",
                               Guid.NewGuid().ToString(), DateTime.Now, Guid.NewGuid().ToString(), DateTime.Now.AddDays(-1));
            // The screen runs as terminal user depo.
            TerminalOrtami.GirisYapilmis("depo", "");
            using (frmTerminalYeniStok frm = new frmTerminalYeniStok())
            {
                // Show can raise message boxes, so it runs inside Kapatarak.
                MesajKutusu.Kapatarak(() => frm.Show());
                TextBox kod = TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu");
                // On opening, the screen has already proposed some code.
                Assert.NotEqual("", kod.Text);
                kod.Text = "TST15-";
                TerminalOrtami.Cagir(frm, "btnYeniStokKoduVer_Click", frm, EventArgs.Empty);
                // The proposed code follows the newest, 0099 + 1 = 0100, keeping four digits,
                // instead of following 0120.
                Assert.Equal("TST15-0100", kod.Text);
                frm.Hide();
            }
        }

        [Fact]
        public void CorrectedCountIsSavedAndFinalisingPutsItOnTheAddress()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Upper case, because this Guid links the terminal count row (BAGLISATIRID) to the
                // ERP count result (sym_Guid).
                string bagliSatir = Guid.NewGuid().ToString().ToUpperInvariant();
                // The ERP count result holds 8 for the stock in depot 1.
                TerminalOrtami.Sql("INSERT INTO SAYIM_SONUCLARI (sym_Guid,sym_evrakno,sym_depono,sym_Stokkodu,sym_miktar1,sym_iptal) VALUES (@p0,@p1,1,@p2,8,0)", bagliSatir, SayimNo, stok.Kod);
                TerminalOrtami.Sql("INSERT INTO MBTSAYIMLAR (TERMINALNO,EVRAKSIRA,EVRAKTIPI,TARIH,DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,OKUTULANBARKOD,BARKODTEK,BEDENKODU,BEDENNUMARASI,BAGLISATIRID,ONAY,AKTIF) " +
                                   "VALUES ('1',@p0,'SAYIM',@p1,1,'TST15-A',@p2,'','0','',8,@p3,'','','',@p4,'1',1)", SayimNo, DateTime.Today, stok.Kod, stok.Barkod, bagliSatir);
                // Before finalising, the address holds 5.
                TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (STOKKODU,DEPONO,ADRESKODU,PARTIKODU,LOTNO,MIKTAR,GIRISCIKISTIPI,AKTIF,EVRAKTIPI) VALUES (@p0,1,'TST15-A','','0',5,'G',1,'ADRESLEME')", stok.Kod);

                frmSayimDuzeltme frm = Ortam.MenudenAc<frmSayimDuzeltme>("adresSayımlarıToolStripMenuItem_Click");
                try
                {
                    ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo");
                    depo.SelectedIndex = depo.Items.IndexOf("1");
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtSayimNo").Text = SayimNo;
                    Tikla(frm, "btnSorgula_Click");
                    // Exactly one count row for depot 1 and document 91501.
                    Assert.Equal(1, Sonuc(frm).Rows.Count);

                    // the user types the corrected quantity into the row's MIKTAR cell
                    var gorunum = TerminalOrtami.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                    // Editing the cell writes through to both tables, as the next two asserts
                    // show: 8 becomes 12 in each.
                    gorunum.SetRowCellValue(0, TerminalOrtami.Alan<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumnMIKTAR"), 12);
                    Assert.Equal(12.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT MIKTAR FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0", SayimNo)));
                    Assert.Equal(12.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT sym_miktar1 FROM SAYIM_SONUCLARI WHERE sym_Guid=@p0", bagliSatir)));

                    // Kesinleştir: the counted quantity replaces what the address held
                    Bitene(frm, "btnKesinlestir");
                    var adres = TerminalOrtami.Satirlar("SELECT GIRISCIKISTIPI,MIKTAR,EVRAKTIPI FROM MBTADRESYERLESIM WHERE STOKKODU=@p0 AND ADRESKODU='TST15-A' AND AKTIF=1", stok.Kod);
                    // One active row remains at the address: an entry of 12 of type ADRESLEME,
                    // replacing the earlier 5, not adding 12 to it.
                    Assert.Equal(new[] { "G;12;ADRESLEME" }, adres.Select(s => s[0] + ";" + Convert.ToDouble(s[1]) + ";" + s[2]).ToArray());
                    // Finalising leaves no active count rows for the document.
                    Assert.Equal(0L, Convert.ToInt64(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0 AND AKTIF=1", SayimNo)));
                }
                finally { frm.Close(); }
            }
        }

        // frmSayimDuzeltme "Sayımı Geri Al": undoing one count deleted the finalised movements of every count of the depot and day
        [Fact]
        public void UndoingACountKeepsTheFinalisedMovementsOfAnotherCountOfTheSameDay()
        {
            // A second count on the same depot and day, which the undo must leave alone.
            const string DigerSayimNo = "91502";
            // The day is stored as text at midnight, the same form used for both counts and both
            // movements.
            string gun = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
            using (var stok = new TerminalOrtami.TestStogu())
            using (var diger = new TerminalOrtami.TestStogu())
            {
                // two finalised counts of depot 1 dated today, each with the movement its finalising wrote
                foreach (var s in new[] { new[] { SayimNo, stok.Kod, "TST15-A" }, new[] { DigerSayimNo, diger.Kod, "TST15-B" } })
                {
                    // AKTIF=0 with ONAY '1' marks a count as finalised.
                    TerminalOrtami.Sql("INSERT INTO MBTSAYIMLAR (EVRAKSIRA,TARIH,DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,MIKTAR,ONAY,AKTIF) VALUES (@p0,@p1,1,@p2,@p3,'','0',4,'1',0)", s[0], gun, s[2], s[1]);
                    // Both movements share series DINAMIK, the same document sequence, depot and
                    // day; only stock and address tell them apart.
                    TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,EVRAKSIRA,TARIH,DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,MIKTAR,GIRISCIKISTIPI,EVRAKTIPI,AKTIF) VALUES ('DINAMIK','1700000000',@p0,1,@p1,@p2,'','0',4,'G','ADRESLEME',1)", gun, s[2], s[1]);
                }

                frmSayimDuzeltme frm = Ortam.MenudenAc<frmSayimDuzeltme>("adresSayımlarıToolStripMenuItem_Click");
                try
                {
                    ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo");
                    depo.SelectedIndex = depo.Items.IndexOf("1");
                    // The undo looks at today's finalisations.
                    TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtKesinlestirmTarihi").Value = DateTime.Today;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtSayimNo").Text = SayimNo;
                    Tikla(frm, "btnSayimiGeriAl_Click");

                    Func<string, long> hareket = kod => Convert.ToInt64(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTADRESYERLESIM WHERE STOKKODU=@p0", kod));
                    // The undone count's movement is deleted and its count row is active again.
                    Assert.Equal(0L, hareket(stok.Kod));
                    Assert.Equal(1L, Convert.ToInt64(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0 AND AKTIF=1", SayimNo)));
                    // the other count stays finalised, with its movement
                    Assert.Equal(1L, hareket(diger.Kod));
                }
                finally
                {
                    frm.Close();
                    // Dispose deletes only SayimNo's rows, so the second count's rows are removed
                    // here.
                    TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0", DigerSayimNo);
                }
            }
        }

        // frmAna.DashBoard: the delayed-shipments count took over-delivered lines instead of the ones not yet delivered
        [Fact]
        public void DashboardCountsTheOrderNotYetDeliveredAsDelayed()
        {
            // A fixed day used as order date, delivery date and both ends of the report range.
            DateTime gun = new DateTime(2001, 1, 1);
            // Ordered 10, delivered 4, not closed: an open order past its delivery day.
            TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_satirno,sip_tarih,sip_teslim_tarih,sip_musteri_kod,sip_stok_kod,sip_miktar,sip_teslim_miktar,sip_depono,sip_OnaylayanKulNo,sip_kapat_fl) " +
                               "VALUES (@p0,0,0,'TST15D',1,0,@p1,@p1,'120.01.002','STK001',10,4,1,1,0)", Guid.NewGuid().ToString(), gun);
            try
            {
                using (frmAna ana = new frmAna())
                {
                    TerminalOrtami.Kontrol<DateTimePicker>(ana, "dtRapor1").Value = gun;
                    TerminalOrtami.Kontrol<DateTimePicker>(ana, "dtRapor2").Value = gun;
                    // DashBoard is called directly, with its message boxes closed.
                    MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(ana, "DashBoard"));
                    // The expected label is built with the same format call, so it holds however
                    // the current culture renders 1 with two decimals.
                    Assert.Equal("Gecikmiş Sevkiyatlar : " + string.Format("{0:0.00}", 1), TerminalOrtami.Kontrol<Label>(ana, "lblGecikenSevkiyatlar").Text);
                }
            }
            finally { TerminalOrtami.Sql("DELETE FROM SIPARISLER WHERE sip_evrakno_seri='TST15D'"); }
        }

        // frmSevkiyatListesi with the depot box left empty: order lines paired with the address rows of other depots
        [Fact]
        public void ShipmentListWithoutADepotPairsOrdersOnlyWithTheirOwnDepotsAddresses()
        {
            // A depot-2 address row of STK001 that must not be paired with depot-1 order lines.
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (STOKKODU,DEPONO,ADRESKODU,PARTIKODU,LOTNO,MIKTAR,GIRISCIKISTIPI,AKTIF,EVRAKTIPI) VALUES ('STK001',2,'TST15-D2','','0',5,'G',1,'ADRESLEME')");
            Form frm = Ortam.MenudenAc<VallaRo.frmSevkiyatListesi>("sevkiyatListesiToolStripMenuItem_Click");
            try
            {
                // The depot box is left empty, so the listing spans all depots.
                Tikla(frm, "btnGoster_Click");
                DataTable t = Sonuc(frm);
                // STK001 at A-01-01 still shows 90, not a figure enlarged by the extra pairing.
                Assert.Equal(90.0, Convert.ToDouble(t.Select("STOKKODU='STK001' AND ADRESKODU='A-01-01'").Single()["ADRESTEKIMIKTAR"]));
                // The depot-2 address appears in no row.
                Assert.Empty(t.Select("ADRESKODU='TST15-D2'"));
            }
            finally
            {
                frm.Close();
                // Removes the extra address row even when an assertion has failed.
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE ADRESKODU='TST15-D2'");
            }
        }
    }
}
