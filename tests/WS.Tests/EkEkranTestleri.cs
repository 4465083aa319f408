/*
 * Tests the auxiliary screens one at a time: wholesale invoice, depot transfer, the two FIFO
 * pickers, document and line notes, the price screen, dashboard rights and the order picker. Each
 * test first sets the static fields the screen's caller would set. It then shows the form
 * non-modally, with any message boxes closed and collected by MesajKutusu.Kapatarak, and fires the
 * handlers directly. Finally it checks the database rows written, the list contents, or the static
 * fields the screen hands back. Data the tests add is removed in finally blocks or by disposing
 * the TestStogu.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The screens the menus open that this project wrote or joined to a sibling, one short test each, through the
    /// screen's own code: the statics its caller sets, the screen shown (not modally), its handlers run; then what it
    /// wrote, listed or handed back. What a test writes is its own (a TestStogu, a TT… series) and removed afterwards.
    /// </summary>
    public class EkEkranTestleri
    {
        /// <summary>
        /// The form is shown non-modally, so it is hidden first and then disposed to release its
        /// handle.
        /// </summary>
        static void Kapat(Form f)
        {
            f.Hide();
            f.Dispose();
        }

        /// <summary>
        /// Invariant culture keeps database values such as numbers independent of the machine's
        /// culture, so they compare equal to the expected string literals.
        /// </summary>
        static string Metin(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void WholesaleInvoiceWritesTheScannedLineAsDocumentType4()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                stok.Giris(1, 10);
                // Adds a sales price of 25 in list 1 for depot 0 for the test stock. The finally
                // block at the end of the test deletes it.
                TerminalOrtami.Sql("INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid,sfiyat_stokkod,sfiyat_listesirano,sfiyat_deposirano,sfiyat_fiyati) VALUES (@p0,@p1,1,0,25)", Guid.NewGuid().ToString(), stok.Kod);
                try
                {
                    // as btnToptanSatisFaturasi_Click
                    TerminalOrtami.GirisYapilmis("depo", "SATISFATURASI");
                    // The statics the invoice form reads are set before it is created.
                    // gelenEvrakTip 4 is the value later expected in sth_evraktip.
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    FrmTerminalFatura.gelenTip = 1;
                    FrmTerminalFatura.gelenCins = 0;
                    FrmTerminalFatura.gelenNormalIade = 0;
                    FrmTerminalFatura.gelenEvrakTip = 4;
                    FrmTerminalFatura.gelenDisTicaretTuru = 0;
                    FrmTerminalFatura.evrakTipi = "SATISFATURASI";
                    FrmTerminalFatura.normalIade = "NORMAL";
                    FrmTerminalFatura.girisCikisTipi = "C";
                    FrmTerminalFatura frm = new FrmTerminalFatura();
                    try
                    {
                        // Kapatarak returns the texts of the message boxes it closed, so an empty
                        // result means loading showed no message.
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        Assert.Equal("SATISFATURASI", frm.Text);
                        // The series is "TF" plus four characters of the stock code starting at
                        // index 2. For a code such as "XY12345" it is "TF1234". The code must be
                        // at least six characters long.
                        string seri = "TF" + stok.Kod.Substring(2, 4);
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                        TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                        barkod.Text = stok.Barkod;
                        // Pressing Enter in the barcode box resolves the barcode; the next
                        // assertion checks that the stock code box was filled from it.
                        Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod)));
                        Assert.Equal(stok.Kod, TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text);
                        TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                        miktar.Text = "2";
                        // No separate save is called; the Enter on quantity is followed directly
                        // by the database check for the written line.
                        Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar)));

                        var satirlar = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_miktar,sth_cikis_depo_no,sth_cari_kodu FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod);
                        Assert.Single(satirlar);
                        // Expected in order: tip 1, cins 0, document type 4, quantity 2, exit
                        // depot 1 and the customer code typed above.
                        Assert.Equal(new[] { "1", "0", "4", "2", "1", "120.01.001" }, satirlar[0].Select(Metin).ToArray());
                    }
                    finally
                    {
                        Kapat(frm);
                    }
                }
                finally
                {
                    // Removes the price row even if the form part failed; TestStogu's own disposal
                    // runs after this.
                    TerminalOrtami.Sql("DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void DepotTransferWritesTheMovementAsDocumentType2ThroughTheTransitDepot()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                stok.Giris(1, 10);
                // as btnDepolarArasiSevk_Click (the transit depots are loaded at login)
                TerminalOrtami.GirisYapilmis("depo", "DEPOSEVK");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                // The static depot list is cleared before reloading, so a repeated load in the
                // same process does not stack up entries.
                Terminal_NakliyeDepolar.depolistesi.Clear();
                new Terminal_NakliyeDepolar().IListDepoListesiYukle();
                frmTerminalDepolarArasiSevk.gelenTip = 2;
                frmTerminalDepolarArasiSevk.gelenCins = 6;
                frmTerminalDepolarArasiSevk.gelenNormalIade = 0;
                frmTerminalDepolarArasiSevk.gelenEvrakTip = 2;
                frmTerminalDepolarArasiSevk.gelenDisTicaretTuru = 0;
                frmTerminalDepolarArasiSevk.evrakTipi = "DEPOSEVK";
                frmTerminalDepolarArasiSevk.normalIade = "NORMAL";
                // "GC" is set as girisCikisTipi, and the row written is checked for both an exit
                // depot and an entry depot.
                frmTerminalDepolarArasiSevk.girisCikisTipi = "GC";
                frmTerminalDepolarArasiSevk frm = new frmTerminalDepolarArasiSevk();
                try
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    // The source combo is expected to start at depot 1, the default depot set
                    // above. The transit combo is expected to start at depot 9.
                    Assert.StartsWith("1;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbKaynakDepo").Text);
                    Assert.StartsWith("9;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbNakliyeDepo").Text);
                    ComboBox hedef = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbSonundaGidecegiDepo");
                    // FindIndex gives -1 when no item starts with "2;". Setting SelectedIndex to
                    // -1 leaves nothing selected.
                    hedef.SelectedIndex = hedef.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("2;"));

                    string seri = "TD" + stok.Kod.Substring(2, 4);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.Barkod;
                    // the screen tells what the source depot holds
                    Assert.Contains("10", Assert.Single(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod))));
                    TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                    miktar.Text = "4";
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar)));

                    var satirlar = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_miktar,sth_cikis_depo_no,sth_giris_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod);
                    Assert.Single(satirlar);
                    // The movement is written as tip 2, cins 6, document type 2, quantity 4, from
                    // depot 1 into transit depot 9. The final depot 2 does not appear in these
                    // columns.
                    Assert.Equal(new[] { "2", "6", "2", "4", "1", "9" }, satirlar[0].Select(Metin).ToArray());
                }
                finally
                {
                    Kapat(frm);
                }
            }
        }

        /// <summary>Two addresses of the stock in depot 1, each holding its own batch with an expiry date.</summary>
        static void IkiAdres(TerminalOrtami.TestStogu stok)
        {
            // Three addresses are added with expiry dates 90, 30 and 10 days ahead and quantities
            // 7, 4 and 2. The insertion order differs from the expiry order, so a list sorted by
            // expiry cannot pass by insertion order alone.
            foreach (var a in new[] { new { Adres = "A-02-01", Parti = "P2", Skt = DateTime.Today.AddDays(90), Miktar = 7 },
                                      new { Adres = "A-02-02", Parti = "P1", Skt = DateTime.Today.AddDays(30), Miktar = 4 },
                                      new { Adres = "A-02-03", Parti = "P3", Skt = DateTime.Today.AddDays(10), Miktar = 2 } })
            {
                // Each placement row is active, in depot 1, with direction 'G' and lot '1', and
                // points to the batch inserted just below.
                TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,GIRISCIKISTIPI,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) VALUES (@p0,1,1,'TTA','1','G','1',@p1,@p2,@p3,@p4)",
                                   a.Adres, a.Miktar, a.Parti, stok.Kod, DateTime.Today);
                // The batch row carries the expiry date that the FIFO screens order by, linked to
                // the placement through stock, batch and lot '1'.
                TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_uretim_tar) VALUES (@p0,@p1,@p2,'1',@p3,@p4)",
                                   Guid.NewGuid().ToString(), stok.Kod, a.Parti, a.Skt, DateTime.Today);
            }
        }

        [Fact]
        public void FifoShippingPickerOffersTheEarliestExpiryFirstAndHandsBackTheChoice()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                IkiAdres(stok);
                try
                {
                    TerminalOrtami.GirisYapilmis("depo", "DINAMIKDEPO");
                    DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "1";
                    DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = stok.Kod;
                    var frm = new DinamikDepo.frmTerminalFifoSevkiyat();
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    ListView liste = TerminalOrtami.Alan<ListView>(frm, "lvListeAdres");
                    // Earliest expiry first: A-02-03 (10 days), A-02-02 (30), A-02-01 (90).
                    Assert.Equal(new[] { "A-02-03", "A-02-02", "A-02-01" }, liste.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    // Picks the second row, A-02-02, whose batch P1 holds 4.
                    liste.Items[1].Selected = true;
                    TerminalOrtami.Alan<Button>(frm, "btnSecVeDevamEt").PerformClick();
                    // The button may either dispose or only hide the form, and either one counts
                    // as closed.
                    Assert.True(frm.IsDisposed || !frm.Visible);
                    // The choice comes back through statics: address, batch, lot, quantity, depot
                    // and the stock's barcode.
                    Assert.Equal(new[] { "A-02-02", "P1", "1", "4", "1", stok.Barkod },
                                 new[] { DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu, DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu, DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo,
                                         DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar, DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo, DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek });
                    // Disposes the form if the button only hid it.
                    if (!frm.IsDisposed) frm.Dispose();
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void FifoSupplierPickerOffersTheOldestBatchFirstAndClosingWithoutAChoiceGivesZero()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                IkiAdres(stok);
                try
                {
                    TerminalOrtami.GirisYapilmis("depo", "DINAMIKDEPO");
                    DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "1";
                    DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = stok.Kod;
                    // Cleared first, so the "0" checked after closing must have been written by
                    // the close itself.
                    DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                    var frm = new DinamikDepo.frmTerminalFifoTedarikci();
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    ListView liste = TerminalOrtami.Alan<ListView>(frm, "lvListeAdres");
                    // Batches come out as P1, P2, P3, which is neither expiry order (P3 expires
                    // first) nor address order.
                    Assert.Equal(new[] { "P1", "P2", "P3" }, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
                    frm.Close();
                    // Closing without a choice sets the quantity to "0" and the address to empty.
                    Assert.Equal("0", DinamikDepo.frmTerminalFifoTedarikci.fifoMktar);
                    Assert.Equal("", DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu);
                    frm.Dispose();
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void DocumentNotesAreSavedAndReadBackForTheSameDocumentOnly()
        {
            // A fresh series per run: "TN" plus six upper-case hex characters, so earlier runs'
            // notes cannot match.
            string seri = "TN" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            try
            {
                TerminalOrtami.GirisYapilmis("depo", "");
                // as frmTerminalKontrolluSevk sets them for its document
                EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
                EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 1;
                EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 1;
                EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = seri;
                EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = "3";
                using (var frm = new EvrakAciklamalari.frmTerminalEvrakAcikalama())
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    // txtAciklama is an array of text boxes, at least ten long since index 9 is
                    // used. All must be empty for a new document.
                    TextBox[] satir = TerminalOrtami.Alan<TextBox[]>(frm, "txtAciklama");
                    Assert.All(satir, t => Assert.Equal("", t.Text));
                    satir[0].Text = "Rampa 3";
                    satir[9].Text = "Sofor'e teslim";
                    // The save handler is called directly with a null sender, and no message box
                    // is expected.
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty)));
                }
                // A new form instance with the same statics must load the saved text back from the
                // database.
                using (var frm = new EvrakAciklamalari.frmTerminalEvrakAcikalama())
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    TextBox[] satir = TerminalOrtami.Alan<TextBox[]>(frm, "txtAciklama");
                    Assert.Equal("Rampa 3", satir[0].Text);
                    Assert.Equal("Sofor'e teslim", satir[9].Text);
                    frm.Hide();
                }
                // Only the sequence changes to "4", which makes a different document, so the first
                // note box must come up empty.
                EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = "4";
                using (var frm = new EvrakAciklamalari.frmTerminalEvrakAcikalama())
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    Assert.Equal("", TerminalOrtami.Alan<TextBox[]>(frm, "txtAciklama")[0].Text);
                    frm.Hide();
                }
            }
            finally
            {
                // One delete by series removes notes for every sequence this test wrote.
                TerminalOrtami.Sql("DELETE FROM EVRAK_ACIKLAMALARI WHERE egk_evr_seri=@p0", seri);
            }
        }

        [Fact]
        public void LineNoteIsWrittenIntoTheCallersLine()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                stok.Giris(1, 5);
                // Deger returns a single value; here it is the Guid of the stock movement Giris
                // created.
                string guid = Metin(TerminalOrtami.Deger("SELECT sth_Guid FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0", stok.Kod));
                TerminalOrtami.GirisYapilmis("depo", "");
                // as frmTerminalMillilestirme sets them for the chosen line
                frmTerminalSatirAciklamasiGir.evrakSatirGUID = guid;
                frmTerminalSatirAciklamasiGir.kolonAdi = "sth_Guid";
                frmTerminalSatirAciklamasiGir.aciklamaKolonAdi = "sth_aciklama";
                frmTerminalSatirAciklamasiGir.tabloAdi = "STOK_HAREKETLERI";
                using (var frm = new frmTerminalSatirAciklamasiGir())
                {
                    Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                    TextBox aciklama = TerminalOrtami.Alan<TextBox>(frm, "txtAciklama");
                    Assert.Equal("", aciklama.Text);
                    aciklama.Text = "Kirik ambalaj";
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty)));
                }
                // The note must land in sth_aciklama of exactly that movement row.
                Assert.Equal("Kirik ambalaj", TerminalOrtami.Deger("SELECT sth_aciklama FROM STOK_HAREKETLERI WHERE sth_Guid=@p0", guid));
            }
        }

        [Fact]
        public void PriceScreenShowsTheLastPurchaseAndTheSalesPrice()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // a purchase of 4 for 30 (7.50 each), and a sales price of 12.25
                TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_tutar,sth_vergi,sth_giris_depo_no,sth_cikis_depo_no,sth_parti_kodu,sth_lot_no) " +
                    "VALUES (@p0,@p1,0,0,0,13,'TTP',1,0,@p2,'320.01.001',4,30,0,1,1,'',0)", Guid.NewGuid().ToString(), DateTime.Today, stok.Kod);
                // Sales price 12.25 in list 1 for depot 0, deleted in the finally block.
                TerminalOrtami.Sql("INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid,sfiyat_stokkod,sfiyat_listesirano,sfiyat_deposirano,sfiyat_fiyati) VALUES (@p0,@p1,1,0,12.25)", Guid.NewGuid().ToString(), stok.Kod);
                try
                {
                    TerminalOrtami.GirisYapilmis("depo", "");
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = stok.Kod;
                    using (var frm = new frmTerminalSonAlisSatisFiyatListesi())
                    {
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        // The stock label shows the code and name on two lines, joined by "\n".
                        Assert.Equal(stok.Kod + "\n" + stok.Adi, TerminalOrtami.Alan<Label>(frm, "lblStok").Text);
                        // 30 divided by 4 gives 7.5. The expected texts use the same N2 formatting
                        // in the current culture, so the check does not depend on the separator.
                        Assert.Equal("Son Alış Fiyatı : " + 7.5.ToString("N2"), TerminalOrtami.Alan<Label>(frm, "lblSonAlis").Text);
                        Assert.Equal("Satış Fiyatı : " + 12.25.ToString("N2"), TerminalOrtami.Alan<Label>(frm, "lblSatis").Text);
                        frm.Hide();
                    }
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void DashboardRightsAreReplacedNotAddedAndTheDesignListReadsThem()
        {
            // A unique user name per run keeps the single-row check free of earlier data.
            string kullanici = "tt_dash_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ortam.SunucuAyarlari();
            try
            {
                var kl = new frmDashBoardKullanicilar();
                // Saves read, write and delete as 1, 1, 1. The second save below uses 0, 1, 0.
                kl.yetkiKaydet(kullanici, "TT_RAPOR", 1, 1, 1);
                using (var sablonlar = new frmDashBoardKayitliSablonlar())
                {
                    // Cagir returns object, so true is compared as a boxed bool.
                    Assert.Equal(true, TerminalOrtami.Cagir(sablonlar, "OkumaYetkiVarmi", kullanici, "TT_RAPOR"));
                    kl.yetkiKaydet(kullanici, "TT_RAPOR", 0, 1, 0);
                    Assert.Equal(false, TerminalOrtami.Cagir(sablonlar, "OkumaYetkiVarmi", kullanici, "TT_RAPOR"));
                }
                // A single row holding 0, 1, 0 shows the second save replaced the first instead of
                // adding a row.
                var satir = TerminalOrtami.Satirlar("SELECT OKUMA,YAZMA,SILME FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@p0", kullanici);
                Assert.Single(satir);
                Assert.Equal(new[] { "0", "1", "0" }, satir[0].Select(Metin).ToArray());
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@p0", kullanici);
            }
        }

        [Fact]
        public void OrderPickerListsTheOpenSalesOrderAndHandsBackTheCheckedOne()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TR" + stok.Kod.Substring(2, 4);
                // an open order of 10 with 3 delivered, and a closed one of the same series that must not be offered
                TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_satirno,sip_tarih,sip_musteri_kod,sip_stok_kod,sip_miktar,sip_teslim_miktar,sip_depono) VALUES (@p0,0,0,@p1,1,0,@p2,'120.01.002',@p3,10,3,1)",
                                   Guid.NewGuid().ToString(), seri, DateTime.Today, stok.Kod);
                // Sequence 2 has ordered 5 and delivered 5, so nothing remains, and the picker
                // must not list it.
                TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_satirno,sip_tarih,sip_musteri_kod,sip_stok_kod,sip_miktar,sip_teslim_miktar,sip_depono) VALUES (@p0,0,0,@p1,2,0,@p2,'120.01.002',@p3,5,5,1)",
                                   Guid.NewGuid().ToString(), seri, DateTime.Today, stok.Kod);
                Ortam.SunucuAyarlari();
                // as frmBolgeliSKTRaporu opens it
                frmRehberSiparis.donusRehberSiparis = null;
                var frm = new frmRehberSiparis(null);
                Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                TerminalOrtami.Alan<TextBox>(frm, "txtMusteriKodu").Text = "120.01.002";
                TerminalOrtami.Alan<Button>(frm, "btnAra").PerformClick();
                // Other orders of this customer may be listed, so only rows with this run's series
                // are counted.
                var bizim = TerminalOrtami.Alan<ListView>(frm, "lvSiparisler").Items.Cast<ListViewItem>().Where(i => i.Text == seri).ToList();
                Assert.Single(bizim);
                bizim[0].Checked = true;
                // The selection handler is called directly. The checked order comes back through
                // donusRehberSiparis.
                TerminalOrtami.Cagir(frm, "btnSec_Click", null, EventArgs.Empty);
                var donen = Assert.Single(frmRehberSiparis.donusRehberSiparis);
                Assert.Equal(new[] { seri, "1", "120.01.002", "DENEME GIDA A.S.", "1" }, new[] { donen.EvrakSeri, donen.EvrakSira, donen.MusteriKodu, donen.Unvan, donen.DepoKodu });
                // The remaining quantity is 10 ordered minus 3 delivered, which is 7.
                Assert.Equal(new[] { 10.0, 3.0, 7.0 }, new[] { donen.Miktar, donen.TeslimMiktar, donen.KalanMiktar });
                frm.Dispose();
                // Reset again so later tests do not see this order.
                frmRehberSiparis.donusRehberSiparis = null;
            }
        }
    }
}
