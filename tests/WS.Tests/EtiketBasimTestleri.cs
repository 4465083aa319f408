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
    /// The machine's printers (the CUPS queue NorveliaYazici that stubs/start.sh sets up) and "Etiket Basım İşlemleri"
    /// queuing and printing a label. Screens are opened by frmAna's menu handlers on a main window that is not shown.
    /// </summary>
    public class EtiketBasimTestleri
    {
        const string Yazici = "NorveliaYazici";

        public EtiketBasimTestleri()
        {
            Ortam.OturumAc("admin", "1234");
        }

        [Fact]
        public void PrinterDefinitionsListTheMachinesPrinter()
        {
            frmTerminalTanimlari ekran = Ortam.MenudenAc<frmTerminalTanimlari>("yazıcıTanımlarıToolStripMenuItem_Click");
            try
            {
                Assert.Contains(Yazici, TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbYazici").Items.Cast<string>());
            }
            finally
            {
                ekran.Close();
            }
        }

        /// <summary>"Etiket Basım İşlemleri" opened from the menu, with the depots loaded as the server login loads them, depot 2
        /// and the machine's printer chosen and the printer's text file emptied.</summary>
        static frmEtiketBasimAlba EtiketEkrani(string dosya)
        {
            new Depolar().IListDepoListesiYukle();
            if (File.Exists(dosya)) File.Delete(dosya);
            frmEtiketBasimAlba ekran = Ortam.MenudenAc<frmEtiketBasimAlba>("etiketBasınİşlemleriToolStripMenuItem_Click");
            ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbDepo");
            ComboBox yazici = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbYazicilar");
            depo.SelectedIndex = depo.Items.IndexOf("2;SATIS DEPO");
            yazici.SelectedIndex = yazici.Items.IndexOf(Yazici);
            return ekran;
        }

        [Fact]
        public void LabelScreenQueuesALotLabelForTheChosenDepotAndPrintsIt()
        {
            string dosya = Path.Combine(Ortam.StubDir, "printer", Yazici + ".txt");
            frmEtiketBasimAlba ekran = EtiketEkrani(dosya);
            string evrak = TerminalOrtami.Kontrol<TextBox>(ekran, "txtEvrakSira").Text;
            try
            {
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

        // frmEtiketBasimAlba: a stock without batch/lot tracking stopped at the empty (disabled) batch box, so its label could never be added
        [Fact]
        public void LabelScreenAddsALabelForAStockWithoutBatchTracking()
        {
            string dosya = Path.Combine(Ortam.StubDir, "printer", Yazici + ".txt");
            frmEtiketBasimAlba ekran = EtiketEkrani(dosya);
            string evrak = TerminalOrtami.Kontrol<TextBox>(ekran, "txtEvrakSira").Text;
            try
            {
                // the stock search tab: the seeded STK001, tracked by neither batch nor lot
                TerminalOrtami.Kontrol<TabControl>(ekran, "tabControl1").SelectedIndex = 3;
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtStokKoduArama").Text = "STK001";
                TerminalOrtami.Cagir(ekran, "btnArama_Click", ekran, EventArgs.Empty);
                TerminalOrtami.Kontrol<ListView>(ekran, "lvListeStokArama").Items[0].Selected = true;
                TerminalOrtami.Cagir(ekran, "btnDevam_Click", ekran, EventArgs.Empty);
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtIrsaliyeNo").Text = "IRS-18";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtTedarikci").Text = "Tedarikci Ticaret";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtMiktar").Text = "3";
                TerminalOrtami.Kontrol<TextBox>(ekran, "txtEtiketMiktari").Text = "1";
                Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(ekran, "btnEkle_Click", ekran, EventArgs.Empty)));

                object[] satir = TerminalOrtami.Satirlar("SELECT STOKKODU,PARTIKODU,AKTIF FROM MBTETIKETLER WHERE EVRAKSIRA=@p0", evrak).Single();
                Assert.Equal(new object[] { "STK001", "", 0 }, satir.Select(v => v is long l ? (int)l : v));
                Assert.Contains("STK001;;0;3", File.ReadAllText(dosya));
            }
            finally
            {
                ekran.Close();
                TerminalOrtami.Sql("DELETE FROM MBTETIKETLER WHERE EVRAKSIRA=@p0", evrak);
            }
        }

        // frmAna.UretimFisindenUniuqeEtiketYazdirParcala (timerYazdirma, split labels): every run updated each E line's existing label
        // and queued it for printing again, so every production label was reprinted on every tick
        [Fact]
        public void SplitProductionLabelRunPrintsAnUnchangedLineOnceAndAChangedLineAgain()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            using (frmAna ana = new frmAna())
            {
                string guid = Guid.NewGuid().ToString();
                TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_miktar,sth_giris_depo_no,sth_cikis_depo_no,sth_parti_kodu,sth_lot_no,sth_aciklama) " +
                                   "VALUES (@p0,@p1,0,7,0,7,'TSTU',1,0,@p2,12,1,1,'',0,'E1')", guid, DateTime.Today, stok.Kod);
                Func<long> isler = () => Convert.ToInt64(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTETIKETLER WHERE STOKKODU=@p0", stok.Kod));
                try
                {
                    TerminalOrtami.Cagir(ana, "UretimFisindenUniuqeEtiketYazdirParcala");
                    Assert.Equal(1L, isler());
                    // printed, as the label queue marks it
                    TerminalOrtami.Sql("UPDATE MBTETIKETLER SET AKTIF=0 WHERE STOKKODU=@p0", stok.Kod);
                    TerminalOrtami.Sql("UPDATE ZZZ_MBTETIKETLERIMIZ SET YAZDIRILDIMI=1 WHERE OZELKOD10=@p0", guid);

                    TerminalOrtami.Cagir(ana, "UretimFisindenUniuqeEtiketYazdirParcala");
                    Assert.Equal(1L, isler());
                    Assert.Equal("1", TerminalOrtami.Deger("SELECT YAZDIRILDIMI FROM ZZZ_MBTETIKETLERIMIZ WHERE OZELKOD10=@p0", guid).ToString());

                    // the line's box quantity changed: the label is updated and printed again
                    TerminalOrtami.Sql("UPDATE STOK_HAREKETLERI SET sth_miktar=10 WHERE sth_Guid=@p0", guid);
                    TerminalOrtami.Cagir(ana, "UretimFisindenUniuqeEtiketYazdirParcala");
                    Assert.Equal(2L, isler());
                    Assert.Equal(stok.Kod + ";;0;10", TerminalOrtami.Deger("SELECT BARKOD FROM ZZZ_MBTETIKETLERIMIZ WHERE OZELKOD10=@p0", guid));
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE OZELKOD10=@p0", guid);
                }
            }
        }

        // frmEtiketBasim: Enter with the label count left empty passed the "0" check and int.Parse("") crashed the screen.
        [Fact]
        public void LabelDocumentWithAnEmptyLabelCountAsksForItInsteadOfCrashing()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                new Depolar().IListDepoListesiYukle(); // as the server login loads it
                frmEtiketBasim ekran = new frmEtiketBasim();
                try
                {
                    ekran.Show();
                    ComboBox depo = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbDepo");
                    depo.SelectedIndex = depo.Items.IndexOf("1;MERKEZ DEPO");
                    ComboBox sablon = TerminalOrtami.Kontrol<ComboBox>(ekran, "cmbEtiketTipi");
                    sablon.SelectedIndex = sablon.Items.Add("RafEtiketi");
                    TerminalOrtami.Yaz(ekran, "txtBarkod", stok.Barkod);
                    TextBox etiketMiktari = TerminalOrtami.Kontrol<TextBox>(ekran, "txtEtiketMiktari");
                    etiketMiktari.Text = "";
                    TerminalOrtami.Yaz(ekran, "txtMiktar", "2");
                    TerminalOrtami.Enter(ekran, "txtEtiketMiktari_KeyDown", etiketMiktari);
                    Assert.Null(TerminalOrtami.Deger("SELECT STOKKODU FROM MBTETIKETLER WHERE STOKKODU=@p0", stok.Kod));
                }
                finally
                {
                    ekran.Close();
                }
            }
        }
    }
}
