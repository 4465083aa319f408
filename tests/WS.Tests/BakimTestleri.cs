/*
 * Drives the maintenance flow end to end. Two steps are queued on a ModalSurucu before anything
 * opens: one for the list form and one for the request form. Only then is the menu's maintenance
 * handler called. The test then expects both steps to have been used up. Values read inside a step
 * are stored in satirlar and checked after the handler returns. The finally block deletes the
 * movement lines that the save wrote.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Maintenance ("Bakım Listesi") of frmTerminalAnaMenu, logged in as the ERP's user 2: the seeded open acceptance BK/1
    /// is searched, picked and opened as a maintenance request (frmTerminalBakimTalep), where a part is scanned and saved.
    /// </summary>
    public class BakimTestleri
    {
        [Fact]
        public void MaintenanceRequestOpenedFromTheListSavesTheScannedPart()
        {
            // Filled inside the second step and read only after the menu handler returns.
            List<string> satirlar = null;
            TerminalOrtami.GirisYapilmis("2", "BAKIM");
            using (ModalSurucu surucu = new ModalSurucu())
            try
            {
                surucu.Adim<frmTerminalBakimListesi>(frm =>
                {
                    // Moves the search start back seven days before btnAra is clicked, so
                    // acceptances from that range are listed.
                    TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtPBaslangic").Value = DateTime.Today.AddDays(-7);
                    TerminalOrtami.Kontrol<Button>(frm, "btnAra").PerformClick();
                    // Single throws if BK/1 is missing or listed twice, so a changed seed fails
                    // here instead of at a later step.
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == "BK" && i.SubItems[1].Text == "1").Selected = true;
                    TerminalOrtami.Kontrol<Button>(frm, "btnEvrakMasterSec").PerformClick();
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items[0].Selected = true;
                    TerminalOrtami.Kontrol<Button>(frm, "btnSecveDevamEt").PerformClick();
                });
                surucu.Adim<frmTerminalBakimTalep>(frm =>
                {
                    Assert.Equal("TK001", TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text);
                    Assert.Equal("SN0001", TerminalOrtami.Kontrol<TextBox>(frm, "txtCihazSeriNumarasi").Text);
                    // The scan fields are used on the second tab (index 1), which is selected
                    // before typing into them.
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    TerminalOrtami.Yaz(frm, "txtBarkod", "8690000000043");
                    TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                    // Each line becomes "column1 column3", for example "STK004 2", and is compared
                    // at the end against the expected pair of lines.
                    satirlar = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToList();
                    // Closing the form ends this step, which lets KalanAdim reach zero.
                    frm.Close();
                });
                // as the menu button does (the menu's licence-checking Load not run)
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "pictureBoxBakim_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                // Exactly one message box is expected during the whole flow, and its text must
                // begin with this prefix.
                Assert.StartsWith("Bu Ürün deponuzda : ", Assert.Single(surucu.Mesajlar));
                Assert.Equal(new[] { "STK005 1", "STK004 2" }, satirlar);
                var yazilan = TerminalOrtami.Satirlar("SELECT bkmkb_satirno,bkmkb_tuketici_kodu,bkmkb_cihaz_serino,bkmkb_fis_stok_kodu,bkmkb_miktari,bkmkb_depono,bkmkb_create_user " +
                                                     "FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri='BK' AND bkmkb_evrakno_sira=1 AND bkmkb_stok_hizmet_kodu='STK004'");
                Assert.Single(yazilan);
                Assert.Equal(new[] { "1", "TK001", "SN0001", "STK005", "2", "1", "2" }, yazilan[0].Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri='BK' AND bkmkb_evrakno_sira=1 AND bkmkb_satirno>0");
            }
        }
    }
}
