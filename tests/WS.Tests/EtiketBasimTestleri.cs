using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using VallaRo;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// Issue 17: the server session's depot list, the machine's printers (the CUPS queue NorveliaYazici that
    /// stubs/start.sh sets up), "Etiket Basım İşlemleri" queuing and printing a label, and "Stok Hareket Raporu"
    /// showing a day's movements. Screens are opened by frmAna's menu handlers on a main window that is not shown.
    /// </summary>
    public class EtiketBasimTestleri
    {
        const string Yazici = "NorveliaYazici";

        public EtiketBasimTestleri()
        {
            Ortam.SunucuAyarlari();
            frmServerGiris.kullaniciAdi = "admin";
            frmServerGiris.sifre = "1234";
            KullaniciYetkileri.KullaniciYetkileriniYukle();
        }

        /// <summary>Runs frmAna's menu handler and returns the screen it opened.</summary>
        static T MenudenAc<T>(string isleyici) where T : Form
        {
            using (frmAna ana = new frmAna())
            {
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(ana, isleyici, ana, EventArgs.Empty)));
            }
            T ekran = Application.OpenForms.OfType<T>().LastOrDefault();
            Assert.True(ekran != null, isleyici + " opened no " + typeof(T).Name);
            return ekran;
        }

        [Fact]
        public void ServerLoginLoadsTheSessionsDepotList()
        {
            // The users and terminals as they are, since frmAna's Load, which the login ends in, may lock them
            // (the DEMO trial); the test puts them back.
            List<object[]> kullanicilar = TerminalOrtami.Satirlar("SELECT KULLANICIADI,SIFRE,AKTIF FROM MBTKULLANICILAR");
            List<object[]> terminaller = TerminalOrtami.Satirlar("SELECT TERMINALNO,AKTIF FROM MBTTERMINALLER");
            Depolar.depolistesi.Clear();
            bool bitti = false;
            Thread kapatici = new Thread(() =>
            {
                // closes the licence window that frmAna's Load shows modally when it refuses
                while (!Volatile.Read(ref bitti))
                {
                    Form[] acik;
                    try { acik = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { acik = new Form[0]; }
                    foreach (Form f in acik.Where(f => f.IsHandleCreated && f.Modal && f.GetType().Name != "MessageBoxForm"))
                        f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
                    Thread.Sleep(50);
                }
            });
            kapatici.IsBackground = true;
            kapatici.Start();
            frmServerGiris giris = new frmServerGiris();
            try
            {
                TerminalOrtami.Kontrol<TextBox>(giris, "txtKullaniciAdi").Text = "admin";
                TerminalOrtami.Kontrol<TextBox>(giris, "txtSifre").Text = "1234";
                MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(giris, "OturumAc"));

                Assert.Contains("1;MERKEZ DEPO", Depolar.depolistesi.Select(d => d.dep_dizi));
                Assert.Equal("SATIS DEPO", Depolar.DepoAdiNe("2"));
            }
            finally
            {
                Volatile.Write(ref bitti, true);
                kapatici.Join();
                giris.Dispose();
                SunucuGirisTestleri.AnaPencereleriKapat();
                foreach (object[] k in kullanicilar)
                    TerminalOrtami.Sql("UPDATE MBTKULLANICILAR SET SIFRE=@p1,AKTIF=@p2 WHERE KULLANICIADI=@p0", k);
                foreach (object[] t in terminaller)
                    TerminalOrtami.Sql("UPDATE MBTTERMINALLER SET AKTIF=@p1 WHERE TERMINALNO=@p0", t);
            }
        }

        [Fact]
        public void PrinterDefinitionsListTheMachinesPrinter()
        {
            frmTerminalTanimlari ekran = MenudenAc<frmTerminalTanimlari>("yazıcıTanımlarıToolStripMenuItem_Click");
            try
            {
                Assert.Contains(Yazici, TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbYazici").Items.Cast<string>());
            }
            finally
            {
                ekran.Close();
            }
        }

        [Fact]
        public void LabelScreenQueuesALotLabelForTheChosenDepotAndPrintsIt()
        {
            new Depolar().IListDepoListesiYukle(); // as the server login loads it
            string dosya = Path.Combine(Ortam.StubDir, "printer", Yazici + ".txt");
            if (File.Exists(dosya)) File.Delete(dosya);
            frmEtiketBasimAlba ekran = MenudenAc<frmEtiketBasimAlba>("etiketBasınİşlemleriToolStripMenuItem_Click");
            string evrak = TerminalOrtami.Kontrol<TextBox>(ekran, "txtEvrakSira").Text;
            try
            {
                ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbDepo");
                ComboBox yazici = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbYazicilar");
                depo.SelectedIndex = depo.Items.IndexOf("2;SATIS DEPO");
                yazici.SelectedIndex = yazici.Items.IndexOf(Yazici);
                // the stock search tab: the seeded lot-tracked STK003, its lot P2024
                TerminalOrtami.Kontrol<TabControl>(ekran, "tabControl1").SelectedIndex = 3;
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtStokKoduArama").Text = "STK003";
                TerminalOrtami.Cagir(ekran, "btnArama_Click", ekran, EventArgs.Empty);
                TerminalOrtami.Kontrol<ListView>(ekran, "lvListeStokArama").Items[0].Selected = true;
                ListView lotlar = TerminalOrtami.Kontrol<ListView>(ekran, "lvPartiLot");
                lotlar.Items.Cast<ListViewItem>().First(l => l.Text == "P2024").Selected = true;
                Assert.Equal("P2024", TerminalOrtami.Kontrol<TextBox>(ekran, "txtPartiKodu").Text);
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtIrsaliyeNo").Text = "IRS-17";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtTedarikci").Text = "Tedarikci Ticaret";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtMiktar").Text = "6";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtEtiketMiktari").Text = "1";
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(ekran, "btnEkle_Click", ekran, EventArgs.Empty)));

                // queued in MBTETIKETLER and printed at once by the screen to the chosen printer, which marks it printed
                object[] satir = TerminalOrtami.Satirlar("SELECT STOKKODU,PARTIKODU,DEPONO,YAZICIADI,SABLONADI,TEDARIKCI,AKTIF FROM MBTETIKETLER WHERE EVRAKSIRA=@p0", evrak).Single();
                Assert.Equal(new object[] { "STK003", "P2024", 2, Yazici, "ALBA", "Tedarikci Ticaret", 0 }, satir.Select(v => v is long l ? (int)l : v));
                string basilan = File.ReadAllText(dosya);
                Assert.Contains("STK003;P2024;0;6", basilan);
                Assert.Contains("ZEYTINYAGI 1 LT", basilan);
            }
            finally
            {
                ekran.Close();
                TerminalOrtami.Sql("DELETE FROM MBTETIKETLER WHERE EVRAKSIRA=@p0", evrak);
            }
        }

        [Fact]
        public void StockMovementReportShowsTheDaysMovements()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                stok.Giris(1, 10);
                stok.Giris(2, 4);
                frmStokHareketRaporu ekran = MenudenAc<frmStokHareketRaporu>("toolStripMenuItem5_Click");
                try
                {
                    TerminalOrtami.Kontrol<TextBox>(ekran, "txtStokKodu").Text = stok.Kod;
                    TerminalOrtami.Kontrol<DateTimePicker>(ekran, "dateTimePicker1").Value = DateTime.Today;
                    TerminalOrtami.Kontrol<DateTimePicker>(ekran, "dateTimePicker2").Value = DateTime.Today;
                    TerminalOrtami.Cagir(ekran, "btnSorgula_Click", ekran, EventArgs.Empty);

                    GridView liste = TerminalOrtami.Kontrol<DevExpress.XtraGrid.GridControl>(ekran, "gridControl1").MainView as GridView;
                    Assert.Equal(2, liste.RowCount);
                    Assert.Equal(new[] { 10.0, 4.0 }, Enumerable.Range(0, 2).Select(i => Convert.ToDouble(liste.GetRowCellValue(i, "sth_miktar"))));
                    // the ERP's names of the document type and of the account
                    Assert.Equal("Giriş İrsaliyesi", liste.GetRowCellValue(0, "sth_cins"));
                    Assert.Equal("TEDARIKCI TICARET", liste.GetRowCellValue(0, "cari_unvan1"));
                }
                finally
                {
                    ekran.Close();
                }
            }
        }
    }
}
