using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Maintenance ("Bakım Listesi") of frmTerminalAnaMenu, logged in as the ERP's user 2: the seeded open acceptance BK/1
    /// is searched, picked and opened as a maintenance request (frmTerminalBakimTalep), where a part is scanned and saved.
    /// A timer on the UI thread (it runs inside the modal loops) takes each step when its window is up and answers the
    /// message boxes.
    /// </summary>
    public class BakimTestleri
    {
        [Fact]
        public void MaintenanceRequestOpenedFromTheListSavesTheScannedPart()
        {
            var adimlar = new Queue<KeyValuePair<Type, Action<Form>>>();
            var mesajlar = new List<string>();
            Exception hata = null;
            DateTime son = DateTime.Now.AddSeconds(60);
            List<string> satirlar = null;
            TerminalOrtami.GirisYapilmis("2", "BAKIM");

            adimlar.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(frmTerminalBakimListesi), frm =>
            {
                TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtPBaslangic").Value = DateTime.Today.AddDays(-7);
                TerminalOrtami.Kontrol<Button>(frm, "btnAra").PerformClick();
                TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single(i => i.Text == "BK" && i.SubItems[1].Text == "1").Selected = true;
                TerminalOrtami.Kontrol<Button>(frm, "btnEvrakMasterSec").PerformClick();
                TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items[0].Selected = true;
                TerminalOrtami.Kontrol<Button>(frm, "btnSecveDevamEt").PerformClick();
            }));
            adimlar.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(frmTerminalBakimTalep), frm =>
            {
                Assert.Equal("TK001", TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text);
                Assert.Equal("SN0001", TerminalOrtami.Kontrol<TextBox>(frm, "txtCihazSeriNumarasi").Text);
                TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                barkod.Text = "8690000000043";
                TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                miktar.Text = "2";
                TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar);
                satirlar = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToList();
                frm.Close();
            }));

            Timer zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                Form[] acik = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.IsHandleCreated).ToArray();
                Form[] kutular = acik.Where(f => f.GetType().Name == "MessageBoxForm").ToArray();
                foreach (Form kutu in kutular.Where(f => f.Tag as string != "kapatildi"))
                {
                    kutu.Tag = "kapatildi";
                    mesajlar.Add(Convert.ToString(kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kutu)));
                    kutu.DialogResult = DialogResult.OK;
                    kutu.Close();
                }
                if (hata != null || DateTime.Now > son)
                {
                    if (hata == null) hata = new TimeoutException("steps left: " + adimlar.Count + ", messages: " + string.Join(" | ", mesajlar));
                    foreach (Form f in acik.Where(f => f.GetType().Namespace == "WS" && f.Visible)) f.Close();
                    return;
                }
                if (kutular.Length > 0 || adimlar.Count == 0) return;
                Form pencere = acik.LastOrDefault(f => adimlar.Peek().Key.IsInstanceOfType(f) && f.Visible);
                if (pencere == null) return;
                Action<Form> adim = adimlar.Dequeue().Value;
                pencere.BeginInvoke((MethodInvoker)delegate
                {
                    try { adim(pencere); }
                    catch (Exception h) { hata = h; }
                });
            };
            zamanlayici.Start();
            try
            {
                // as the menu button does (the menu's licence-checking Load not run)
                using (frmTerminalAnaMenu menu = new frmTerminalAnaMenu())
                {
                    TerminalOrtami.Alan<Timer>(menu, "timerOturumKontrol").Enabled = false;
                    TerminalOrtami.Cagir(menu, "pictureBoxBakim_Click", menu, EventArgs.Empty);
                }

                Assert.Null(hata);
                Assert.Empty(adimlar);
                Assert.StartsWith("Bu Ürün deponuzda : ", Assert.Single(mesajlar));
                Assert.Equal(new[] { "STK005 1", "STK004 2" }, satirlar);
                var yazilan = TerminalOrtami.Satirlar("SELECT bkmkb_satirno,bkmkb_tuketici_kodu,bkmkb_cihaz_serino,bkmkb_fis_stok_kodu,bkmkb_miktari,bkmkb_depono,bkmkb_create_user " +
                                                     "FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri='BK' AND bkmkb_evrakno_sira=1 AND bkmkb_stok_hizmet_kodu='STK004'");
                Assert.Single(yazilan);
                Assert.Equal(new[] { "1", "TK001", "SN0001", "STK005", "2", "1", "2" }, yazilan[0].Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
            }
            finally
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
                TerminalOrtami.Sql("DELETE FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri='BK' AND bkmkb_evrakno_sira=1 AND bkmkb_satirno>0");
            }
        }
    }
}
