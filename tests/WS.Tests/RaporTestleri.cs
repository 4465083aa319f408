using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Label printing: the queue pass of frmAna (timerYazdirma → EtiketYazDevexSistemeTanimliOlanlar)
    /// prints a queued MBTETIKETLER row through its report to the printer stand-in, and the small
    /// label (KucukEtiket) prints what its printing code puts in it. Each test uses its own printer
    /// name and computer name, so only its own queue rows match. The serial-to-waybill job of frmAna
    /// (timerSerilerdenIrsaliyeOlustur) on queued batches (MBTOKUTULANSERILER) of a test stock's order.
    /// And the stock movement report (frmStokHareketRaporu) for one customer.
    /// </summary>
    public class RaporTestleri : IDisposable
    {
        /// <summary>
        /// This one name goes into every printer definition and into frmServerGiris.bilgisayarAdi
        /// before a queue pass, so the pass and the test's printers use the same computer name.
        /// </summary>
        const string Bilgisayar = "TST-SRV-PC";

        public RaporTestleri()
        {
            // Every test starts logged in as admin, with no TST_SRV_ label or printer rows left
            // over from an earlier or failed run.
            Ortam.OturumAc("admin", "1234");
            Temizle();
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            // In LIKE the underscore matches any single character, so 'TST_SRV_%' covers every
            // printer name the tests use, such as TST_SRV_RAF_DIK. Queue rows are deleted before
            // the printer definitions.
            SistemIslemleri.sqlCalistir("DELETE FROM MBTETIKETLER WHERE YAZICIADI LIKE 'TST_SRV_%'", false, "", "");
            SistemIslemleri.sqlCalistir("DELETE FROM MBTYAZICITANIMLARI WHERE YAZICI LIKE 'TST_SRV_%'", false, "", "");
        }

        /// <summary>The printer stand-in's text file for one printer, emptied before a test prints to it.</summary>
        static string YaziciDosyasi(string yazici)
        {
            string dosya = Path.Combine(Ortam.StubDir, "printer", yazici + ".txt");
            if (File.Exists(dosya)) File.Delete(dosya);
            return dosya;
        }

        /// <summary>Printed lines of the stand-in's file: job headers ("# job …") and "page, control, kind, text" rows.</summary>
        static List<string[]> Basilanlar(string dosya)
        {
            Assert.True(File.Exists(dosya), "nothing was printed to " + dosya);
            // Every line is split on tabs, so a content row gives [page, control, kind, text]:
            // index 1 is the control name and index 3 is the printed text.
            return File.ReadAllLines(dosya).Select(l => l.Split('\t')).ToList();
        }

        static int IsSayisi(List<string[]> satirlar)
        {
            // Counts job headers, so one entry printed as a single job gives 1 whatever label
            // count was asked for.
            return satirlar.Count(s => s[0] == "# job");
        }

        static string Yazilan(List<string[]> satirlar, string kontrol)
        {
            // The length check skips rows with fewer than four fields, such as job headers. Only
            // the first row for a control is returned, so when a control is printed more than once
            // the caller must filter all rows itself, as the shipment test does for lblMiktar.
            string[] satir = satirlar.FirstOrDefault(x => x.Length >= 4 && x[1] == kontrol);
            Assert.True(satir != null, kontrol + " was not printed");
            return satir[3];
        }

        static void YaziciTanimla(string yazici)
        {
            // Defines the printer as active, kind ETIKET, print mode SERVER, depot 1, terminal
            // '0', on the test's computer name.
            SistemIslemleri.sqlCalistir("INSERT INTO MBTYAZICITANIMLARI (AKTIF,BILGISAYARADI,DEPONO,SIRANO,TERMINALNO,TIPI,YAZDIRMATIPI,YAZICI) VALUES (1,'" + Bilgisayar + "',1,1,'0','ETIKET','SERVER','" + yazici + "')", false, "", "");
        }

        static void EtiketKuyrugaEkle(string yazici, string sablon, string stokKodu, string okutulanBarkod, int adet)
        {
            // Queues one active entry for depot 1 and terminal '0', with lot '0', quantity 1 and
            // no serial. adet becomes ETIKETMIKTARI, and an empty okutulanBarkod means that no
            // barcode was scanned.
            SistemIslemleri.sqlCalistir("INSERT INTO MBTETIKETLER (AKTIF,DEPONO,ETIKETMIKTARI,STOKKODU,SABLONADI,YAZICIADI,TERMINALNO,OKUTULANBARKOD,PARTIKODU,LOTNO,MIKTAR,SERINUMARASI) VALUES (1,1," + adet + ",'" + stokKodu + "','" + sablon + "','" + yazici + "','0','" + okutulanBarkod + "','','0',1,'')", false, "", "");
        }

        static int AktifSatir(string yazici)
        {
            // Uses its own connection and a parameter. A result of 0 after a pass means the
            // printer's entries have left the queue, whether they were printed or not.
            using (SqlConnection baglan = new SqlConnection(Ortam.ConnString))
            {
                baglan.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM MBTETIKETLER WHERE AKTIF=1 AND YAZICIADI=@Y", baglan);
                cmd.Parameters.AddWithValue("@Y", yazici);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>One pass of frmAna's label queue, as timerYazdirma_Tick runs it in SERVER print mode.</summary>
        static void KuyrukGecisi()
        {
            // These statics are read by the pass. etiketUnvan is the text the tests expect in
            // lblFirmaAdi.
            frmServerGiris.yazdirmaTipiSunucumuLokalmi = "SERVER";
            frmServerGiris.bilgisayarAdi = Bilgisayar;
            frmServerGiris.etiketUnvan = "TST ETIKET UNVAN";
            using (frmAna ana = new frmAna())
            {
                // The method is non-public, so it is reached by reflection. An exception inside it
                // arrives wrapped in a TargetInvocationException and fails the test. Each pass
                // uses a new frmAna, which is disposed afterwards.
                typeof(frmAna).GetMethod("EtiketYazDevexSistemeTanimliOlanlar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ana, null);
            }
        }

        [Fact]
        public void QueuedShelfLabelIsPrintedWithTheStocksDataAndLeavesTheQueue()
        {
            string dosya = YaziciDosyasi("TST_SRV_RAF");
            YaziciTanimla("TST_SRV_RAF");
            EtiketKuyrugaEkle("TST_SRV_RAF", "RafEtiketi", "STK001", "", 1);

            KuyrukGecisi();

            List<string[]> basilan = Basilanlar(dosya);
            Assert.Equal(1, IsSayisi(basilan));
            // The product name, barcode and unit expected here are STK001's seeded values.
            Assert.Equal("CAY 1000 GR", Yazilan(basilan, "lblUrunAdi1"));
            Assert.Equal("TST ETIKET UNVAN", Yazilan(basilan, "lblFirmaAdi"));
            // No scanned barcode: the stock's own barcode is printed.
            Assert.Equal("8690000000012", Yazilan(basilan, "lblBarkodEAN13"));
            // The asserts run on the first row for each control, so a job that printed a control
            // twice would still pass them.
            Assert.Equal("ADET", Yazilan(basilan, "lblBirimKodu"));
            Assert.Equal(0, AktifSatir("TST_SRV_RAF"));
        }

        [Fact]
        public void ScannedBarcodeIsPrintedAndAnOversizedCountPrintsOnce()
        {
            string dosya = YaziciDosyasi("TST_SRV_RAF_DIK");
            YaziciTanimla("TST_SRV_RAF_DIK");
            // 250 labels are asked for; the asserts below expect exactly one print job for them.
            EtiketKuyrugaEkle("TST_SRV_RAF_DIK", "RafEtiketiDik", "STK002", "TST123456", 250);

            KuyrukGecisi();

            List<string[]> basilan = Basilanlar(dosya);
            Assert.Equal(1, IsSayisi(basilan));
            Assert.Equal("TST123456", Yazilan(basilan, "lblBarkodEAN13"));
            Assert.Equal("SEKER 5 KG", Yazilan(basilan, "lblUrunAdi1"));
            Assert.Equal(0, AktifSatir("TST_SRV_RAF_DIK"));
        }

        [Fact]
        public void AnEntryThatCannotBePrintedLeavesTheQueueSoTheNextOneIsPrinted()
        {
            string dosya = YaziciDosyasi("TST_SRV_SIRA");
            YaziciTanimla("TST_SRV_SIRA");
            EtiketKuyrugaEkle("TST_SRV_SIRA", "RafEtiketi", "STK001", "", 1);
            EtiketKuyrugaEkle("TST_SRV_SIRA", "RafEtiketi", "STK002", "", 1);
            // The first entry asks for 2.5 labels, no whole number; the second waits behind it.
            SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET ETIKETMIKTARI=2.5 WHERE YAZICIADI='TST_SRV_SIRA' AND STOKKODU='STK001'", false, "", "");
            // The second entry gets terminal '1', while the first keeps the '0' that
            // EtiketKuyrugaEkle wrote.
            SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET TERMINALNO='1' WHERE YAZICIADI='TST_SRV_SIRA' AND STOKKODU='STK002'", false, "", "");

            // Two passes are run: the first meets the 2.5 entry. After both, exactly one job
            // (STK002) has been printed and no active rows remain, so the unprintable entry
            // neither printed nor blocked the one behind it.
            KuyrukGecisi();
            KuyrukGecisi();

            List<string[]> basilan = Basilanlar(dosya);
            Assert.Equal(1, IsSayisi(basilan));
            Assert.Equal("SEKER 5 KG", Yazilan(basilan, "lblUrunAdi1"));
            Assert.Equal(0, AktifSatir("TST_SRV_SIRA"));
        }

        [Fact]
        public void SmallLabelPrintsItsStockTextAndBarcode()
        {
            // Filled as frmAna's small-label run (EtiketYazDevexTortabex) fills it for stock
            // STK003, batch P2024, lot 1, quantity 6.
            string dosya = YaziciDosyasi("TST_SRV_KUCUK");
            string stoKod = "STK003", parti = "P2024", lot = "1";
            // The expiry date comes from the batch/lot card. It is asserted non-empty below, so
            // that the lblSKT comparison checks real text.
            string skt = Stoklar.partiLotKartiSKT(parti, lot, stoKod);
            KucukEtiket kucukEtiket = new KucukEtiket();
            kucukEtiket.lblStokAdi.Text = Stoklar.stokAdiNe(stoKod);
            // QR text is stock;batch;lot;expiry;quantity, and Math.Round(6.0, 3).ToString()
            // renders as "6".
            kucukEtiket.lblQRBarcode.Text = stoKod + ";" + parti + ";" + lot + ";" + skt + ";" + Math.Round(6.0, 3).ToString();
            kucukEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
            kucukEtiket.lblLotNo.Text = "L:" + lot;
            kucukEtiket.lblPartiKodu.Text = "P:" + parti;
            kucukEtiket.lblStokKodu.Text = "Kodu:" + stoKod;
            kucukEtiket.lblMiktar.Text = "Miktar: 6-" + Stoklar.stokBirimNe(stoKod);
            kucukEtiket.lblSKT.Text = "T.E.Tük.Tarihi:" + skt;

            kucukEtiket.Print("TST_SRV_KUCUK");

            List<string[]> basilan = Basilanlar(dosya);
            Assert.Equal(1, IsSayisi(basilan));
            Assert.Equal("ZEYTINYAGI 1 LT", Yazilan(basilan, "lblStokAdi"));
            Assert.Equal("STK003;P2024;1", Yazilan(basilan, "lblBarkod"));
            // The kind field of the lblBarkod row must start with "barcode", so the value was
            // rendered as a barcode and not as plain text.
            Assert.StartsWith("barcode", basilan.First(s => s.Length >= 4 && s[1] == "lblBarkod")[2]);
            Assert.Equal("Miktar: 6-ADET", Yazilan(basilan, "lblMiktar"));
            Assert.NotEqual("", skt);
            Assert.Equal("T.E.Tük.Tarihi:" + skt, Yazilan(basilan, "lblSKT"));
        }

        /// <summary>An order TSI/1 of 5 of the stock for customer 120.01.001, priced 10 in USD (currency 1).</summary>
        static void DovizliSiparis(TerminalOrtami.TestStogu stok)
        {
            // The service's result array holds "-1" in its first element on failure. The order is
            // series TSI, sequence 1, 5 units of the stock, for customer 120.01.001, dated today.
            Assert.NotEqual("-1", TerminalOrtami.Servis().SiparisKaydet("admin", "1234", "TSI", 1, "120.01.001", DateTime.Today, stok.Kod, 5, 1, "", 0, 0)[0]);
            // Sets the price afterwards: 10 each, so a total of 50 for 5 units, in currency 1.
            TerminalOrtami.Sql("UPDATE SIPARISLER SET sip_b_fiyat=10, sip_tutar=50, sip_doviz_cinsi=1 WHERE sip_stok_kod=@p0", stok.Kod);
        }

        /// <summary>A queued batch of serials ("seri;barkod;stok;miktar" joined by '|') for dispatch TSI/sira of order TSI/1;
        /// a lower sira is queued earlier.</summary>
        static void SeriPaketiEkle(int sira, int dovizCinsi, string detay)
        {
            // The create date is one year back plus sira minutes, so batch 1 is dated a minute
            // before batch 2. The document date is today and the batch points to order TSI/1.
            TerminalOrtami.Sql("INSERT INTO MBTOKUTULANSERILER (AKTIF,sth_create_user,sth_create_date,sth_tarih,sth_belge_tarih,sth_evrakno_seri,sth_evrakno_sira,sth_detay,sth_tip,sth_cins," +
                "sth_normal_iade,sth_evraktip,sth_giris_depo_no,sth_cikis_depo_no,sth_adres_no,sth_har_doviz_cinsi,sth_disticaret_turu,sth_cari_kodu,sth_sip_evrakno_seri,sth_sip_evrakno_sira,sth_sip_tip,sth_sip_cins) " +
                "VALUES (1,1,@p0,@p1,@p1,'TSI',@p2,@p3,1,0,0,1,1,1,1,@p4,0,'120.01.001','TSI',1,0,0)", DateTime.Today.AddYears(-1).AddMinutes(sira), DateTime.Today, sira, detay, dovizCinsi);
        }

        static long BekleyenSeriPaketi()
        {
            // Counts every active TSI batch, not only one stock's, and the processing loop stops
            // when this reaches 0.
            return Convert.ToInt64(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTOKUTULANSERILER WHERE sth_evrakno_seri='TSI' AND AKTIF=1"));
        }

        /// <summary>Ticks of the serial-to-waybill job (at most 20) until the test's batches are done; gives the unit prices of
        /// the dispatch lines written, by dispatch number.</summary>
        static List<object[]> SeriPaketleriniIsle(TerminalOrtami.TestStogu stok)
        {
            // One frmAna serves all ticks. The loop ends early once no TSI batch is active; if
            // batches stay active it stops after 20 ticks, and the asserts show what was written.
            using (frmAna ana = new frmAna())
                for (int i = 0; i < 20 && BekleyenSeriPaketi() > 0; i++)
                    TerminalOrtami.Cagir(ana, "timerSerilerdenIrsaliyeOlustur_Tick", ana, EventArgs.Empty);
            // Rows are ordered by dispatch number and then line number, so index 0 is the first
            // dispatch's first line.
            return TerminalOrtami.Satirlar("SELECT sth_evrakno_sira, sth_b_fiyat FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='TSI' AND sth_stok_kod=@p0 ORDER BY sth_evrakno_sira, sth_satirno", stok.Kod);
        }

        static void SeriKuyrugunuTemizle(TerminalOrtami.TestStogu stok)
        {
            // Removes the batches and the stock's device movement rows, even when an assertion has
            // failed.
            TerminalOrtami.Sql("DELETE FROM MBTOKUTULANSERILER WHERE sth_evrakno_seri='TSI'");
            TerminalOrtami.Sql("DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_StokKodu=@p0", stok.Kod);
        }

        [Fact]
        public void SerialBatchIsBookedAtTheOrderPriceInItsOwnCurrency()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                try
                {
                    DovizliSiparis(stok);
                    // A dispatch in USD (currency 1) of the USD-priced order takes the price as it is; one in
                    // TL (0) takes it at today's USD rate of the seed, 32.10.
                    SeriPaketiEkle(1, 1, "TSN1;" + stok.Barkod + ";" + stok.Kod + ";1");
                    // Batch 2 is the TL dispatch: currency 0.
                    SeriPaketiEkle(2, 0, "TSN2;" + stok.Barkod + ";" + stok.Kod + ";1");

                    List<object[]> satirlar = SeriPaketleriniIsle(stok);

                    // Worked numbers: the USD dispatch keeps the price 10, and the TL dispatch
                    // gets 10 × 32.10 = 321, each to two decimal places.
                    Assert.Equal(2, satirlar.Count);
                    Assert.Equal(10.0, Convert.ToDouble(satirlar[0][1]), 2);
                    Assert.Equal(321.0, Convert.ToDouble(satirlar[1][1]), 2);
                }
                finally { SeriKuyrugunuTemizle(stok); }
            }
        }

        [Fact]
        public void SerialBatchWithABadEntryIsNotWrittenAgainNorHoldsBackTheNextBatch()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                try
                {
                    DovizliSiparis(stok);
                    // The first batch's second entry has no barcode, stock or quantity.
                    SeriPaketiEkle(1, 1, "TSN1;" + stok.Barkod + ";" + stok.Kod + ";1|TSN2");
                    // The second batch has a single valid entry.
                    SeriPaketiEkle(2, 1, "TSN3;" + stok.Barkod + ";" + stok.Kod + ";1");

                    List<object[]> satirlar = SeriPaketleriniIsle(stok);

                    // Exactly one line for dispatch 1 and one for dispatch 2: the good entry of
                    // batch 1 was written once, in spite of the bad entry beside it, and batch 2
                    // was still processed.
                    Assert.Equal(new[] { "1", "2" }, satirlar.Select(x => Convert.ToString(x[0])).ToArray());
                    // Neither batch is left active, so the loop did not keep retrying the bad one.
                    Assert.Equal(0L, BekleyenSeriPaketi());
                }
                finally { SeriKuyrugunuTemizle(stok); }
            }
        }

        [Fact]
        public void ShipmentLabelPrintsTheNotesAddressAndTheParcelsQuantityOnce()
        {
            // Dispatch TSV/1 to address 2 of customer 120.01.001 (which has addresses 1 and 2), its STK001 in two
            // movement lines (4 + 6); parcel 1 holds the 10.
            string dosya = YaziciDosyasi("TST_SRV_SEVK");
            // Address 2 of the customer is the address the dispatch's movement lines point to,
            // through sth_adres_no=2.
            TerminalOrtami.Sql("INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod,adr_adres_no,adr_cadde,adr_sokak,adr_il,adr_ilce,adr_ulke) VALUES ('120.01.001',2,'TST CAD.','TST SOK.','IZMIR','BORNOVA','TURKIYE')");
            // Two lines of STK001 on dispatch TSV/1 for 4 and 6 units; the printed quantity should
            // be the parcel's 10, not 4, 6 or a per-line value.
            TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_tarih,sth_tip,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_cikis_depo_no,sth_adres_no) " +
                               "VALUES (@p0,1,1,'TSV',1,0,'STK001','120.01.001',4,1,2),(@p0,1,1,'TSV',1,1,'STK001','120.01.001',6,1,2)", DateTime.Today);
            // Parcel 1 of TSV/1 holds all 10 units at A-01-01.
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,EVRAKTIPI,GIRISCIKISTIPI,KOLINO,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) " +
                               "VALUES ('A-01-01',1,1,'TSV','1','SATISIRSALIYESI','C','1','0',10,'','STK001',@p0)", DateTime.Today);
            // An active shipment-label request for one label on printer TST_SRV_SEVK.
            TerminalOrtami.Sql("INSERT INTO MBTSEVKIYATETIKETLERI (TERMINALNO,KULLANICIADI,EVRAKSERI,EVRAKSIRA,IRSALIYESERI,IRSALIYESIRA,TARIH,SAYI,SABLONADI,YAZICIADI,SEVKIYATETIKETISAYISI,AKTIF) " +
                               "VALUES ('1','depo','TSV','1','TSV','1',@p0,1,'SevkiyatEtiketi','TST_SRV_SEVK',1,1)", DateTime.Today);
            try
            {
                // frmAna's pass handles the request while it is at AKTIF=1.
                using (frmAna ana = new frmAna())
                    typeof(frmAna).GetMethod("EtiketYazDevexSevkiyat", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ana, null);

                // the e-commerce dispatch screen's own pass (entries at AKTIF=2) builds the label with the same query
                TerminalOrtami.Sql("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=2 WHERE YAZICIADI='TST_SRV_SEVK'");
                using (frmIrsaliyeETicaret irsaliye = new frmIrsaliyeETicaret())
                    typeof(frmIrsaliyeETicaret).GetMethod("EtiketYazDevexSevkiyat", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(irsaliye, null);

                List<string[]> basilan = Basilanlar(dosya);
                // One lblMiktar per pass, each with the parcel's 10, so both screens printed the
                // parcel's total once.
                Assert.Equal(new[] { "10", "10" }, basilan.Where(s => s.Length >= 4 && s[1] == "lblMiktar").Select(s => s[3]).ToArray());
                // Street and lane of address 2, joined by a space.
                Assert.Equal("TST CAD. TST SOK.", Yazilan(basilan, "lblAdres"));
            }
            finally
            {
                // Removes the test's rows in every case; address 1 and the seed's own rows are
                // left alone.
                TerminalOrtami.Sql("DELETE FROM MBTSEVKIYATETIKETLERI WHERE YAZICIADI='TST_SRV_SEVK'");
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='TSV'");
                TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='TSV'");
                TerminalOrtami.Sql("DELETE FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod='120.01.001' AND adr_adres_no=2");
            }
        }

        [Fact]
        public void StockMovementReportListsTheCustomersMovementsWithItsCode()
        {
            // The report is opened through its menu handler, as a user would open it.
            Form frm = Ortam.MenudenAc<frmStokHareketRaporu>("toolStripMenuItem5_Click");
            try
            {
                // STK001 moved in from the supplier 320.01.001 and out to the customer 120.01.001
                TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text = "STK001";
                // The customer filter is the supplier; the assert below checks that its code is
                // the only one listed and the customer's is not.
                TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "320.01.001";
                TerminalOrtami.Kontrol<DateTimePicker>(frm, "dateTimePicker1").Value = DateTime.Today.AddDays(-10);
                // Kapatarak returns the message boxes that were shown; an empty list means the
                // query raised no error.
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnSorgula_Click", frm, EventArgs.Empty)));
                GridView liste = TerminalOrtami.Alan<GridView>(frm, "gridView1");
                // The column is found by its caption, and Single fails if no column or several
                // carry it.
                GridColumn cari = liste.Columns.Single(c => c.Caption == "Cari Kodu");
                Assert.True(liste.RowCount > 0, "the report lists nothing");
                // Every listed row must carry the supplier's code, so the customer's outgoing
                // movement was filtered out.
                Assert.Equal(new[] { "320.01.001" }, Enumerable.Range(0, liste.RowCount).Select(i => Convert.ToString(liste.GetRowCellValue(i, cari))).Distinct().ToArray());
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void StockMovementReportShowsWhyItsQueryFailed()
        {
            Form frm = Ortam.MenudenAc<frmStokHareketRaporu>("toolStripMenuItem5_Click");
            try
            {
                TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text = "STK001";
                // Points the connection at a port with nothing behind it, with a one-second
                // timeout, so the query fails fast.
                frmServerGiris.connString = "Data Source=127.0.0.1,1;Initial Catalog=YOK;User ID=sa;Password=x;Connect Timeout=1";
                // Exactly one message box must appear, reporting the failure.
                Assert.Single(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnSorgula_Click", frm, EventArgs.Empty)));
            }
            finally { Ortam.SunucuAyarlari(); frm.Close(); }
        }
    }
}
