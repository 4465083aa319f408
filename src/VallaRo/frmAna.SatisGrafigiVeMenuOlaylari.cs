/*
 * Loads the main form's report chart, prints and exports two grids, opens other forms from menu
 * items behind permission checks, and runs two database routines for labels and lot quantities.
 * Tab changes drive the loading: tabControl1_SelectedIndexChanged picks a loader by tab index, and
 * both report date pickers and the four dashboard buttons feed into the same loaders. Tabs 3 and 4
 * pair with gridControl1 and gridControl2 for preview, print and every export button. Timer ticks
 * call DashBoard and etiketleriSil only when frmGiris.yazdirmaTipiSunucumuLokalmi is "SERVER", and
 * frmAna_FormClosed stops four timers. Each database routine here opens its own SqlConnection from
 * frmGiris.connString and closes it in a catch that shows no message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;


namespace VallaRo
{
    public partial class frmAna : Form
    {
        #region Değişkenler ve Fonksiyonlar
        /// <summary>
        /// Draws one bar per distinct date with that date's summed amount, from orders or from
        /// stock movements depending on radioRapoFatura. Users who are neither SUPERVISOR nor
        /// "yonetici" get no chart and no message.
        /// </summary>
        void grafikRaporlar()
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                string grafikBaslik = "Alış ve Satış Raporu";
                // Both series are created fresh on each call, so points from an earlier call are
                // never carried over.
                DevExpress.XtraCharts.Series seriesSATIS = new DevExpress.XtraCharts.Series("Satış", DevExpress.XtraCharts.ViewType.Bar);
                DevExpress.XtraCharts.Series seriesALIS = new DevExpress.XtraCharts.Series("Alış", DevExpress.XtraCharts.ViewType.Bar);
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                    DateTime T1 = dtRapor1.Value;
                    DateTime T2 = dtRapor2.Value;
                    // Clearing series, cache and data source first means repeated calls from tab
                    // switches and date changes replace the chart instead of stacking series on
                    // it.
                    chartControl1.Series.Clear();
                    chartControl1.ClearCache();
                    chartControl1.DataSource = null;
                    conn.Open();
                    string TARIH1 = "";
                    string TARIH2 = "";
                    // The start picker is widened to the start of its day and the end picker to
                    // 23:59 of its day, so choosing the same day in both pickers covers that whole
                    // day in the BETWEEN below.
                    TARIH1 = string.Format("{0:yyyy-MM-dd 00:00:00}", T1);
                    TARIH2 = string.Format("{0:yyyy-MM-dd 23:59:00}", T2);
                    string sql1 = "";
                    // SET DATEFORMAT ymd makes the server read the yyyy-MM-dd strings in
                    // year-month-day order whatever its language setting. GROUP BY on the raw date
                    // column gives one row per distinct stored value, in ascending order.
                    sql1 = "SET DATEFORMAT ymd SELECT sip_tarih as TARIH,SUM(sip_tutar) as ALACAK from SIPARISLER WHERE sip_tarih BETWEEN '" + TARIH1 + "' AND '" + TARIH2 + "' and sip_tip=0 and sip_cins=0 group by sip_tarih order by sip_tarih asc";
                    // Both queries alias their columns TARIH and ALACAK, so the reading loop below
                    // works the same whichever source is picked.
                    if (radioRapoFatura.Checked == true)
                    {
                        sql1 = "SET DATEFORMAT ymd SELECT sth_tarih as TARIH,SUM(sth_tutar) as ALACAK from STOK_HAREKETLERI WHERE sth_tarih BETWEEN '" + TARIH1 + "' AND '" + TARIH2 + "' AND sth_evraktip IN(1,4,12) group by sth_tarih order by sth_tarih asc";
                    }
                    SqlCommand comm1 = new SqlCommand(sql1, conn);
                    SqlDataReader reader1 = comm1.ExecuteReader();
                    for (int i = 0; i < chartControl1.Series.Count; i++)
                    {
                        chartControl1.Series.Remove(seriesSATIS);
                    }
                    seriesSATIS.Points.Clear();
                    while (reader1.Read())
                    {
                        // The bar label is the date text with " 00:00:00.000" removed wherever
                        // that text appears. The value goes through ToString and double.Parse, so
                        // it follows the current culture. A DBNull sum becomes an empty string,
                        // which double.Parse rejects, so control jumps to the catch with the chart
                        // already cleared.
                        seriesSATIS.Points.Add(new DevExpress.XtraCharts.SeriesPoint(reader1["TARIH"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(reader1["ALACAK"].ToString()) }));
                        seriesSATIS.ShowInLegend = true;
                        seriesSATIS.View.Color = Color.Blue;
                    }
                    // The reader and connection are closed here because everything after this
                    // point only configures the chart.
                    reader1.Close();
                    conn.Close();

                    // The series must be added before the diagram is cast to XYDiagram, because
                    // the chart builds its diagram from the series types it holds.
                    chartControl1.Series.AddRange(new DevExpress.XtraCharts.Series[] { seriesSATIS, seriesALIS });
                    SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY("Y");
                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Clear();
                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Add(secondaryAxisY1);
                    // The cast holds because seriesSATIS was created with ViewType.Bar. Binding
                    // the bars to the new secondary axis "Y" puts the totals on a blue-titled
                    // axis, and clearing SecondaryAxesY first stops axes from piling up over
                    // repeated calls.
                    BarSeriesView myView = (BarSeriesView)seriesSATIS.View;
                    myView.AxisY = secondaryAxisY1;
                    secondaryAxisY1.Title.Text = "Toplam Tutar";
                    secondaryAxisY1.Title.Visible = true;
                    secondaryAxisY1.Title.TextColor = Color.Blue;
                    secondaryAxisY1.Label.TextColor = Color.Blue;
                    secondaryAxisY1.Color = Color.Blue;
                    
                    // With a Bar view this as-cast yields null, so the axis assignment here runs
                    // only if the series view is set to a line type.
                    LineSeriesView myLineView = seriesSATIS.View as LineSeriesView;
                    if (myLineView != null)
                        myLineView.AxisY = secondaryAxisY1;
                    ChartTitle title1 = new ChartTitle();
                    title1.Text = grafikBaslik;
                    chartControl1.Titles.Clear();
                    chartControl1.Titles.Add(title1);
                    chartControl1.Legend.Visible = true;
                    chartControl1.Dock = DockStyle.Fill;
                    chartControl1.RefreshData();
                    chartControl1.Refresh();
                    chartControl1.Show();
                }
                catch
                {
                    // Any failure, whether opening, querying or parsing, ends here with the
                    // connection closed and the chart left as far as it got.
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Runs the given SQL and returns the first row's SONUC column as a float, so the caller's
        /// query must alias its result SONUC. For example, SELECT COUNT(*) AS SONUC returning 42
        /// gives 42f. No row, a missing column, a null or an unparsable value, or a connection
        /// error all return 0.
        /// </summary>
        public float sorgudanSayiDondur(string sql)
        {
            float syc = 0;
            SqlConnection connOku = new SqlConnection(frmGiris.connString);
            try
            {
                connOku.Open();
                SqlCommand command2 = new SqlCommand(sql, connOku);
                SqlDataReader myReader2 = command2.ExecuteReader();
                // Only the first row is read, and later rows are ignored.
                if (myReader2.Read())
                {
                    syc = float.Parse(myReader2["SONUC"].ToString());
                }
                myReader2.Close();
                connOku.Close();
            }
            catch
            {
                connOku.Close();
            }
            return syc;
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal. For example,
        /// a'b becomes a''b. A null becomes an empty string through Convert.ToString.
        /// </summary>
        private static string sqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Either date picker changing reruns the loader for the tab currently shown, so on tab 0
        /// it refreshes DashBoard, not the chart.
        /// </summary>
        private void dtRapor2_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        private void dtRapor1_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Each menu handler below opens its form non-modally only when the SUPERVISOR flag is 1 or
        /// the login name is "yonetici". Some handlers also accept an extra permission flag, and
        /// anyone else sees nothing happen.
        /// </summary>
        private void adresSayımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmSayimDuzeltme frm1 = new frmSayimDuzeltme();
                frm1.Show();
            }
        }

        private void terminalTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmTerminalTanimlari frm1 = new frmTerminalTanimlari();
                frm1.Show();
            }
        }

        private void sistemParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmSistemParametreleri frm1 = new frmSistemParametreleri();
                frm1.Show();
            }
        }

        /// <summary>
        /// ShowDialog makes setup modal, so the main form is blocked until frmKurulum closes.
        /// </summary>
        private void yeniŞirketKurulumuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmKurulum frm1 = new frmKurulum();
                frm1.ShowDialog();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmFiyatDegisikligiEtiketiYaz frm1 = new frmFiyatDegisikligiEtiketiYaz();
                frm1.Show();
            }
        }

        /// <summary>
        /// The ADRES_RAPOR flag also unlocks this report, in addition to supervisor or "yonetici".
        /// </summary>
        private void adresRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ADRES_RAPOR == 1)
            {   
                frmDevexRapor fm = new frmDevexRapor();
                fm.Show();
            }
        }

        /// <summary>
        /// Starts VersiyonGuncelleme.exe from the application's own folder, blocks the UI thread
        /// for one second, then exits this application. Process.Start throws if the file is absent,
        /// and the exit is then not reached.
        /// </summary>
        private void sürümGüncellemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                string exePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\VersiyonGuncelleme.exe";
                System.Diagnostics.Process.Start(exePath);
                System.Threading.Thread.Sleep(1000);
                Application.Exit();
            }
        }

        private void etiketBasınİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Either label-printing flag, ETIKET_YAZDIRMA or ETIKET_ALBA, is enough to open this
            // form.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || KullaniciYetkileri.ETIKET_ALBA == 1)
            {
                frmEtiketBasimAlba fm = new frmEtiketBasimAlba();
                fm.Show();            
            }
        }

        private void sevkiyatEtiketleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.SEVKIYAT_ETIKETI_YAZDIRMA == 1)
            {
                frmSevkiyatEtiketleri fm = new frmSevkiyatEtiketleri();
                fm.Show();
            }
        }

        private void partiLotTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any one of the three lot-card flags (view, edit or delete) opens the same lot-card
            // form.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.PARTI_LOT_KARTI == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_SILME == 1)
            {
                frmPartiLotKartlari frm1 = new frmPartiLotKartlari();
                frm1.Show();
            }
        }

        private void satışSatınalmaSiparişHavuzuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmSatisSatinalmaSiparisHavuzu frm1 = new frmSatisSatinalmaSiparisHavuzu();
                frm1.Show();
            }
        }

        private void satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ADRES_RAPOR == 1)
            {
                frmSiparisDetayliRapor fm = new frmSiparisDetayliRapor();
                fm.Show();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmStokHareketRaporu fm = new frmStokHareketRaporu();
                fm.Show();
            }
        }

        /// <summary>
        /// All four dashboard buttons do the same thing: redraw the chart and then rerun DashBoard,
        /// whichever button is pressed.
        /// </summary>
        private void btnSatisSiparisleri_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSatinAlmaSiparisleri_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSKTler_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void btnSevk_Click(object sender, EventArgs e)
        {
            grafikRaporlar();
            DashBoard();
        }

        private void lblOnayliSiparisler_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSiparisler_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSiparislerTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSiparislerTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT90_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT60_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT30_Click(object sender, EventArgs e)
        {

        }

        private void lblSKT15_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSatinAlmaSiparisleri_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSatinAlmaSparisleri_Click(object sender, EventArgs e)
        {

        }

        private void lblOnayliSatinAlmaSiparisleriTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblOnaysizSatinAlmaSiparisleriTutar_Click(object sender, EventArgs e)
        {

        }

        private void lblBekleyenSevk_Click(object sender, EventArgs e)
        {

        }

        private void lblBugunkuSevkiyatlar_Click(object sender, EventArgs e)
        {

        }

        private void lblGecikenSevkiyatlar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the one menu item in this file with no permission check, so every user can open
        /// the request form.
        /// </summary>
        private void talepYadaDestekGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTalepIstekGonder frm1 = new frmTalepIstekGonder();
            frm1.Show();
        }

        /// <summary>
        /// The dashboard refresh runs only in "SERVER" print mode, while EtiketSayilari runs on
        /// every tick.
        /// </summary>
        private void timerDashBoard_Tick(object sender, EventArgs e)
        {
            if (frmGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                DashBoard();
            }
            EtiketSayilari();
        }

        /// <summary>
        /// Tab index 3 maps to gridControl1 and 4 to gridControl2, matching the loaders in
        /// tabControl1_SelectedIndexChanged. On any other tab the button does nothing.
        /// </summary>
        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3)
            {
                ShowGridPreview(gridControl1);
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                ShowGridPreview(gridControl2);
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3)
            {
                PrintGrid(gridControl1);
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                PrintGrid(gridControl2);
            }
        }

        #region Yıldız grid metodları
        /// <summary>
        /// IsPrintingAvailable is false when the printing library cannot be loaded, so a message
        /// box is shown instead of a preview. PrintGrid below applies the same check before
        /// printing.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.ShowPrintPreview();
        }
        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.Print();
        }

        /// <summary>
        /// Every export handler follows this pattern: pick a file, then write the grid of tab 3 or
        /// 4 in that format. Cancelling or an empty file name writes nothing. On other tabs the
        /// dialog still opens, but no file is written.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToPdf(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToPdf(frm.FileName);
                    }
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToCsv(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToCsv(frm.FileName);
                    }
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToRtf(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToRtf(frm.FileName);
                    }
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToXls(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToXls(frm.FileName);
                    }
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToXlsx(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToXlsx(frm.FileName);
                    }
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "HTML Dosyası (*.html)|*.html";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToHtml(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToHtml(frm.FileName);
                    }
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog frm = new SaveFileDialog();
            frm.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl1.ExportToText(frm.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl2.ExportToText(frm.FileName);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggling the selected-date option reloads the tab 3 shipment grid so it reflects the new
        /// filter. The goods-receipt checkbox below does the same for tab 4.
        /// </summary>
        private void chkSevkiyatlarSeciliTarih_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuSevkler();
        }

        private void chkSeciliTariheGoreMalKabul_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuMalKabuller();
        }

        /// <summary>
        /// Central loader dispatch: tab 0 runs DashBoard, 1 the chart, 2 three separate reports, 3
        /// shipments and 4 goods receipts. The date pickers reuse it, so a new tab needs its loader
        /// added here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0) DashBoard();//ANAMENU
            else if (tabControl1.SelectedIndex == 1) grafikRaporlar();//GRAFIKLERIMIZ
            else if (tabControl1.SelectedIndex == 2) { GrafikRaporlar1(); GrafikRaporlar2(); Top10UrunKarsilama(); }
            else if (tabControl1.SelectedIndex == 3) BugunkuSevkler();
            else if (tabControl1.SelectedIndex == 4) BugunkuMalKabuller();

        }

        /// <summary>
        /// This opens the same price-change label form as toolStripMenuItem4_Click, under the same
        /// permission check.
        /// </summary>
        private void fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmFiyatDegisikligiEtiketiYaz frm1 = new frmFiyatDegisikligiEtiketiYaz();
                frm1.Show();
            }
        }

        private void sablonAtamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmKayitliSablonlar frm1 = new frmKayitliSablonlar();
                frm1.Show();
            }
        }

        private void firmaLisansKontrolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmLisansKontrol frm1 = new frmLisansKontrol();
                frm1.Show();
            }
        }

        private void yeniAçılanPartiLotKartlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmPartiLotTakip frm1 = new frmPartiLotTakip();
                frm1.Show();
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "yonetici")
            {
                frmPatronRaporu fm = new frmPatronRaporu();
                fm.Show();
            }
        }

        /// <summary>
        /// The timer is switched off while etiketleriSil runs. This matters because its loop calls
        /// Application.DoEvents, which could otherwise process the next tick and start a nested
        /// run. etiketleriSil catches its own errors, so the timer is always re-enabled.
        /// </summary>
        private void timerEtiketleriSil_Tick(object sender, EventArgs e)
        {
            if (frmGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                timerEtiketleriSil.Enabled = false;
                etiketleriSil();
                timerEtiketleriSil.Enabled = true;
            }
        }

        /// <summary>
        /// Moves label records for matching outgoing address placements into
        /// ZZZ_MBTETIKETLERIMIZSILINENLER, deleting them from ZZZ_MBTETIKETLERIMIZ and
        /// BARKOD_TANIMLARI, up to 5000 barcodes per call.
        /// </summary>
        private void etiketleriSil()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The NOT IN against the deleted-labels table makes already-moved barcodes drop
                // out, so each run takes the next batch. A barcode with no ZZZ_MBTETIKETLERIMIZ
                // row copies nothing and so stays selectable on later runs. KAYITZAMANI is limited
                // by a fixed lower bound.
                string sql1 = "SELECT TOP 5000 BARKODTEK,* FROM MBTADRESYERLESIM WHERE " + 
                    "GIRISCIKISTIPI='C' AND BARKODTEK<>'' AND EVRAKTIPI='SATISIRSALIYESI' " +
                    "AND AKTIF=1 AND ADRESKODU<>'SHA'  AND BARKODTEK NOT IN " +
                    "(SELECT BARKODTEK FROM ZZZ_MBTETIKETLERIMIZSILINENLER) " + 
                    "AND KAYITZAMANI>'2016-07-13 00:00:00'";
                SqlCommand comm1 = new SqlCommand(sql1, conn);
                SqlDataReader reader1 = comm1.ExecuteReader();
                // The reader keeps conn busy for the whole loop, so the three statements go
                // through Islemlerimiz.sqlCalistir rather than through conn.
                while (reader1.Read())
                {
                    Application.DoEvents();
                    // The INSERT...SELECT copies the row before the DELETE below removes it.
                    // Running these in the other order would leave nothing to copy.
                    string sql2 = "INSERT INTO ZZZ_MBTETIKETLERIMIZSILINENLER (EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI," +
                    "STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7," +
                    "OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK) " +
                    "SELECT EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO," +
                    "PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU," +
                    "UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK FROM ZZZ_MBTETIKETLERIMIZ WHERE " +
                    "BARKODTEK='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    // Every barcode value is passed through sqlMetni before it is placed in a
                    // quoted literal, so a quote inside a barcode cannot end the string early.
                    string sql3 = "DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    string sql4 = "DELETE FROM BARKOD_TANIMLARI WHERE bar_kodu='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    Islemlerimiz.sqlCalistir(sql2,false,"","");
                    Islemlerimiz.sqlCalistir(sql3, false, "", "");
                    Islemlerimiz.sqlCalistir(sql4, false, "", "");
                    // Shows the barcode just processed. The DoEvents at the top of the loop lets
                    // the label repaint while the batch runs.
                    lblMesaj.Text = reader1["BARKODTEK"].ToString();
                }
                reader1.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Stopping the timers keeps their ticks from running dashboard, printing, stock-summary or
        /// label work against a closed form.
        /// </summary>
        private void frmAna_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerEtiketleriSil.Enabled = false;
            timerYazdirma.Enabled = false;
            timerDashBoard.Enabled = false;
            timerStokOzetGuncelleme.Enabled = false;
        }

        /// <summary>
        /// Reads every PARTILOT row for one stock code while pumping UI messages for each row. A
        /// null stock code is sent as an empty string.
        /// </summary>
        private void partiLotAktar(string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // Everything after -- is an SQL comment, so pl_stokkodu is the only filter
                // applied.
                string sql1 = "SELECT * FROM PARTILOT WHERE pl_stokkodu=@stokKodu " + 
                    "--AND pl_stokkodu NOT IN(SELECT STOKKODU FROM MBTPARTILOTMIKTARLAR)";
                SqlCommand comm1 = new SqlCommand(sql1, conn);
                comm1.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader1 = comm1.ExecuteReader();
                while (reader1.Read())
                {
                    Application.DoEvents();
                }
                reader1.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// For one stock movement record, computes the lot quantity per date and outgoing depot,
        /// then adds it to or updates it in MBTPARTILOTMIKTARLAR. Afterwards it marks the movement
        /// with sth_special3 = 'P1'.
        /// </summary>
        private void partiLotDetayAktar(string stokKodu, string partiKodu, string lotNo, string RECNO)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The inner query joins lot cards to movements on stock, parti and lot, restricted
                // to the given RECNO, and gets MIKTAR from dbo.fn_DepolardakiPartiliMiktar. GROUP
                // BY collapses duplicates to one row per date, depot, stock, parti and lot, with
                // the newest date first.
                string sql1 = "select T1.* from (\r\n" + 
                    "SELECT TARIH=sth_tarih,DEPONO=sth_cikis_depo_no,STOKKODU=pl_stokkodu,PARTIKODU=pl_partikodu,LOTNO=pl_lotno,\r\n" +
                    "(dbo.fn_DepolardakiPartiliMiktar(sth_stok_kod,sth_cikis_depo_no,sth_tarih,pl_partikodu,pl_lotno))  AS MIKTAR\r\n" +
                    "FROM PARTILOT,STOK_HAREKETLERI \r\n" +
                    "WHERE sth_stok_kod=pl_stokkodu and sth_parti_kodu=pl_partikodu and sth_lot_no= pl_lotno\r\n" +
                    "and pl_stokkodu=@stokKodu " +
                    "AND pl_partikodu=@partiKodu  and sth_RECno=@RECNO " +
                    "group by sth_tarih,sth_cikis_depo_no,pl_stokkodu,pl_partikodu,pl_lotno,sth_giris_depo_no,sth_stok_kod) T1 " +
                    "ORDER BY T1.TARIH DESC";
                SqlCommand comm1 = new SqlCommand(sql1, conn);
                comm1.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                comm1.Parameters.AddWithValue("@partiKodu", partiKodu ?? "");
                comm1.Parameters.AddWithValue("@RECNO", RECNO ?? "");
                SqlDataReader reader1 = comm1.ExecuteReader();
                while (reader1.Read())
                {
                    Application.DoEvents();
                    string sql2 = "";
                    // The existence check uses the same five fields as the UPDATE's WHERE clause,
                    // with the date reduced to yyyy-MM-dd. Insert or update therefore hits one row
                    // per stock, parti, lot, depot and day.
                    if (PartiLotMiktarKaydedilmismi(reader1["STOKKODU"].ToString(), reader1["PARTIKODU"].ToString(), reader1["LOTNO"].ToString(), string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]), reader1["DEPONO"].ToString()) == false)
                    {
                        // The comma in MIKTAR is swapped for a dot so a culture-formatted 12,5
                        // reaches SQL as 12.5. Text values go through sqlMetni, while the date is
                        // formatted and needs no escaping.
                        sql2 = "INSERT INTO MBTPARTILOTMIKTARLAR (STOKKODU,PARTIKODU,LOTNO,TARIH,MIKTAR,DEPONO) VALUES ('" + sqlMetni(reader1["STOKKODU"]) + "','" + sqlMetni(reader1["PARTIKODU"]) + "','" + sqlMetni(reader1["LOTNO"]) + "','" + string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]) + "','" + reader1["MIKTAR"].ToString().Replace(",",".") + "','" + sqlMetni(reader1["DEPONO"]) + "')";

                    }
                    else
                    {
                        // MIKTAR is written unquoted here as a numeric literal, after the same
                        // comma-to-dot swap as in the INSERT.
                        sql2 = "UPDATE MBTPARTILOTMIKTARLAR SET MIKTAR=" + reader1["MIKTAR"].ToString().Replace(",", ".") + " WHERE STOKKODU='" + sqlMetni(reader1["STOKKODU"]) + "' AND PARTIKODU='" + sqlMetni(reader1["PARTIKODU"]) + "' AND LOTNO='" + sqlMetni(reader1["LOTNO"]) + "' AND DEPONO='" + sqlMetni(reader1["DEPONO"]) + "' AND TARIH='" + string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]) + "'";
                    }
                    // The movement is marked after its quantity row is written, once for each row
                    // the reader returns.
                    string sql3 = "UPDATE STOK_HAREKETLERI SET sth_special3='P1' WHERE sth_RECno=@RECNO";
                    Islemlerimiz.sqlCalistir(sql2,false,"","");
                    // A second connection is opened because conn still has reader1 open, and a
                    // connection without multiple active result sets allows only one open reader
                    // at a time.
                    using (SqlConnection connGuncelle = new SqlConnection(frmGiris.connString))
                    {
                        connGuncelle.Open();
                        SqlCommand comm3 = new SqlCommand(sql3, connGuncelle);
                        comm3.Parameters.AddWithValue("@RECNO", RECNO ?? "");
                        comm3.ExecuteNonQuery();
                    }
                }
                reader1.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }
    }
}
