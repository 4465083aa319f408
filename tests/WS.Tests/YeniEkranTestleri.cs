/*
 * Opens screens as their menu entries open them, and checks both what they write to the database
 * and what they display or print. Each test runs under an admin session opened in the constructor.
 * Dispose puts back the user name captured before that session and reloads that user's
 * permissions. Small helpers invoke button handlers by name, with any message box closed and
 * returned, and read the DataTable behind a grid. Each test removes the rows it wrote in finally
 * blocks, and a TestStogu disposes its own card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Screens whose work the project's files show, one test each through the screen as its menu opens it: the
    /// server screens through frmAna's menu handler (on an frmAna that is not shown, the session statics set as the
    /// login sets them), the terminal screen with the statics its menu button sets. What a test writes is its own
    /// (a TestStogu, a TST_YENI printer) and removed afterwards.
    /// </summary>
    public class YeniEkranTestleri : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the user who was
        /// logged in before the admin session below.
        /// </summary>
        readonly string kullanici = frmServerGiris.kullaniciAdi;

        public YeniEkranTestleri()
        {
            // xUnit builds one instance per test, so every test starts under this admin session.
            Ortam.OturumAc("admin", "1234");
        }

        public void Dispose()
        {
            frmServerGiris.kullaniciAdi = kullanici;
            // Permissions are reloaded after the user name is put back, so they match that user
            // again.
            KullaniciYetkileri.KullaniciYetkileriniYukle();
        }


        static void Kapat(Form f)
        {
            f.Close();
            f.Dispose();
        }

        static void Tikla(Form f, string isleyici)
        {
            // Runs the named handler with a null sender and empty arguments. The assertion
            // requires that no message box appeared while it ran.
            Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(f, isleyici, null, EventArgs.Empty)));
        }

        static List<DataRow> Satirlar(Form f)
        {
            // Expects gridControl1 to be bound straight to a DataTable; any other data source
            // makes the cast throw.
            return ((DataTable)TerminalOrtami.Alan<GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().ToList();
        }

        static string Metin(object v)
        {
            // Invariant culture makes numbers and dates read the same on any machine, so they
            // compare as plain strings.
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void DepotOrderWritesTheScannedLineFromTheExitToTheTargetDepotAndListsIt()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // 10 units into depot 1; the barcode message below must report these 10.
                stok.Giris(1, 10);
                try
                {
                    // as btnDepolarArasiSiparis_Click
                    TerminalOrtami.GirisYapilmis("depo", "DEPOLARARASISIPARIS");
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    frmTerminalDepolarArasiSiparis frm = new frmTerminalDepolarArasiSiparis();
                    try
                    {
                        // Opening the screen must not raise any message box.
                        Assert.Empty(MesajKutusu.Kapatarak(() => frm.Show()));
                        // The exit depot defaults to the user's default depot 1, and the target
                        // depot to depot 2.
                        Assert.StartsWith("1;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo").Text);
                        Assert.StartsWith("2;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbHedefDepo").Text);
                        string seri = "TO" + stok.Kod.Substring(2, 4);
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                        TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                        barkod.Text = stok.Barkod;
                        // the screen tells what the exit depot holds
                        Assert.Contains("10", Assert.Single(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod))));
                        TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                        miktar.Text = "4";
                        // Pressing Enter on the quantity writes the line silently.
                        Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar)));

                        var satirlar = TerminalOrtami.Satirlar("SELECT ssip_evrakno_sira,ssip_miktar,ssip_cikdepo,ssip_girdepo FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_evrakno_seri=@p0 AND ssip_stok_kod=@p1", seri, stok.Kod);
                        // Sequence 1, quantity 4, out of depot 1, into depot 2.
                        Assert.Equal(new[] { "1", "4", "1", "2" }, Assert.Single(satirlar).Select(Metin).ToArray());
                        // read back as the controlled transport screens read the order
                        ListViewItem satir = Assert.Single(TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>());
                        Assert.Equal(new[] { stok.Kod, stok.Adi, "4" }, new[] { satir.SubItems[1].Text, satir.SubItems[2].Text, satir.SubItems[3].Text });
                        // Nothing has been moved yet, so all 4 ordered still remain.
                        Assert.Equal("4", TerminalOrtami.Servis().DepolarArasiSiparisStokKalanMiktar(seri, "1", stok.Kod)[0]);
                    }
                    finally
                    {
                        frm.Hide();
                        frm.Dispose();
                    }
                }
                finally
                {
                    // Removes the order lines even when an assertion above fails.
                    TerminalOrtami.Sql("DELETE FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_stok_kod=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void ShipmentLabelQueuedAgainIsPrintedAgainByTheShipmentLabelTimer()
        {
            const string yazici = "TST_YENI_SEVK";
            // The printer stub writes to a file named after the printer. Deleting it first means
            // its presence later proves a new print happened.
            string dosya = Path.Combine(Ortam.StubDir, "printer", yazici + ".txt");
            if (File.Exists(dosya)) File.Delete(dosya);
            // a printed label of the seeded sales dispatch A/1 (its parcel 1 lies in MBTADRESYERLESIM)
            TerminalOrtami.Sql("INSERT INTO MBTSEVKIYATETIKETLERI (TERMINALNO,KULLANICIADI,EVRAKSERI,EVRAKSIRA,IRSALIYESERI,IRSALIYESIRA,TARIH,SAYI,SABLONADI,YAZICIADI,SEVKIYATETIKETISAYISI,AKTIF) " +
                               "VALUES ('1','depo','A','1','A','1',@p0,1,'SevkiyatEtiketi',@p1,1,0)", DateTime.Today, yazici);
            try
            {
                var frm = Ortam.MenudenAc<VallaRo.frmSevkiyatEtiketleri>("sevkiyatEtiketleriToolStripMenuItem_Click");
                try
                {
                    List<DataRow> liste = Satirlar(frm);
                    int satir = liste.FindIndex(r => r["YAZICIADI"].ToString() == yazici);
                    Assert.True(satir >= 0, "the label is not listed");
                    Assert.Equal("0", Metin(liste[satir]["AKTIF"]));
                    // The reprint button acts on the focused row, so the grid focus is moved to
                    // the seeded label.
                    TerminalOrtami.Alan<GridView>(frm, "gridView1").FocusedRowHandle = satir;
                    Tikla(frm, "btnTekrarYazdir_Click");
                    // Reprinting sets AKTIF back to 1, which queues the label again.
                    Assert.Equal("1", Metin(TerminalOrtami.Deger("SELECT AKTIF FROM MBTSEVKIYATETIKETLERI WHERE YAZICIADI=@p0", yazici)));
                }
                finally
                {
                    Kapat(frm);
                }

                // one pass of frmAna's shipment label timer
                using (frmAna ana = new frmAna())
                    typeof(frmAna).GetMethod("EtiketYazDevexSevkiyat", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ana, null);
                // After printing, the timer clears AKTIF again.
                Assert.Equal("0", Metin(TerminalOrtami.Deger("SELECT AKTIF FROM MBTSEVKIYATETIKETLERI WHERE YAZICIADI=@p0", yazici)));
                Assert.True(File.Exists(dosya), "nothing was printed to " + yazici);
                // One printed line must belong to the lblStokKodu field and end with a tab and
                // STK001.
                Assert.Contains(File.ReadAllLines(dosya), l => l.Contains("lblStokKodu") && l.EndsWith("\tSTK001"));
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM MBTSEVKIYATETIKETLERI WHERE YAZICIADI=@p0", yazici);
            }
        }

        [Fact]
        public void LotCardsScreenOpensACardAndSavesTheListedCardsNewExpiry()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                try
                {
                    var frm = Ortam.MenudenAc<VallaRo.frmPartiLotKartlari>("partiLotTanımlarıToolStripMenuItem_Click");
                    try
                    {
                        // The admin session leaves both save and delete enabled.
                        Assert.True(TerminalOrtami.Alan<Button>(frm, "btnKaydet").Enabled && TerminalOrtami.Alan<Button>(frm, "btnSil").Enabled);
                        TerminalOrtami.Alan<TextBox>(frm, "txtStokKoduArama").Text = stok.Kod;
                        // The stock code typed in the search box becomes the owner of the new
                        // card.
                        Tikla(frm, "btnYeni_Click");
                        TerminalOrtami.Alan<TextBox>(frm, "txtPartiKodu").Text = "TP1";
                        TerminalOrtami.Alan<TextBox>(frm, "txtLotNo").Text = "2";
                        DateTimePicker skt = TerminalOrtami.Alan<DateTimePicker>(frm, "dtSKT");
                        skt.Value = DateTime.Today.AddDays(30);
                        TerminalOrtami.Alan<TextBox>(frm, "txtAciklama").Text = "YENI PARTI";
                        Tikla(frm, "btnKaydet_Click");
                        Assert.Equal(stok.Kod, Assert.Single(Satirlar(frm))["pl_stokkodu"].ToString());

                        // the listed card into the fields, saved with a new expiry
                        TerminalOrtami.Alan<TextBox>(frm, "txtPartiKodu").Text = "";
                        // Simulates a left click on grid row handle 0, the single listed card.
                        TerminalOrtami.Cagir(frm, "gridView1_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0));
                        Assert.Equal("TP1", TerminalOrtami.Alan<TextBox>(frm, "txtPartiKodu").Text);
                        Assert.Equal(DateTime.Today.AddDays(30), skt.Value.Date);
                        skt.Value = DateTime.Today.AddDays(60);
                        Tikla(frm, "btnKaydet_Click");

                        // Still a single card, so the second save updated the card and did not add
                        // another.
                        object[] kart = Assert.Single(TerminalOrtami.Satirlar("SELECT pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_aciklama FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod));
                        Assert.Equal(new[] { "TP1", "2", "YENI PARTI" }, new[] { Metin(kart[0]), Metin(kart[1]), Metin(kart[3]) });
                        Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(kart[2]).Date);
                    }
                    finally
                    {
                        Kapat(frm);
                    }
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void NewLotCardsScreenListsTheCardsOpenedInTheRangeNewestFirst()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Three cards created 20 days ago, 3 days ago and today, each at 09:00 on that
                // day.
                foreach (var k in new[] { new { Parti = "TK1", Gun = -20 }, new { Parti = "TK2", Gun = -3 }, new { Parti = "TK3", Gun = 0 } })
                    TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_son_kullanim_tar,pl_uretim_tar,pl_create_date) VALUES (@p0,@p1,@p2,'1',@p3,@p3,@p4)",
                                       Guid.NewGuid().ToString(), stok.Kod, k.Parti, DateTime.Today.AddDays(90), DateTime.Today.AddDays(k.Gun).AddHours(9));
                try
                {
                    var frm = Ortam.MenudenAc<VallaRo.frmPartiLotTakip>("yeniAçılanPartiLotKartlarıToolStripMenuItem_Click");
                    try
                    {
                        Func<string[]> partiler = () => Satirlar(frm).Where(r => r["pl_stokkodu"].ToString() == stok.Kod).Select(r => r["pl_partikodu"].ToString()).ToArray();
                        // The range the screen opens with holds today's card and the one from 3
                        // days ago, newest first, but not the one from 20 days ago.
                        Assert.Equal(new[] { "TK3", "TK2" }, partiler());
                        TerminalOrtami.Alan<DateTimePicker>(frm, "dtBaslangic").Value = DateTime.Today.AddDays(-30);
                        TerminalOrtami.Alan<DateTimePicker>(frm, "dtBitis").Value = DateTime.Today.AddDays(-10);
                        Tikla(frm, "btnListele_Click");
                        // The range from 30 to 10 days back holds only the card from 20 days ago.
                        Assert.Equal(new[] { "TK1" }, partiler());
                    }
                    finally
                    {
                        Kapat(frm);
                    }
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void AddressReportListsWhatStandsAtEachAddressAndPrintsIt()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // TT-01 takes in 7 and gives out 2, leaving 5. TT-02 takes in 3 of lot P1. TT-03
                // takes in 4 and gives out 4, leaving 0.
                foreach (var a in new[] { new { Adres = "TT-01", Tip = "G", Parti = "", Miktar = 7 }, new { Adres = "TT-01", Tip = "C", Parti = "", Miktar = 2 },
                                          new { Adres = "TT-02", Tip = "G", Parti = "P1", Miktar = 3 }, new { Adres = "TT-03", Tip = "G", Parti = "", Miktar = 4 },
                                          new { Adres = "TT-03", Tip = "C", Parti = "", Miktar = 4 } })
                    TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,GIRISCIKISTIPI,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) VALUES (@p0,1,1,'TTA','1',@p1,'1',@p2,@p3,@p4,@p5)",
                                       a.Adres, a.Tip, a.Miktar, a.Parti, stok.Kod, DateTime.Today);
                // The P1 card's expiry, 45 days ahead, is what the report shows as SKT for TT-02.
                TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_son_kullanim_tar) VALUES (@p0,@p1,'P1','1',@p2)", Guid.NewGuid().ToString(), stok.Kod, DateTime.Today.AddDays(45));
                // The print below goes to the stub's Default printer file.
                string dosya = Path.Combine(Ortam.StubDir, "printer", "Default.txt");
                try
                {
                    var frm = Ortam.MenudenAc<VallaRo.frmDevexRapor>("adresRaporuToolStripMenuItem_Click");
                    try
                    {
                        TerminalOrtami.Alan<TextBox>(frm, "txtDepoKodu").Text = "1";
                        TerminalOrtami.Alan<TextBox>(frm, "txtStokKodu").Text = stok.Kod;
                        Tikla(frm, "btnRaporla_Click");
                        List<DataRow> satirlar = Satirlar(frm);
                        // TT-03 is empty after its in and out, so only two addresses are listed,
                        // each with its remaining quantity.
                        Assert.Equal(new[] { "TT-01;;5", "TT-02;P1;3" }, satirlar.Select(r => r["ADRESKODU"] + ";" + r["PARTIKODU"] + ";" + Metin(r["AdrestekiMiktar"])).ToArray());
                        Assert.Equal(stok.Adi, satirlar[0]["sto_isim"].ToString());
                        Assert.Equal(DateTime.Today.AddDays(45), Convert.ToDateTime(satirlar[1]["SKT"]).Date);

                        // Deleting first ensures the lines read below come from this print.
                        if (File.Exists(dosya)) File.Delete(dosya);
                        Tikla(frm, "btnYazdir_Click");
                        // A row line of the printout must show the TT-02 address followed by the
                        // stock code.
                        Assert.Contains(File.ReadAllLines(dosya), l => l.Contains("\trow\t") && l.Contains(" TT-02 | " + stok.Kod));
                    }
                    finally
                    {
                        Kapat(frm);
                    }
                }
                finally
                {
                    // Removes the lot card P1 written above.
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }
    }
}
