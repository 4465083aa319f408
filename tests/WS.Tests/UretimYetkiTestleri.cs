/*
 * Three xUnit tests open terminal and server forms, call their private handlers through the
 * TerminalOrtami helpers, and then check the database rows those handlers wrote. The two
 * production tests open frmTerminalUretim from the main menu after setting the static
 * frmTerminalGiris.uretimAktif to true. The permission test saves a permission in
 * frmYetkilendirmeler, then logs in as user 2 and reads the static it was loaded into. Each test
 * keeps the static it changes and puts it back in its finally block, where it also deletes the
 * rows it wrote.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Production ("Üretim") through frmTerminalAnaMenu behind the production module licence, and a permission given in
    /// "Yetkilendirmeler" of the server program, both for login 2 (the ERP's user 2). What a test writes is removed afterwards.
    /// </summary>
    public class UretimYetkiTestleri
    {
        [Fact]
        public void ProductionSlipSavesTheScannedBoxOfItsWorkOrder()
        {
            // The static is shared by every form in the process, so its value is kept here and put
            // back in finally.
            bool uretimAktif = frmTerminalGiris.uretimAktif;
            frmTerminalUretim frm = null;
            try
            {
                TerminalOrtami.GirisYapilmis("2", "");
                frmTerminalGiris.uretimAktif = true;   // as a login with the production licence leaves it
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnUretim_Click", menu, EventArgs.Empty);
                // The menu handler opens the form itself, so the test finds it in
                // Application.OpenForms. Last takes the newest one and throws if none is open.
                frm = Application.OpenForms.OfType<frmTerminalUretim>().Last();
                // the series of the earlier production slip, and the next number
                Assert.Equal("U", TerminalOrtami.Kontrol<Label>(frm, "lblEvrakSeri").Text);
                Assert.Equal("2", TerminalOrtami.Kontrol<Label>(frm, "lblEvrakSira").Text);

                // the box label of work order IE0001 scanned, then "Ekle"
                TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                barkod.Text = "U0000101";
                // MesajKutusu.Kapatarak closes each message box the action raises and returns
                // them. Reading the barcode must raise exactly one.
                Assert.Single(MesajKutusu.Kapatarak(() => TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod)));
                Assert.Equal("İŞ EMRİ NO : IE0001", TerminalOrtami.Kontrol<Label>(frm, "lblIsEmriNo").Text);
                // Ekle must save without raising any message box.
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnEkle_Click", frm, EventArgs.Empty)));

                var hareket = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_evrakno_sira,sth_stok_kod,sth_miktar,sth_giris_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='U' AND sth_isemri_gider_kodu='IE0001'");
                // Each row's columns are joined with ';', so a single string comparison checks all
                // of them. Exactly one movement row is expected, with the slip number 2 shown on
                // the screen, quantity 12 and depot 2.
                Assert.Equal(new[] { "0;7;7;2;STK001;12;2" }, hareket.Select(s => string.Join(";", s.Select(Convert.ToString))).ToArray());
                var uretim = TerminalOrtami.Satirlar("SELECT EVRAKSERI,EVRAKSIRA,ISEMRINO,STOKKODU,MIKTAR,DEPONO,KULLANICIADI,URETIMTIPI FROM MBTURETIM WHERE BARKODNO='U0000101'");
                Assert.Equal(new[] { "U;2;IE0001;STK001;12;2;2;NORMAL" }, uretim.Select(s => string.Join(";", s.Select(Convert.ToString))).ToArray());
                // The placement rows entering depot 2 for this label must add up to the same 12 as
                // the movement row.
                Assert.Equal(12.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(MIKTAR) FROM MBTADRESYERLESIM WHERE BARKODTEK='U0000101' AND EVRAKTIPI='URETIM' AND GIRISCIKISTIPI='G' AND DEPONO=2")));
            }
            finally
            {
                if (frm != null) { frm.Hide(); frm.Dispose(); }
                frmTerminalGiris.uretimAktif = uretimAktif;
                // This delete comes first because its subquery reads MBTURETIM. Deleting MBTURETIM
                // first would leave these tracking rows behind.
                TerminalOrtami.Sql("DELETE FROM MBTEVRAKTAKIP WHERE MBTTAKIPNO IN (SELECT TAKIPNO FROM MBTURETIM WHERE BARKODNO='U0000101')");
                TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='U' AND sth_isemri_gider_kodu='IE0001'");
                TerminalOrtami.Sql("DELETE FROM MBTURETIM WHERE BARKODNO='U0000101'");
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE BARKODTEK='U0000101'");
            }
        }

        // Fault: the error of a unique label printed without its work order showed for every ordinary barcode or stock code
        // too, so such an item was never loaded; it stays the unique label's, and an item without a work order keeps the
        // screen's slip and depot.
        [Fact]
        public void ScrapSlipSavesAnOrdinaryBarcodeWithoutAWorkOrder()
        {
            bool uretimAktif = frmTerminalGiris.uretimAktif;
            frmTerminalUretim frm = null;
            // The try sits inside the using, so the cleanup in finally can still use stok.Kod
            // before the test stock is disposed.
            using (var stok = new TerminalOrtami.TestStogu())
            {
                try
                {
                    TerminalOrtami.GirisYapilmis("2", "");
                    frmTerminalGiris.uretimAktif = true;
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnFire_Click", menu, EventArgs.Empty);
                    frm = Application.OpenForms.OfType<frmTerminalUretim>().Last();
                    // The slip number is read before anything is entered, so the expected row can
                    // be built from what the screen showed.
                    string sira = TerminalOrtami.Kontrol<Label>(frm, "lblEvrakSira").Text;

                    var mesajlar = MesajKutusu.Kapatarak(() => TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod));
                    Assert.DoesNotContain(mesajlar, m => m.StartsWith("UNIQUE Etiket"));
                    Assert.Equal(stok.Adi, TerminalOrtami.Kontrol<TextBox>(frm, "txtStokAdi").Text);
                    // Unlike the first test, nothing is clicked. Typing the quantity is the step
                    // after which the saved row is checked.
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Yaz(frm, "txtMiktar", "3")));

                    var hareket = TerminalOrtami.Satirlar("SELECT sth_evrakno_seri,sth_evrakno_sira,sth_miktar,sth_giris_depo_no FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0", stok.Kod);
                    // The expected row has series FIRE, the number read from the screen, quantity
                    // 3 and depot 130.
                    Assert.Equal(new[] { "FIRE;" + sira + ";3;130" }, hareket.Select(s => string.Join(";", s.Select(Convert.ToString))).ToArray());
                }
                finally
                {
                    if (frm != null) { frm.Hide(); frm.Dispose(); }
                    frmTerminalGiris.uretimAktif = uretimAktif;
                    // The cleanup finds the rows by the test stock's code, which only this test
                    // uses.
                    TerminalOrtami.Sql("DELETE FROM MBTEVRAKTAKIP WHERE MBTTAKIPNO IN (SELECT TAKIPNO FROM MBTURETIM WHERE STOKKODU=@p0)", stok.Kod);
                    TerminalOrtami.Sql("DELETE FROM MBTURETIM WHERE STOKKODU=@p0", stok.Kod);
                }
            }
        }

        [Fact]
        public void PermissionSavedForTheErpUserIsLoadedForItsLogin()
        {
            // Kept so that the login below, which overwrites this static, can be undone in
            // finally.
            int stokKarti = Terminal_KullaniciYetkileri.STOK_KARTI;
            Ortam.OturumAc("admin", "1234");
            VallaRo.frmYetkilendirmeler frm = Ortam.MenudenAc<VallaRo.frmYetkilendirmeler>("yetkilendirmelerToolStripMenuItem_Click");
            try
            {
                ComboBox kullanicilar = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbKullanicilar");
                // The item "2;DEPO" selects user 2, the same user the terminal logs in as later.
                kullanicilar.SelectedItem = "2;DEPO";
                TerminalOrtami.Kontrol<ComboBox>(frm, "cmbModuller").SelectedItem = "STOK_KARTI";
                TerminalOrtami.Kontrol<CheckBox>(frm, "chkIzin").Checked = true;
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnTerminalKaydet_Click", frm, EventArgs.Empty)));
                // Columns 1, 3 and 4 of the list hold the user, the module and the value. A value
                // of "1" shows the permission was saved as granted.
                Assert.Contains(TerminalOrtami.Kontrol<ListView>(frm, "lvListeYetkiler").Items.Cast<ListViewItem>(),
                                i => i.SubItems[1].Text == "2" && i.SubItems[3].Text == "STOK_KARTI" && i.SubItems[4].Text == "1");

                // Logging in as user 2 reloads the permissions into the statics. Reading 1 here
                // shows that the row saved above reaches the login.
                TerminalOrtami.GirisYapilmis("2", "");
                Assert.Equal(1, Terminal_KullaniciYetkileri.STOK_KARTI);
            }
            finally
            {
                frm.Close();
                // Deleting the permission row and restoring the static leaves user 2 as it was
                // before the test.
                TerminalOrtami.Sql("DELETE FROM MBTYETKILER WHERE KULLANICIADI='2' AND MODULKODU='STOK_KARTI'");
                Terminal_KullaniciYetkileri.STOK_KARTI = stokKarti;
            }
        }
    }
}
