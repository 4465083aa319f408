/*
 * Drives terminal screens in-process against the test database: each test seeds rows with
 * TerminalOrtami.Sql, opens a form, calls its private handlers by name through
 * TerminalOrtami.Cagir or Enter, and checks controls or table rows afterwards. Message boxes are
 * caught by MesajKutusu.Kapatarak, whose returned list of shown messages is asserted on. Each test
 * works under its own series or document number, made from a GUID or a random number, and deletes
 * its rows in a finally block. Static state is shared between tests: the login set by
 * GirisYapilmis, frmTerminalSiparis.gelenTip and gelenCins, and frmServerGiris.connString, which
 * Ortam.SunucuAyarlari sets again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Document numbers and shelf counts as the terminal screens take them from the web service: a new slip gets the next free
    /// number of its series; an address takes the count of several items until its count is approved.
    /// </summary>
    public class EvrakNoVeSayimTestleri
    {
        /// <summary>
        /// Hides and then disposes a form; every test here ends its screen through this helper in
        /// its finally block.
        /// </summary>
        static void Kapat(Form f)
        {
            f.Hide();
            f.Dispose();
        }

        [Fact]
        public void NewOrderSlipTakesTheNextFreeNumberOfItsSeries()
        {
            // "TN" plus the first six hex digits of a new GUID in upper case, e.g. "TN3FA9C1", so
            // the series starts with no slips and its first free number is 1.
            string seri = "TN" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            // as btnSiparis_Click
            TerminalOrtami.GirisYapilmis("admin", "SIPARIS");
            // Static fields read by the order screen, set before it is created and left set for
            // any later test.
            frmTerminalSiparis.gelenTip = 0;
            frmTerminalSiparis.gelenCins = 0;
            frmTerminalSiparis frm = new frmTerminalSiparis();
            try
            {
                frm.Show();
                TextBox sira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira");
                TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                TerminalOrtami.Cagir(frm, "btnYeniFis_Click", frm, EventArgs.Empty);
                // With no slips in the series yet, the new slip takes number 1.
                Assert.Equal("1", sira.Text);

                // Rows 1 and 2 use sip_tip 0 and sip_cins 0, the same type and kind as the screen,
                // so the next free number is the highest, 2, plus one: 3.
                foreach (int no in new[] { 1, 2 })
                    TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_tarih,sip_tip,sip_cins,sip_evrakno_seri,sip_evrakno_sira,sip_satirno,sip_stok_kod,sip_miktar,sip_depono) " +
                                       "VALUES (@p0,@p1,0,0,@p2,@p3,0,'STK001',1,1)", Guid.NewGuid().ToString(), DateTime.Today, seri, no);
                TerminalOrtami.Cagir(frm, "btnYeniFis_Click", frm, EventArgs.Empty);
                Assert.Equal("3", sira.Text);
            }
            finally
            {
                Kapat(frm);
                // Deletes by series, so it removes both inserted rows.
                TerminalOrtami.Sql("DELETE FROM SIPARISLER WHERE sip_evrakno_seri=@p0", seri);
            }
        }

        // frmSayimOffline.sayimKesinlestir closed a line the web service refused (an unknown stock) as if it had been posted,
        // and set the screen's label from the posting thread.
        [Fact]
        public void OfflineCountPostingClosesOnlyTheLinesTheServiceTookAndLeavesTheScreenToItsThread()
        {
            Ortam.SunucuAyarlari();
            // Random.Next excludes its upper bound, so the number falls in 8000000–8999998; each
            // test uses it as its count number and cleans up under it.
            string evrak = new Random().Next(8000000, 8999999).ToString();
            // Two approved, active lines on one count: STK001 from the seed data and YOKSTOK, a
            // stock code the service does not know.
            foreach (string stok in new[] { "STK001", "YOKSTOK" })
                TerminalOrtami.Sql("INSERT INTO MBTSAYIMLAROFFLINE (EVRAKSIRA,DEPONO,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,ADRESKODU,BEDENKODU,BEDENNUMARASI,ONAY,AKTIF,TERMINALNO,KULLANICIADI,TARIH,OKUTULANBARKOD) " +
                                   "VALUES (@p0,1,@p1,'','0','',3,'','','','1',1,'1','depo',@p2,'')", evrak, stok, DateTime.Today);
            frmSayimOffline frm = new frmSayimOffline();
            try
            {
                frm.Show();
                ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo");
                // The depot list holds bare numbers here, so "1" matches the DEPONO of the
                // inserted lines.
                depo.SelectedIndex = depo.Items.IndexOf("1");
                TerminalOrtami.Kontrol<TextBox>(frm, "txtSayimNo").Text = evrak;
                bool baskaIsParcacigi = false;
                // InvokeRequired is true only when the label changes from a thread other than the
                // form's; the |= keeps the flag set once any such change is seen.
                TerminalOrtami.Kontrol<Label>(frm, "lblMesaj").TextChanged += (o, e) => baskaIsParcacigi |= frm.InvokeRequired;
                Button kesinlestir = TerminalOrtami.Kontrol<Button>(frm, "btnKesinlestir");
                TerminalOrtami.Cagir(frm, "btnKesinlestir_Click", frm, EventArgs.Empty);
                // Waits up to 300 × 100 ms, about 30 seconds, for the button to be enabled again,
                // which marks the end of posting; DoEvents lets updates marshalled to the UI
                // thread run while waiting.
                for (int i = 0; i < 300 && !kesinlestir.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.True(kesinlestir.Enabled, "posting did not end");
                Assert.False(baskaIsParcacigi, "the posting thread set the label itself");

                // ORDER BY STOKKODU fixes the order: STK001 posted and closed (AKTIF 0), YOKSTOK
                // refused and still open (AKTIF 1).
                Assert.Equal(new[] { "STK001;0", "YOKSTOK;1" }, TerminalOrtami.Satirlar("SELECT STOKKODU,AKTIF FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@p0 ORDER BY STOKKODU", evrak)
                    .Select(r => r[0] + ";" + r[1]).ToArray());
            }
            finally
            {
                Kapat(frm);
                // Cleans the offline lines, the count lines and the count results the posting may
                // have written under the same number.
                TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@p0", evrak);
                TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0", evrak);
                TerminalOrtami.Sql("DELETE FROM SAYIM_SONUCLARI WHERE sym_evrakno=@p0", evrak);
            }
        }

        // An offline count line (depot 1, quantity 3, approved and active) and frmSayimOffline opened on its count.
        static frmSayimOffline OfflineSayimAc(string evrak, string lotNo, object tarih)
        {
            // Sets the server settings the screen's connection uses; the edit test also calls it
            // in finally after pointing connString elsewhere.
            Ortam.SunucuAyarlari();
            // lotNo and tarih are parameters so callers can seed a lot that is not a number or a
            // missing date.
            TerminalOrtami.Sql("INSERT INTO MBTSAYIMLAROFFLINE (EVRAKSIRA,DEPONO,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,ADRESKODU,BEDENKODU,BEDENNUMARASI,ONAY,AKTIF,TERMINALNO,KULLANICIADI,TARIH,OKUTULANBARKOD) " +
                               "VALUES (@p0,1,'STK001','',@p1,'',3,'','','','1',1,'1','depo',@p2,'')", evrak, lotNo, tarih);
            frmSayimOffline frm = new frmSayimOffline();
            frm.Show();
            ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo");
            depo.SelectedIndex = depo.Items.IndexOf("1");
            TerminalOrtami.Kontrol<TextBox>(frm, "txtSayimNo").Text = evrak;
            return frm;
        }

        // frmSayimOffline.sayimKesinlestir stopped at a line it could not read (a lot number that is not a number) and said nothing.
        [Fact]
        public void OfflineCountPostingShowsTheErrorOfALineItCannotPost()
        {
            string evrak = new Random().Next(8000000, 8999999).ToString();
            // "L1" is the lot number that cannot be read as a number.
            frmSayimOffline frm = OfflineSayimAc(evrak, "L1", DateTime.Today);
            try
            {
                Button kesinlestir = TerminalOrtami.Kontrol<Button>(frm, "btnKesinlestir");
                TerminalOrtami.Cagir(frm, "btnKesinlestir_Click", frm, EventArgs.Empty);
                for (int i = 0; i < 300 && !kesinlestir.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                // The screen reports such a line on its label with the "Hata : " prefix.
                Assert.StartsWith("Hata : ", TerminalOrtami.Kontrol<Label>(frm, "lblMesaj").Text);
            }
            finally
            {
                Kapat(frm);
                TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@p0", evrak);
            }
        }

        // The MIKTAR cell of the screen's first line edited to 5; the messages it shows.
        static System.Collections.Generic.List<string> OfflineMiktarDuzelt(frmSayimOffline frm)
        {
            // Setting row 0's cell runs the grid's edit handling as a user edit would; the
            // messages it shows are returned.
            var miktar = TerminalOrtami.Alan<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumnMIKTAR");
            return MesajKutusu.Kapatarak(() => TerminalOrtami.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").SetRowCellValue(0, miktar, 5));
        }

        // frmSayimOffline said nothing of an edit it could not prepare (the line has no date), of an edit the database did
        // not take (the grid showing the new value) and of a query that failed (the grid left empty, as if the count had
        // no lines).
        [Fact]
        public void OfflineCountEditsAndQueriesThatFailSaySo()
        {
            string evrak = new Random().Next(8000000, 8999999).ToString();
            // A numeric lot "0" but a DBNull date, so only the missing date stands in the way of
            // the edit.
            frmSayimOffline frm = OfflineSayimAc(evrak, "0", DBNull.Value);
            try
            {
                // The query loads the line into the grid so row 0 exists for the edit.
                TerminalOrtami.Cagir(frm, "btnSorgula_Click", frm, EventArgs.Empty);
                Assert.Single(OfflineMiktarDuzelt(frm));

                TerminalOrtami.Sql("UPDATE MBTSAYIMLAROFFLINE SET TARIH=@p1 WHERE EVRAKSIRA=@p0", evrak, DateTime.Today);
                TerminalOrtami.Cagir(frm, "btnSorgula_Click", frm, EventArgs.Empty);
                frmServerGiris.connString = "Data Source=127.0.0.1,1;Initial Catalog=YOK;User ID=sa;Password=x;Connect Timeout=1";
                Assert.Single(OfflineMiktarDuzelt(frm));
                Assert.Single(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnSorgula_Click", frm, EventArgs.Empty)));
            }
            finally
            {
                // Restores the server settings first, so the cleanup below and later tests use the
                // working database again.
                Ortam.SunucuAyarlari();
                Kapat(frm);
                TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@p0", evrak);
            }
        }

        [Fact]
        public void TwoItemsAreCountedOnOneAddressUntilItsCountIsApproved()
        {
            using (var cay = new TerminalOrtami.TestStogu())
            using (var seker = new TerminalOrtami.TestStogu())
            {
                // The address is built from six characters of the test stock's code, starting at
                // index 2, so each run counts on an address no other run uses.
                string adres = "TS-" + cay.Kod.Substring(2, 6);
                // Registers the address in depot 1 so the screen accepts it.
                TerminalOrtami.Sql("INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU) VALUES ('1',@p0)", adres);
                // as btnEticaretSayim_Click
                TerminalOrtami.GirisYapilmis("admin", "SAYIM");
                frmTerminalSayimETicaret frm = new frmTerminalSayimETicaret();
                try
                {
                    frm.Show();
                    TextBox evrak = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira");
                    string evrakNo = evrak.Text;
                    TextBox adresKodu = TerminalOrtami.Kontrol<TextBox>(frm, "txtHizliAdresKodu");
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkodHizliSayim");
                    adresKodu.Text = adres;
                    // The address entry and both barcode scans run inside one capture, so any
                    // message from them is collected.
                    var mesajlar = MesajKutusu.Kapatarak(() =>
                    {
                        TerminalOrtami.Enter(frm, "txtHizliAdresKodu_KeyDown", adresKodu);
                        foreach (string b in new[] { cay.Barkod, seker.Barkod })
                        {
                            barkod.Text = b;
                            TerminalOrtami.Enter(frm, "txtBarkodHizliSayim_KeyDown", barkod);
                        }
                    });
                    // A new address has no approved count, so no message about an approved count
                    // may appear.
                    Assert.DoesNotContain(mesajlar, m => m.Contains("Onaylı Sayım") || m.Contains("onaylanmıştır"));
                    // dated by the day, as "Sayımı Geri Al" of frmSayimDuzeltme matches them
                    var satirlar = TerminalOrtami.Satirlar("SELECT STOKKODU FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0 AND ADRESKODU=@p1 AND TARIH=@p2 ORDER BY ID",
                                                           evrakNo, adres, DateTime.Today.ToString("yyyy-MM-dd 00:00:00"));
                    // ORDER BY ID returns the lines in scan order: the tea stock, then the sugar
                    // stock.
                    Assert.Equal(new[] { cay.Kod, seker.Kod }, satirlar.Select(s => s[0].ToString()));

                    // the shelf's control quantity confirms the count; the approved address takes no more
                    TerminalOrtami.Cagir(frm, "btnRafSonuclandir_Click", frm, EventArgs.Empty);
                    // 2 matches the two scans made on the shelf.
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtSayimKontrolMiktari").Text = "2";
                    mesajlar = MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnSayimKontrolOnayla_Click", frm, EventArgs.Empty));
                    Assert.Contains("Yapmış olduğunuz RAF sayımı doğrulanmıştır.Yeni Sayıma yönlendiriliyorsunuz", mesajlar);
                    // After approval the screen moves on to a new count, so the old document
                    // number and address are typed back to try the same address again.
                    evrak.Text = evrakNo;
                    adresKodu.Text = adres;
                    mesajlar = MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtHizliAdresKodu_KeyDown", adresKodu));
                    // The approved address is refused with exactly this single message.
                    Assert.Equal(new[] { "Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır." }, mesajlar);
                }
                finally
                {
                    Kapat(frm);
                    // Deletes count lines by address, whatever document number they were written
                    // under.
                    TerminalOrtami.Sql("DELETE FROM MBTSAYIMLAR WHERE ADRESKODU=@p0", adres);
                    TerminalOrtami.Sql("DELETE FROM MBTADRESKODLARI WHERE ADRESKODU=@p0", adres);
                }
            }
        }
    }
}
