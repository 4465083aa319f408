/*
 * Adds to the main form its permission-gated menu handlers, the sales and purchase chart, grid
 * printing and export, and the label-queue work. Most menu handlers open another form only when
 * KullaniciYetkileri.SUPERVISOR is 1, the login name is "yonetici", or a feature flag is set. Date
 * pickers, radio buttons and the tab control all lead to tabControl1_SelectedIndexChanged or
 * grafikRaporlar, which reload what is on screen. Timers refresh the label counts and archive
 * shipped barcodes. The print loops read AKTIF=1 rows from MBTSEVKIYATETIKETLERI or MBTETIKETLER,
 * print them and set AKTIF=0. Each query opens its own SqlConnection from
 * frmServerGiris.connString.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using WS.EtiketSablonlari;
using VallaRo;

namespace WS
{
    /// <summary>
    /// The members that only the VallaRo copy of frmAna had (menu handlers, dashboard buttons,
    /// grid export, label queues), carried into WS.frmAna. frmGiris is frmServerGiris here and
    /// Islemlerimiz is SistemIslemleri (the same methods).
    /// </summary>
    public partial class frmAna : Form
    {

        #region Değişkenler ve Fonksiyonlar
        /// <summary>
        /// Draws a bar chart of daily totals between dtRapor1 and dtRapor2 on chartControl1. The
        /// data comes from order rows by default, or from stock movement rows when radioRapoFatura
        /// is checked. Only the "Satış" series receives points. The "Alış" series is added to the
        /// chart with no points.
        /// </summary>
        void grafikRaporlar()
        {
            // Users who are neither supervisors nor logged in as "yonetici" get no chart at all.
            // The chart keeps whatever it showed before.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                string grafikBaslik = "Alış ve Satış Raporu";
                DevExpress.XtraCharts.Series seriesSATIS = new DevExpress.XtraCharts.Series("Satış", DevExpress.XtraCharts.ViewType.Bar);
                DevExpress.XtraCharts.Series seriesALIS = new DevExpress.XtraCharts.Series("Alış", DevExpress.XtraCharts.ViewType.Bar);
                // The connection is opened only after the chart has been cleared. A failed Open
                // therefore leaves an empty chart, and the catch block below closes the
                // connection.
                SqlConnection conn = new SqlConnection(frmServerGiris.connString);
                try
                {
                    DateTime T1 = dtRapor1.Value;
                    DateTime T2 = dtRapor2.Value;
                    // Clearing the series, the cache and the data source before the query means
                    // each redraw starts from an empty chart. Points from the previous date range
                    // never mix with new ones.
                    chartControl1.Series.Clear();
                    chartControl1.ClearCache();
                    chartControl1.DataSource = null;
                    conn.Open();
                    string TARIH1 = "";
                    string TARIH2 = "";
                    // The start is pinned to midnight and the end to 23:59:00, so both picked days
                    // are included. Picking the same day in both pickers gives "yyyy-MM-dd
                    // 00:00:00" to "yyyy-MM-dd 23:59:00" for that day. Rows stamped after 23:59:00
                    // on the end day fall outside BETWEEN.
                    TARIH1 = string.Format("{0:yyyy-MM-dd 00:00:00}", T1);
                    TARIH2 = string.Format("{0:yyyy-MM-dd 23:59:00}", T2);
                    string sql1 = "";
                    // SET DATEFORMAT ymd makes SQL Server read the two literals as year-month-day
                    // whatever the session language is. The literals are built only from the
                    // DateTimePicker values, never from typed text. The default query sums order
                    // amounts per day for sip_tip=0 and sip_cins=0.
                    sql1 = "SET DATEFORMAT ymd SELECT sip_tarih as TARIH,SUM(sip_tutar) as ALACAK from SIPARISLER WHERE sip_tarih BETWEEN '" + TARIH1 + "' AND '" + TARIH2 + "' and sip_tip=0 and sip_cins=0 group by sip_tarih order by sip_tarih asc";
                    // The invoice mode swaps in the same per-day shape over STOK_HAREKETLERI,
                    // limited to sth_evraktip 1, 4 and 12. Both queries alias their columns TARIH
                    // and ALACAK, so the point-building loop below works for either one.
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
                        // The point's argument is the TARIH text with any " 00:00:00.000" suffix
                        // removed. The value is ALACAK's text parsed back with the current
                        // culture. A NULL sum becomes "", which double.Parse rejects. The catch
                        // then fires and the chart stays cleared.
                        seriesSATIS.Points.Add(new DevExpress.XtraCharts.SeriesPoint(reader1["TARIH"].ToString().Replace(" 00:00:00.000", ""), new double[] { double.Parse(reader1["ALACAK"].ToString()) }));
                        seriesSATIS.ShowInLegend = true;
                        seriesSATIS.View.Color = Color.Blue;
                    }
                    // The reader and the connection are closed before the chart is rebuilt. The
                    // rest of the method only touches chart objects.
                    reader1.Close();
                    conn.Close();

                    // Both series are attached together, so the legend lists "Satış" and "Alış"
                    // even though only "Satış" has data.
                    chartControl1.Series.AddRange(new DevExpress.XtraCharts.Series[] { seriesSATIS, seriesALIS });
                    // Any earlier secondary Y axes are removed first, so repeated redraws do not
                    // pile up axes. The "Satış" bars are then bound to the single new blue axis
                    // titled "Toplam Tutar".
                    SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY("Y");
                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Clear();
                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Add(secondaryAxisY1);
                    BarSeriesView myView = (BarSeriesView)seriesSATIS.View;
                    myView.AxisY = secondaryAxisY1;
                    secondaryAxisY1.Title.Text = "Toplam Tutar";
                    secondaryAxisY1.Title.Visible = true;
                    secondaryAxisY1.Title.TextColor = Color.Blue;
                    secondaryAxisY1.Label.TextColor = Color.Blue;
                    secondaryAxisY1.Color = Color.Blue;
                    
                    // The series was created as a bar view, so this cast gives null. The
                    // assignment runs only if the series' view type is ever changed to a line
                    // view.
                    LineSeriesView myLineView = seriesSATIS.View as LineSeriesView;
                    if (myLineView != null)
                        myLineView.AxisY = secondaryAxisY1;
                    ChartTitle title1 = new ChartTitle();
                    title1.Text = grafikBaslik;
                    // Titles are cleared before the new one is added, so each redraw shows exactly
                    // one title.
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
                    // Any failure, whether opening, querying, parsing or building the chart, is
                    // absorbed here after closing the connection. The user sees no message.
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Runs the caller's query text as given and returns the SONUC column of the first row as a
        /// float. It returns 0 when the query yields no rows, when SONUC is NULL or not numeric in
        /// the current culture, and when any other error occurs. The caller must build the SQL and
        /// alias the wanted value as SONUC.
        /// </summary>
        public float sorgudanSayiDondur(string sql)
        {
            float syc = 0;
            SqlConnection connOku = new SqlConnection(frmServerGiris.connString);
            try
            {
                connOku.Open();
                SqlCommand command2 = new SqlCommand(sql, connOku);
                SqlDataReader myReader2 = command2.ExecuteReader();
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
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. For example,
        /// O'NEIL becomes O''NEIL. Null and DBNull both become "" through Convert.ToString. The
        /// queue methods below use it wherever they still build SQL by concatenation.
        /// </summary>
        private static string sqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Changing the end date reloads whichever tab is open, so the chart or grid follows the
        /// new range at once.
        /// </summary>
        private void dtRapor2_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same as the end date picker: any change in the start date re-runs the handler for the
        /// selected tab.
        /// </summary>
        private void dtRapor1_ValueChanged(object sender, EventArgs e)
        {
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The gate used by most menu handlers: the supervisor flag equal to 1, or the login name
        /// exactly "yonetici". Users who fail it get no message; the click simply does nothing.
        /// </summary>
        private void adresSayımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmSayimDuzeltme frm1 = new frmSayimDuzeltme();
                frm1.Show();
            }
        }

        private void terminalTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmTerminalTanimlari frm1 = new frmTerminalTanimlari();
                frm1.Show();
            }
        }

        private void sistemParametreleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmSistemParametreleri frm1 = new frmSistemParametreleri();
                frm1.Show();
            }
        }

        private void yeniŞirketKurulumuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                // ShowDialog is modal here, unlike the other menu items. This handler returns only
                // after the setup form is closed.
                frmKurulum frm1 = new frmKurulum();
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same price-change label form as
        /// fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click, behind the same gate.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmFiyatDegisikligiEtiketiYaz frm1 = new frmFiyatDegisikligiEtiketiYaz();
                frm1.Show();
            }
        }

        private void adresRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address report also opens for users whose ADRES_RAPOR flag is 1, even without
            // supervisor rights.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ADRES_RAPOR == 1)
            {   
                frmDevexRapor fm = new frmDevexRapor();
                fm.Show();
            }
        }

        private void sürümGüncellemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                // Starts VallaRo-free helper VersiyonGuncelleme.exe from the application's own
                // folder, waits one second, then exits the whole application. If the file is
                // missing, Process.Start throws before Application.Exit is reached, so the program
                // keeps running.
                string exePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\VersiyonGuncelleme.exe";
                System.Diagnostics.Process.Start(exePath);
                System.Threading.Thread.Sleep(1000);
                Application.Exit();
            }
        }

        private void etiketBasınİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Either of the two label-printing flags, ETIKET_YAZDIRMA or ETIKET_ALBA, is enough to
            // open the label printing form.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || KullaniciYetkileri.ETIKET_ALBA == 1)
            {
                frmEtiketBasimAlba fm = new frmEtiketBasimAlba();
                fm.Show();            
            }
        }

        private void sevkiyatEtiketleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shipment label form also opens for users whose SEVKIYAT_ETIKETI_YAZDIRMA flag is
            // 1.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.SEVKIYAT_ETIKETI_YAZDIRMA == 1)
            {
                frmSevkiyatEtiketleri fm = new frmSevkiyatEtiketleri();
                fm.Show();
            }
        }

        private void partiLotTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any one of the three batch/lot card flags opens the same form: view, edit or delete.
            // What the user may then do is left to frmPartiLotKartlari.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.PARTI_LOT_KARTI == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME == 1 || KullaniciYetkileri.PARTI_LOT_KARTI_SILME == 1)
            {
                frmPartiLotKartlari frm1 = new frmPartiLotKartlari();
                frm1.Show();
            }
        }

        private void satışSatınalmaSiparişHavuzuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmSatisSatinalmaSiparisHavuzu frm1 = new frmSatisSatinalmaSiparisHavuzu();
                frm1.Show();
            }
        }

        private void satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The detailed order report is gated by ADRES_RAPOR, the same flag as the address
            // report.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || KullaniciYetkileri.ADRES_RAPOR == 1)
            {
                frmSiparisDetayliRapor fm = new frmSiparisDetayliRapor();
                fm.Show();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmStokHareketRaporu fm = new frmStokHareketRaporu();
                fm.Show();
            }
        }

        /// <summary>
        /// Each dashboard button refreshes the chart and then the dashboard. grafikRaporlar makes
        /// its own permission check, so for other users only DashBoard has an effect.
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
        /// The only menu item here with no permission check: every logged-in user can open the
        /// request form.
        /// </summary>
        private void talepYadaDestekGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTalepIstekGonder frm1 = new frmTalepIstekGonder();
            frm1.Show();
        }

        /// <summary>
        /// DashBoard is refreshed only on a machine whose print mode is the text "SERVER". The
        /// label counters are refreshed on every tick, whatever the mode.
        /// </summary>
        private void timerDashBoard_Tick(object sender, EventArgs e)
        {
            if (frmServerGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                DashBoard();
            }
            EtiketSayilari();
        }

        /// <summary>
        /// Only tabs 3 and 4 carry grids: gridControl1 for shipments and gridControl2 for goods
        /// receipts, matching tabControl1_SelectedIndexChanged. On any other tab the button does
        /// nothing.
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

        /// <summary>
        /// Printing follows the same tab-to-grid mapping as the preview button.
        /// </summary>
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
        /// IsPrintingAvailable reports whether the DevExpress printing library can be loaded. When
        /// it cannot, a message box replaces the preview.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.ShowPrintPreview();
        }
        /// <summary>
        /// Prints directly, with no preview, after the same library check as ShowGridPreview.
        /// </summary>
        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.Print();
        }

        /// <summary>
        /// Each export button follows one pattern: ask for a file name, then write the grid of the
        /// selected tab, gridControl1 for tab 3 or gridControl2 for tab 4. Cancelling the dialog or
        /// leaving the name empty writes nothing. On any other tab no file is written, even after a
        /// name has been chosen.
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

        /// <summary>
        /// The CSV export uses the same dialog and tab mapping as the PDF export, through the
        /// grid's ExportToCsv.
        /// </summary>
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

        /// <summary>
        /// The RTF export uses the same dialog and tab mapping, through ExportToRtf.
        /// </summary>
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

        /// <summary>
        /// Legacy .xls output through ExportToXls. The tab 3 and tab 4 mapping is unchanged.
        /// </summary>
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

        /// <summary>
        /// Writes .xlsx through ExportToXlsx, with the same empty-name and tab rules as the other
        /// exports.
        /// </summary>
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

        /// <summary>
        /// HTML export through ExportToHtml, with the same dialog and tab mapping.
        /// </summary>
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

        /// <summary>
        /// Plain text export through ExportToText, with the same dialog and tab mapping.
        /// </summary>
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
        /// Toggling the selected-date option reloads the shipment grid straight away.
        /// </summary>
        private void chkSevkiyatlarSeciliTarih_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuSevkler();
        }

        /// <summary>
        /// Toggling the selected-date option for goods receipts reloads that grid straight away.
        /// </summary>
        private void chkSeciliTariheGoreMalKabul_CheckedChanged(object sender, EventArgs e)
        {
            BugunkuMalKabuller();
        }

        /// <summary>
        /// Tab 0 is the dashboard, tab 1 the sales and purchase chart, and tab 2 runs three more
        /// chart loaders. Tab 3 holds today's shipments and tab 4 today's goods receipts. The date
        /// pickers call this method too, so it is the single place that decides what reloads.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0) DashBoard();//ANAMENU
            else if (tabControl1.SelectedIndex == 1) grafikRaporlar();//GRAFIKLERIMIZ
            else if (tabControl1.SelectedIndex == 2) { GrafikRaporlar1(); GrafikRaporlar2(); Top10UrunKarsilama(); }
            else if (tabControl1.SelectedIndex == 3) BugunkuSevkler();
            else if (tabControl1.SelectedIndex == 4) BugunkuMalKabuller();

        }

        private void fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmFiyatDegisikligiEtiketiYaz frm1 = new frmFiyatDegisikligiEtiketiYaz();
                frm1.Show();
            }
        }

        /// <summary>
        /// Opens the saved template list, behind the same gate as the other administrator items.
        /// </summary>
        private void sablonAtamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmKayitliSablonlar frm1 = new frmKayitliSablonlar();
                frm1.Show();
            }
        }

        private void firmaLisansKontrolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmLisansKontrol frm1 = new frmLisansKontrol();
                frm1.Show();
            }
        }

        private void yeniAçılanPartiLotKartlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmPartiLotTakip frm1 = new frmPartiLotTakip();
                frm1.Show();
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici")
            {
                frmPatronRaporu fm = new frmPatronRaporu();
                fm.Show();
            }
        }

        /// <summary>
        /// Runs only on the machine whose print mode is "SERVER". The timer is switched off while
        /// etiketleriSil runs. That method calls Application.DoEvents, which could otherwise
        /// deliver another tick and start a second pass inside the first. etiketleriSil absorbs its
        /// own errors, so the timer is always switched back on.
        /// </summary>
        private void timerEtiketleriSil_Tick(object sender, EventArgs e)
        {
            if (frmServerGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                timerEtiketleriSil.Enabled = false;
                etiketleriSil();
                timerEtiketleriSil.Enabled = true;
            }
        }

        /// <summary>
        /// Archives and removes labels whose barcodes have left on a sales dispatch. It selects up
        /// to 5000 such barcodes in MBTADRESYERLESIM that are not yet in
        /// ZZZ_MBTETIKETLERIMIZSILINENLER. A row qualifies when it is outgoing ('C'), of type
        /// SATISIRSALIYESI, active, not at address 'SHA', not blank, and newer than a fixed
        /// KAYITZAMANI cutoff. For each barcode it copies the matching ZZZ_MBTETIKETLERIMIZ rows
        /// into the archive table, then deletes them and the BARKOD_TANIMLARI row.
        /// </summary>
        private void etiketleriSil()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sql1 = "SELECT TOP 5000 BARKODTEK,* FROM MBTADRESYERLESIM WHERE " + 
                    "GIRISCIKISTIPI='C' AND BARKODTEK<>'' AND EVRAKTIPI='SATISIRSALIYESI' " +
                    "AND AKTIF=1 AND ADRESKODU<>'SHA'  AND BARKODTEK NOT IN " +
                    "(SELECT BARKODTEK FROM ZZZ_MBTETIKETLERIMIZSILINENLER) " + 
                    "AND KAYITZAMANI>'2016-07-13 00:00:00'";
                SqlCommand comm1 = new SqlCommand(sql1, conn);
                SqlDataReader reader1 = comm1.ExecuteReader();
                while (reader1.Read())
                {
                    // DoEvents lets the form repaint lblMesaj and stay responsive during a run of
                    // up to 5000 barcodes. This is also why the timer handler disables the timer
                    // first.
                    Application.DoEvents();
                    // The copy runs before the two deletes, so a label is archived before it
                    // disappears. Once archived, the NOT IN filter keeps its barcode out of later
                    // passes. A barcode with no ZZZ_MBTETIKETLERIMIZ row copies nothing and so
                    // stays eligible on the next pass.
                    string sql2 = "INSERT INTO ZZZ_MBTETIKETLERIMIZSILINENLER (EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI," +
                    "STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7," +
                    "OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK) " +
                    "SELECT EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO," +
                    "PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU," +
                    "UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK FROM ZZZ_MBTETIKETLERIMIZ WHERE " +
                    "BARKODTEK='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    string sql3 = "DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    string sql4 = "DELETE FROM BARKOD_TANIMLARI WHERE bar_kodu='" + sqlMetni(reader1["BARKODTEK"]) + "'";
                    SistemIslemleri.sqlCalistir(sql2,false,"","");
                    SistemIslemleri.sqlCalistir(sql3, false, "", "");
                    SistemIslemleri.sqlCalistir(sql4, false, "", "");
                    // Shows the barcode just handled. When the run ends or fails, the label holds
                    // the last one processed.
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
        /// Stops the four timers when the form closes, so no tick runs against controls that are
        /// being disposed.
        /// </summary>
        private void frmAna_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerEtiketleriSil.Enabled = false;
            timerYazdirma.Enabled = false;
            timerDashBoard.Enabled = false;
            timerStokOzetGuncelleme.Enabled = false;
        }

        private void partiLotAktar(string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                // Everything after "--" is a SQL line comment, so the only filter is pl_stokkodu.
                // The loop below reads the rows but only pumps messages.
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
        /// For one stock movement (RECNO) and batch code, this computes per-date, per-depot batch
        /// quantities with dbo.fn_DepolardakiPartiliMiktar. It writes them into
        /// MBTPARTILOTMIKTARLAR, inserting when PartiLotMiktarKaydedilmismi returns false and
        /// updating otherwise. Each processed row also marks that movement with sth_special3='P1'.
        /// A null argument is sent as "".
        /// </summary>
        private void partiLotDetayAktar(string stokKodu, string partiKodu, string lotNo, string RECNO)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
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
                    // The existence check and the written row both use the key stock + batch + lot
                    // + date (yyyy-MM-dd) + depot. Two movements on the same day and depot
                    // therefore share one MBTPARTILOTMIKTARLAR row, and the later write replaces
                    // MIKTAR.
                    if (PartiLotMiktarKaydedilmismi(reader1["STOKKODU"].ToString(), reader1["PARTIKODU"].ToString(), reader1["LOTNO"].ToString(), string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]), reader1["DEPONO"].ToString()) == false)
                    {
                        // MIKTAR text has its comma turned into a dot, so a decimal-comma culture
                        // still yields a SQL number. For example, "12,5" becomes "12.5". The text
                        // fields are quote-escaped with sqlMetni.
                        sql2 = "INSERT INTO MBTPARTILOTMIKTARLAR (STOKKODU,PARTIKODU,LOTNO,TARIH,MIKTAR,DEPONO) VALUES ('" + sqlMetni(reader1["STOKKODU"]) + "','" + sqlMetni(reader1["PARTIKODU"]) + "','" + sqlMetni(reader1["LOTNO"]) + "','" + string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]) + "','" + reader1["MIKTAR"].ToString().Replace(",",".") + "','" + sqlMetni(reader1["DEPONO"]) + "')";

                    }
                    else
                    {
                        sql2 = "UPDATE MBTPARTILOTMIKTARLAR SET MIKTAR=" + reader1["MIKTAR"].ToString().Replace(",", ".") + " WHERE STOKKODU='" + sqlMetni(reader1["STOKKODU"]) + "' AND PARTIKODU='" + sqlMetni(reader1["PARTIKODU"]) + "' AND LOTNO='" + sqlMetni(reader1["LOTNO"]) + "' AND DEPONO='" + sqlMetni(reader1["DEPONO"]) + "' AND TARIH='" + string.Format("{0:yyyy-MM-dd}", reader1["TARIH"]) + "'";
                    }
                    string sql3 = "UPDATE STOK_HAREKETLERI SET sth_special3='P1' WHERE sth_RECno=@RECNO";
                    SistemIslemleri.sqlCalistir(sql2,false,"","");
                    // The P1 update needs its own connection because conn still has reader1 open.
                    // A SqlConnection without MARS cannot run a second command while a reader is
                    // open on it. The using block disposes it after each row.
                    using (SqlConnection connGuncelle = new SqlConnection(frmServerGiris.connString))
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


        private void TerminalLisanslariniKapat(int kacAdet)
        {
            clsGuncelle gnc = new clsGuncelle();
            SqlConnection cnn2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                cnn2.Open();
                string Query2 = "SELECT TOP " + kacAdet + " * FROM MBTTERMINALLER order by ID DESC";
                SqlCommand cmd2 = new SqlCommand(Query2, cnn2);
                SqlDataReader MyDataReader2;
                MyDataReader2 = cmd2.ExecuteReader();


                while (MyDataReader2.Read())
                {
                    string terminalNo = MyDataReader2["TERMINALNO"].ToString();
                    clsGuncelle.SQLCalistir("UPDATE MBTTERMINALLER SET AKTIF=0 WHERE TERMINALNO='" + terminalNo + "'", false);
                    clsGuncelle.SQLCalistir("UPDATE MBTKULLANICILAR SET AKTIF=0,SIFRE='LOCK_PASSWORD_PLACEHOLDER'", false);

                }
                MyDataReader2.Read();
                cnn2.Close();

            }
            catch (Exception)
            {
                cnn2.Close();
            }

        }

        private void adresTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Address definitions open only for the supervisor flag. The "yonetici" login alone
            // does not pass this gate.
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmAdresTanimlari frm = new frmAdresTanimlari();
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the same template list as sablonAtamaToolStripMenuItem_Click, but this one is
        /// gated on the supervisor flag only.
        /// </summary>
        private void şablonTasarımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmKayitliSablonlar frm = new frmKayitliSablonlar();
                frm.Show();
            }
        }

        /// <summary>
        /// Fills four counters: shipment label rows waiting (AKTIF=1) and printed (AKTIF=0), and
        /// product label copies waiting and printed. The product counts are SUM(ETIKETMIKTARI), so
        /// a row asking for 3 copies adds 3, and ISNULL turns an empty table into 0. The same
        /// connection is reused because each reader is closed before the next command runs.
        /// </summary>
        private void EtiketSayilari()
        {
            SqlConnection cnn2 = new SqlConnection(frmServerGiris.connString);


            try
            {
                string bekleyenSevkiyatEtiketiSayisi = "0";
                string bekleyenEtiketSayisi = "0";
                string yazdirilanSevkiyatEtiketiSayisi = "0";
                string yazdirilanEtiketSayisi = "0";

                cnn2.Open();
                string Query2 = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1";
                SqlDataReader MyDataReader2;
                SqlCommand cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    bekleyenSevkiyatEtiketiSayisi = MyDataReader2["SAYI"].ToString();

                }
                MyDataReader2.Close();

                Query2 = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=0";
                cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    yazdirilanSevkiyatEtiketiSayisi = MyDataReader2["SAYI"].ToString();

                }
                MyDataReader2.Close();

                Query2 = "SELECT ISNULL(SUM(ETIKETMIKTARI),0) AS SAYI FROM MBTETIKETLER WHERE AKTIF=1";
                cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    bekleyenEtiketSayisi = MyDataReader2["SAYI"].ToString();

                }
                MyDataReader2.Close();

                Query2 = "SELECT ISNULL(SUM(ETIKETMIKTARI),0) AS SAYI FROM MBTETIKETLER WHERE AKTIF=0";
                cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    yazdirilanEtiketSayisi = MyDataReader2["SAYI"].ToString();

                }
                MyDataReader2.Close();


                // The controls are set only after all four queries have succeeded, so the screen
                // never shows a mix of fresh and old counts.
                cnn2.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = bekleyenSevkiyatEtiketiSayisi;
                lblBekleyenEtiketSayisi.Text = bekleyenEtiketSayisi;
                lblYazdirilanSevkiyatEtiketiSayisi.Text = yazdirilanSevkiyatEtiketiSayisi;
                btnYazdirilanEtiketSayisi.Text = yazdirilanEtiketSayisi;


            }
            catch (Exception)
            {
                cnn2.Close();
                // A failure in any query shows "HATA" in all four places instead of partial
                // numbers.
                lblBekleyenSevkiyatEtiketiSayisi.Text = "HATA";
                lblBekleyenEtiketSayisi.Text = "HATA";
                lblYazdirilanSevkiyatEtiketiSayisi.Text = "HATA";
                btnYazdirilanEtiketSayisi.Text = "HATA";
            }
        }
        /// <summary>
        /// Handles at most one shipment job per call: the first active MBTSEVKIYATETIKETLERI row in
        /// TERMINALNO order. The job's dispatch note gives the depot, the address number and,
        /// through the order, the delivery type. The highest KOLINO gives the box count, and one
        /// label is printed per box. The job is then set AKTIF=0, including when printing fails.
        /// </summary>
        private void EtiketYazDevexSevkiyat()
        {
            SqlConnection connSevkiyat = new SqlConnection(frmServerGiris.connString);
            int etiketId = 0;

            try
            {
                string terminalNo = "0";
                connSevkiyat.Open();
                string selectEtiketler = "Select * FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1 ORDER BY TERMINALNO ASC";

                SqlDataReader okuEtiketler;
                SqlCommand komutOku = new SqlCommand(selectEtiketler, connSevkiyat);
                okuEtiketler = komutOku.ExecuteReader();

                if(okuEtiketler.Read())
                {
                    etiketId = Convert.ToInt32(okuEtiketler["ID"]);
                    string irsaliyeSeri = "";
                    string irsaliyeSira = "";
                    string evrakSeri = "";
                    string evrakSira = "";
                    string depoNo = "";
                    string adresNo = "";
                    string teslimTuru = "";
                    string yetkiliTel = "";

                    irsaliyeSeri = okuEtiketler["IRSALIYESERI"].ToString();
                    irsaliyeSira = okuEtiketler["IRSALIYESIRA"].ToString();
                    evrakSeri = okuEtiketler["EVRAKSERI"].ToString();
                    evrakSira = okuEtiketler["EVRAKSIRA"].ToString();

                    // The three lookups each open their own connection and fall back to "0", "0"
                    // and "" when nothing matches or an error occurs. A job can therefore print
                    // with default depot and address values.
                    depoNo = irsaliyedenDepoBul(irsaliyeSeri, irsaliyeSira);
                    adresNo = irsaliyedenAdresNoBul(irsaliyeSeri, irsaliyeSira);

                    teslimTuru = siparistenTeslimTuruBul(evrakSeri, evrakSira);

                    // The box count is the highest KOLINO recorded for the document, matched
                    // through the dispatch note numbers. With boxes 1, 2 and 4 on record the loop
                    // runs for 1 to 4. Box 3 then gets an empty list.
                    string KoliSayisi = "SELECT MAX(KOLINO) AS KOLISAYISI FROM MBTADRESYERLESIM WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK')";
                    SqlConnection connAdresYerlesim = new SqlConnection(frmServerGiris.connString);
                    connAdresYerlesim.Open();
                    SqlCommand KomutKoli = new SqlCommand(KoliSayisi, connAdresYerlesim);
                    KomutKoli.Parameters.AddWithValue("@evrakSeri", irsaliyeSeri);
                    KomutKoli.Parameters.AddWithValue("@evrakSira", irsaliyeSira);
                    SqlDataReader okuKoli = KomutKoli.ExecuteReader();
                    int koliSayisi = 0;
                    if (okuKoli.Read())
                    {
                        // MAX over no rows returns NULL, which reads back as "". Zero boxes means
                        // no label is printed, but the job is still set AKTIF=0 further down.
                        if(okuKoli["KOLISAYISI"].ToString()=="" || okuKoli["KOLISAYISI"].ToString() == null)
                            koliSayisi = 0;
                        else
                            koliSayisi = Int32.Parse(okuKoli["KOLISAYISI"].ToString());
                    }
                    okuKoli.Close();

                    // Boxes are numbered from 1, so @koliNo takes the values 1 to koliSayisi.
                    // connAdresYerlesim serves both the count query and every box query, because
                    // okuKoli is closed first.
                    for(int i=0;i<koliSayisi;i++)
                    {
                        // Groups the placed quantities per stock for one box and joins customer,
                        // address and stock master data. Each result row becomes one line on that
                        // box's label, with TOPLAMMIKTAR as the summed quantity.
                        string SevkAdresi = "SELECT AY.STOKKODU,S.sto_isim,S.sto_birim1_ad,SUM(AY.MIKTAR) AS TOPLAMMIKTAR,M.cari_kod,M.cari_unvan1,M.cari_unvan2,MA.adr_tel_no1,MA.adr_tel_no2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,AY.KOLINO FROM MBTADRESYERLESIM AY,STOKLAR S,CARI_HESAPLAR M,(SELECT DISTINCT sth_stok_kod,sth_evrakno_seri,sth_evrakno_sira,sth_cari_kodu,sth_adres_no FROM STOK_HAREKETLERI) SH,CARI_HESAP_ADRESLERI MA WHERE M.cari_kod=MA.adr_cari_kod AND AY.STOKKODU=SH.sth_stok_kod and SH.sth_adres_no=MA.adr_adres_no and AY.EVRAKSERI=SH.sth_evrakno_seri and  AY.EVRAKSIRA=SH.sth_evrakno_sira and M.cari_kod=SH.sth_cari_kodu and S.sto_kod=AY.STOKKODU AND AY.KOLINO=@koliNo AND AY.EVRAKSERI=@evrakSeri AND AY.EVRAKSIRA=@evrakSira AND AY.EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK') GROUP BY AY.STOKKODU,S.sto_isim,M.cari_unvan1,M.cari_unvan2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,S.sto_birim1_ad,M.cari_kod,MA.adr_tel_no1,MA.adr_tel_no2,AY.KOLINO";

                        SqlCommand KomutSevkAdresi = new SqlCommand(SevkAdresi, connAdresYerlesim);
                        KomutSevkAdresi.Parameters.AddWithValue("@koliNo", (i + 1).ToString());
                        KomutSevkAdresi.Parameters.AddWithValue("@evrakSeri", irsaliyeSeri);
                        KomutSevkAdresi.Parameters.AddWithValue("@evrakSira", irsaliyeSira);
                        SqlDataReader oku = KomutSevkAdresi.ExecuteReader();

                        SevkiyatEtiketiMaster sevkiyatEtiketiMaster = new SevkiyatEtiketiMaster();

                        // siraNo numbers the lines within one box and restarts at 1 for the next
                        // box.
                        int siraNo = 1;
                        while (oku.Read())
                        {
                            SevkiyatEtiketiMaster sevkiyatEtiketiList = new SevkiyatEtiketiMaster();
                            sevkiyatEtiketiList.SiraNo = siraNo.ToString();
                            sevkiyatEtiketiList.Adres = oku["adr_cadde"].ToString() + " " + oku["adr_sokak"].ToString();
                            sevkiyatEtiketiList.BirimKodu = oku["sto_birim1_ad"].ToString();
                            sevkiyatEtiketiList.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", System.DateTime.Now);
                            sevkiyatEtiketiList.FaturaNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sevkiyatEtiketiList.Il = oku["adr_il"].ToString();
                            sevkiyatEtiketiList.Ilce = oku["adr_ilce"].ToString();
                            sevkiyatEtiketiList.IrsaliyeNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sevkiyatEtiketiList.Miktar = oku["TOPLAMMIKTAR"].ToString();
                            sevkiyatEtiketiList.MusteriKodu = oku["cari_kod"].ToString();
                            // Packs order, dispatch note, depot, delivery type, box count and box
                            // number into one code. For example, order A/12, dispatch note B/7,
                            // depot 1, delivery type "3-X", 4 boxes and box 2 give
                            // "SIPNO-A-12-IRSNO-B-7-DEPO-1-TT-3-X--KOLI-4-2".
                            string paletBarkodu = "SIPNO-" + evrakSeri + "-" + evrakSira + "-IRSNO-" + irsaliyeSeri + "-" + irsaliyeSira + "-DEPO-" + depoNo + "-TT-" + teslimTuru + "--KOLI-" + koliSayisi + "-" + oku["KOLINO"].ToString();
                            sevkiyatEtiketiList.PaletBarkodu = paletBarkodu;
                            sevkiyatEtiketiList.PaletMiktari = koliSayisi.ToString();
                            sevkiyatEtiketiList.PaletNo = (i+1).ToString();
                            sevkiyatEtiketiList.SiparisNumarasi = evrakSeri + " " + evrakSira;
                            sevkiyatEtiketiList.StokAdi = oku["sto_isim"].ToString();
                            sevkiyatEtiketiList.StokKodu = oku["STOKKODU"].ToString();
                            sevkiyatEtiketiList.Telefon = oku["adr_tel_no1"].ToString() + " " + oku["adr_tel_no2"].ToString();
                            sevkiyatEtiketiList.Ulke = oku["adr_ulke"].ToString();
                            sevkiyatEtiketiList.Unvan = oku["cari_unvan1"].ToString();
                            // YetkiliBul opens a connection for each line, and matches the contact
                            // by customer code and the address number taken from the dispatch
                            // note.
                            string yetkiliAdSoyad = YetkiliBul(oku["cari_kod"].ToString(), adresNo);
                            sevkiyatEtiketiList.YetkiliAdiSoyadi = yetkiliAdSoyad;
                            sevkiyatEtiketiList.TeslimTuru = teslimTuru;
                            sevkiyatEtiketiList.AliciTelefon = yetkiliTel;
                            sevkiyatEtiketiList.DepoNo = depoNo;

                            sevkiyatEtiketiMaster.Lists.Add(sevkiyatEtiketiList);
                            siraNo++;
                        }
                        oku.Close();

                        // The template is chosen per job. A saved .repx file found under the job's
                        // SABLONADI takes priority. The built-in SevkiyatEtiketi is used only when
                        // no file is found and the name is exactly "SevkiyatEtiketi". Any other
                        // name prints nothing for the box.
                        string ozelSablonAdi = okuEtiketler["SABLONADI"].ToString();
                        string kayitliSablonDosyaYolu = "";

                        kayitliSablonDosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(ozelSablonAdi + ".repx");
                        if(kayitliSablonDosyaYolu!="")
                        {
                            BosEtiket etiket = new BosEtiket();

                            etiket.LoadLayout(kayitliSablonDosyaYolu);
                            etiket.DataSource = sevkiyatEtiketiMaster.Lists;
                            // The label goes to the printer named in the job's YAZICIADI column.
                            // All lines of the box are bound at once, so one print job covers the
                            // whole box.
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }
                        else if (ozelSablonAdi == "SevkiyatEtiketi")
                        {
                            SevkiyatEtiketi rapor = new SevkiyatEtiketi();
                            rapor.DataSource = sevkiyatEtiketiMaster.Lists;
                            rapor.Print(okuEtiketler["YAZICIADI"].ToString());
                        }
                    }
                    connAdresYerlesim.Close();

                    //Yazdırdıklarımızı etiket tablosundan alıp pasife çekiyoruz
                    SistemIslemleri.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                    

                }
                okuEtiketler.Close();
                connSevkiyat.Close();
            }
            catch(Exception cis)
            {
                // etiketId is still 0 when the failure comes before a job row is read, for example
                // when the connection fails to open, so no row is changed in that case.
                connSevkiyat.Close();
                // A job that cannot be printed is taken off the queue, so the next one is read on
                // the following pass.
                if (etiketId != 0)
                    SistemIslemleri.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=@ID", false, "", "", new SqlParameter("@ID", etiketId));
                lblSistemMesaji.Text = "Hata : " + cis.Message;
            }
        }

        /// <summary>
        /// Returns the order's delivery type as "code-name". For example, code 3 named KARGO gives
        /// "3-KARGO". The inner join with TESLIM_TURLERI means an order whose code has no
        /// TESLIM_TURLERI row gives "". Errors also give "".
        /// </summary>
        private string siparistenTeslimTuruBul(string siparisSeri, string siparisSira)
        {
            string teslimTuru = "";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT TOP 1 sip_teslimturu,tslt_ismi,sip_depono FROM SIPARISLER,TESLIM_TURLERI WHERE sip_teslimturu=tslt_kod and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@seri", siparisSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", siparisSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    teslimTuru = ReaderSekmeOku["sip_teslimturu"].ToString() + "-" + ReaderSekmeOku["tslt_ismi"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return teslimTuru;
        }

        /// <summary>
        /// Returns "first last" of the first contact found for the customer and address number, or
        /// "" when none matches or the query fails. The phone and e-mail columns are selected but
        /// not read.
        /// </summary>
        private string YetkiliBul(string cari_kod,string adresNo)
        {
            string yetkiliAdSoyad = "";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "select mye_isim,mye_soyisim,mye_cep_telno,mye_email_adres from CARI_HESAP_YETKILILERI where mye_cari_kod=@cariKod and mye_adres_no=@adresNo";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@cariKod", cari_kod ?? "");
                CmSekmeOku.Parameters.AddWithValue("@adresNo", adresNo ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    yetkiliAdSoyad = ReaderSekmeOku["mye_isim"].ToString() + " " + ReaderSekmeOku["mye_soyisim"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return yetkiliAdSoyad;
        }

        /// <summary>
        /// Returns sth_adres_no from the first STOK_HAREKETLERI row of the dispatch note, or "0"
        /// when there is none or an error occurs. There is no ORDER BY, so if the rows differ, the
        /// server picks which one comes first.
        /// </summary>
        private string irsaliyedenAdresNoBul(string irsaliyeSeri,string irsaliyeSira)
        {
            string adresNo = "0";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT sth_adres_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@seri", irsaliyeSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", irsaliyeSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    adresNo = ReaderSekmeOku["sth_adres_no"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return adresNo;
        }

        /// <summary>
        /// Returns the issuing depot (sth_cikis_depo_no) of the dispatch note's first movement row,
        /// with the same "0" fallback and row-order rule as irsaliyedenAdresNoBul.
        /// </summary>
        private string irsaliyedenDepoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string depoNo = "0";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT sth_cikis_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@seri", irsaliyeSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", irsaliyeSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    depoNo = ReaderSekmeOku["sth_cikis_depo_no"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return depoNo;
        }
        /// <summary>
        /// Prints the BuyukEtiket, DagiticiEtiket and KucukEtiket jobs terminal by terminal. Each
        /// MBTETIKETLER row is printed ETIKETMIKTARI times and then set AKTIF=0. Three connections
        /// are needed: conn holds the terminal list reader, connTerminalNo holds that terminal's
        /// row reader, and connEtiket runs the deactivating update. A connection with an open
        /// reader cannot run another command.
        /// </summary>
        void EtiketYazDevexTortabex()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            SqlConnection connTerminalNo = new SqlConnection(frmServerGiris.connString);
            SqlConnection connEtiket = new SqlConnection(frmServerGiris.connString);
            try
            {
                String terminalNo = "0";
                conn.Open();
                // DISTINCT gives each terminal once, and ORDER BY TERMINALNO makes the lowest
                // terminal number print first.
                String selectAliciListe = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('BuyukEtiket','DagiticiEtiket','KucukEtiket') ORDER BY TERMINALNO ASC";
                SqlDataReader sqldrAliciListe;
                SqlCommand sqlcommandAliciListe = new SqlCommand(selectAliciListe, conn);

                sqldrAliciListe = sqlcommandAliciListe.ExecuteReader();
                while (sqldrAliciListe.Read())
                {
                    terminalNo = sqldrAliciListe["TERMINALNO"].ToString().Trim();

                    // connTerminalNo is opened and closed once per terminal, so its Open here
                    // succeeds only because the previous terminal's pass closed it.
                    connTerminalNo.Open();
                    // This reads only the active rows for the terminal that use the three template
                    // names above, so rows with other SABLONADI values are left for their own loop.
                    SqlCommand sqlcommandTerminalNo = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('BuyukEtiket','DagiticiEtiket','KucukEtiket') AND TERMINALNO=@terminalNo", connTerminalNo);
                    sqlcommandTerminalNo.Parameters.AddWithValue("@terminalNo", terminalNo);
                    SqlDataReader sqldrEtiket = sqlcommandTerminalNo.ExecuteReader();
                    int islenenSayisi = 0;
                    while (sqldrEtiket.Read())
                    {
                        string stoKod = sqldrEtiket["STOKKODU"].ToString();
                        string stokAdi = Stoklar.stokAdiNe(stoKod);
                        string stokBirimi = Stoklar.stokBirimNe(stoKod);
                        string parti = sqldrEtiket["PARTIKODU"].ToString().Trim();
                        string lot = sqldrEtiket["LOTNO"].ToString().Trim();
                        string menseii = sqldrEtiket["ACIKLAMA1"].ToString().Trim();
                        // ULKEADI falls back to a fixed Turkish country-of-origin text when blank.
                        // ACIKLAMA1 falls back to a fixed date string. Both go through
                        // SistemIslemleri.degerBosIse.
                        string meneiulke = SistemIslemleri.degerBosIse(sqldrEtiket["ULKEADI"].ToString().Trim(), "MENŞE ÜLKE: TÜRKİYE");
                        menseii = SistemIslemleri.degerBosIse(menseii, "1899-12-30 00:00:00");
                        string icambalajmiktari = sqldrEtiket["ACIKLAMA3"].ToString().Trim() + " " + sqldrEtiket["BIRIMKODU"].ToString().Trim();
                        string skt = sqldrEtiket["SKT"].ToString();

                        // A batch/lot card is created when none exists. That needs LOTNO to parse
                        // as an int and SKT as a date in the current culture. Any failure is
                        // ignored, and printing continues with whatever expiry partiLotKartiSKT
                        // then returns.
                        if (!Stoklar.partiLotKartiVarmi(parti, lot, stoKod))
                        {
                            try
                            {
                                Stoklar.partiLotKaydet(stoKod, parti, int.Parse(lot), DateTime.Parse(skt), meneiulke);
                            }
                            catch { }
                        }

                        string partiLotKarttakiSkt = Stoklar.partiLotKartiSKT(parti, lot, stoKod);
                        // ETIKETMIKTARI must be an integer. A FormatException here is not a
                        // SqlException, so it leaves the method through finally, and the row stays
                        // AKTIF=1.
                        int adetSayisi = int.Parse(sqldrEtiket["ETIKETMIKTARI"].ToString());
                        // Requests over 1000 copies are cut to a single copy. For example, 1500
                        // prints once. Zero or a negative count prints nothing, and the row is
                        // still set inactive.
                        if (adetSayisi > 1000) { adetSayisi = 1;  }

                        for (int a = 0; a < adetSayisi; a++)
                        {
                            string etiketBirimTipi = Stoklar.stokBirimNe(stoKod);
                            string etiketSablon = sqldrEtiket["SABLONADI"].ToString();
                            string stokuretici = Stoklar.stokKolonOku(stoKod, "sto_uretici_kodu");
                            if (etiketSablon == "BuyukEtiket" || etiketSablon == "DagiticiEtiket")
                            {
                                // Only a stock whose sto_uretici_kodu is exactly "TORTABEX" gets
                                // the large label; every other manufacturer, including a blank
                                // one, gets the distributor label.
                                if(stokuretici=="TORTABEX")
                                { etiketSablon = "BuyukEtiket"; }
                                else { etiketSablon = "DagiticiEtiket"; }
                            }
                            // KucukEtiket carries only codes, quantity and expiry, with "P:",
                            // "L:", "Kodu:" and "Miktar: " prefixes on the visible fields.
                            if (etiketSablon == "KucukEtiket")
                            {
                                KucukEtiket kucukEtiket = new KucukEtiket();
                                kucukEtiket.lblStokAdi.Text = stokAdi;
                                // The QR text is stock;batch;lot;expiry;quantity, with the
                                // quantity rounded to 3 decimals. For example, MIKTAR 2.34567
                                // gives "...;2.346". The number is parsed and printed in the
                                // current culture.
                                kucukEtiket.lblQRBarcode.Text= stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString();
                                kucukEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                kucukEtiket.lblLotNo.Text = "L:" + lot;
                                // A batch code that contains the stock code plus a dot has that
                                // part removed for display. For example, stock ST01 and batch
                                // ST01.P5 print "P:P5". The QR and barcode texts keep the full
                                // batch code.
                                if (parti.Contains(stoKod + "."))
                                { kucukEtiket.lblPartiKodu.Text = "P:" + parti.Replace(stoKod+".", ""); }
                                else { kucukEtiket.lblPartiKodu.Text = "P:" + parti; }
                                kucukEtiket.lblStokKodu.Text = "Kodu:" + stoKod;
                                kucukEtiket.lblMiktar.Text = "Miktar: " + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                kucukEtiket.lblSKT.Text= "T.E.Tük.Tarihi:" + partiLotKarttakiSkt;
                                // Printer errors are swallowed, so the row is still marked AKTIF=0
                                // after its copies, printed or not.
                                try { kucukEtiket.Print(sqldrEtiket["YAZICIADI"].ToString()); }
                                catch { }
                            }
                            else if (etiketSablon == "BuyukEtiket")
                            {
                                BuyukEtiket buyukEtiket = new BuyukEtiket();
                                // Stock text data with every '*' removed becomes the ingredients
                                // text on the large label.
                                string icindekiler = Stoklar.textDataOku(stoKod).Replace("*", "");
                                buyukEtiket.lblStokAdi.Text = stokAdi;
                                buyukEtiket.lblQRBarcode.Text = stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString(); 
                                buyukEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                buyukEtiket.lblLotNo.Text = lot;
                                buyukEtiket.lblIcindekiler.Text = icindekiler;

                                if (parti.Contains(stoKod + "."))
                                { buyukEtiket.lblPartiKodu.Text = parti.Replace(stoKod + ".", ""); }
                                else { buyukEtiket.lblPartiKodu.Text = parti; }
                                buyukEtiket.lblStokKodu.Text = stoKod;
                                buyukEtiket.lblMiktar.Text = Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                buyukEtiket.lblSKT.Text = partiLotKarttakiSkt;

                                // Product description, retail and food-use texts come from
                                // STOKLAR_USER through a fresh connection for each copy. Each
                                // stays "" when the stock has no STOKLAR_USER row.
                                SqlConnection connUrunAciklamasi = new SqlConnection(frmServerGiris.connString);
                                connUrunAciklamasi.Open();
                                string sqlUrunAciklamasi = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stoKod";
                                SqlCommand sqlcommandUrunAciklamasi = new SqlCommand(sqlUrunAciklamasi, connUrunAciklamasi);
                                sqlcommandUrunAciklamasi.Parameters.AddWithValue("@stoKod", stoKod);
                                SqlDataReader sqldrUrunAciklamasi = sqlcommandUrunAciklamasi.ExecuteReader();

                                string urunAciklamasi = "";
                                string icAmbalajAdedi = "";
                                string perakendeSatis = "";
                                string meneiUlke = "";
                                string gidaKulanimi = "";
                                string boyut = "";
                                string gorunum = "";
                                string gidaIsletmeci = "";
                                string urunDagitici = "";

                                if (sqldrUrunAciklamasi.Read())
                                {
                                    urunAciklamasi = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["URUNACIKLAMASI"].ToString(), "");
                                    perakendeSatis = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["PERAKENDE"].ToString(), "");
                                    gidaKulanimi = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["GIDAKULLANIM"].ToString(), "");
                                }
                                sqldrUrunAciklamasi.Close();
                                connUrunAciklamasi.Close();


                                // The origin text is read from the batch/lot card's PARTILOT_USER
                                // row, falling back to the fixed country text when MENSE_ULKE is
                                // blank.
                                SqlConnection connMeseUlke = new SqlConnection(frmServerGiris.connString);
                                connMeseUlke.Open();
                                string sqlMeneUlke = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stoKod AND P.pl_partikodu=@parti and P.pl_lotno=@lot";
                                SqlCommand sqlcommandMeneUlke = new SqlCommand(sqlMeneUlke, connMeseUlke);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@stoKod", stoKod);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@parti", parti);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@lot", lot);
                                SqlDataReader sqldrMenseUlke = sqlcommandMeneUlke.ExecuteReader();

                                if (sqldrMenseUlke.Read())
                                { meneiUlke = SistemIslemleri.degerBosIse(sqldrMenseUlke["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE"); }
                                sqldrMenseUlke.Close();
                                connMeseUlke.Close();

                                // meneiulke is overwritten here, so ULKEADI from the queue row no
                                // longer reaches the large label. When no PARTILOT_USER row
                                // matches, it becomes "" and the fallback below prints the fixed
                                // country text.
                                meneiulke = meneiUlke;

                                
                                buyukEtiket.lblUrunAciklamasi.Text = urunAciklamasi;
                                buyukEtiket.lblPerakendeSatisIcinDegildir.Text = perakendeSatis;        
                                buyukEtiket.lblMenseiUlke.Text = SistemIslemleri.degerBosIse(meneiulke.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                buyukEtiket.lblGidaKullanimiIcindir.Text = gidaKulanimi;
                                double birim3Katsayi = 0;
                                double birim2Katsayi = 0;
                                birim3Katsayi = double.Parse(SistemIslemleri.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim3_katsayi"), "1"));
                                birim2Katsayi = double.Parse(SistemIslemleri.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi"), "1"));
                                // birim3 / birim2 coefficients give the inner pack count, with a
                                // blank coefficient read as "1". With 24 and 6 this is 4. The
                                // result is kept only when ACIKLAMA1 is blank; a non-numeric
                                // coefficient throws.
                                double miktar = birim3Katsayi / birim2Katsayi;
                                // Worked example with sto_birim3_katsayi 24, sto_birim2_katsayi
                                // -6, unit-2 name KOLI and unit-1 name ADET: 24 / -6 = -4, giving
                                // "-4 KOLI X 6 ADET". Only the second coefficient's text has its
                                // minus sign removed.
                                icAmbalajAdedi = Math.Round(miktar, 2).ToString() + " " + Stoklar.stokKolonOku(stoKod, "sto_birim2_ad") + " X " + Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi").Replace("-", "")+" "+Stoklar.stokKolonOku(stoKod, "sto_birim1_ad");
                                // The inner pack text that is printed is ACIKLAMA1 rounded to 2
                                // decimals + unit-2 name + " X " + ACIKLAMA2 + unit-1 name, e.g.
                                // "4 KOLI X 6 ADET". A non-blank ACIKLAMA1 must parse as a number;
                                // a blank one keeps the coefficient text above.
                                if (sqldrEtiket["ACIKLAMA1"].ToString().Trim() != "")
                                    icAmbalajAdedi = Math.Round(double.Parse(sqldrEtiket["ACIKLAMA1"].ToString().Trim().Replace(".", ".")), 2).ToString() + " " + Stoklar.stokKolonOku(stoKod, "sto_birim2_ad") + " X " + sqldrEtiket["ACIKLAMA2"].ToString().Trim().Replace(".", ".") + " " + Stoklar.stokKolonOku(stoKod, "sto_birim1_ad");
                                buyukEtiket.lblIcAmbalajAdedi.Text = icAmbalajAdedi;

                                // As with the small label, printer errors are ignored and the copy
                                // loop moves on.
                                try { buyukEtiket.Print(sqldrEtiket["YAZICIADI"].ToString()); }
                                catch { }
                            }
                            else if (etiketSablon == "DagiticiEtiket")
                            {
                                // The distributor label takes its description and ingredients from
                                // the batch card's ACIKLAMA and ACIKLAMA1, not from stock text. It
                                // also adds size, appearance, an EEC number and a distributor
                                // name.
                                DagiticiEtiket dagiticiEtiket = new DagiticiEtiket();
                                string icindekiler = Stoklar.textDataOku(stoKod).Replace("*", "");
                                dagiticiEtiket.lblStokAdi.Text = stokAdi;
                                dagiticiEtiket.lblQRBarcode.Text = stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString();
                                dagiticiEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                dagiticiEtiket.lblLotNo.Text = lot;
                                if (parti.Contains(stoKod + "."))
                                { dagiticiEtiket.lblPartiKodu.Text = parti.Replace(stoKod + ".", ""); }
                                else { dagiticiEtiket.lblPartiKodu.Text = parti; }
                                dagiticiEtiket.lblStokKodu.Text = stoKod;
                                dagiticiEtiket.lblMiktar.Text = Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                dagiticiEtiket.lblSKT.Text = partiLotKarttakiSkt;


                                SqlConnection connUrunAciklamasi = new SqlConnection(frmServerGiris.connString);
                                connUrunAciklamasi.Open();
                                string sqlUrunAciklamasi = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stoKod";
                                SqlCommand sqlcommandUrunAciklamasi = new SqlCommand(sqlUrunAciklamasi, connUrunAciklamasi);
                                sqlcommandUrunAciklamasi.Parameters.AddWithValue("@stoKod", stoKod);
                                SqlDataReader sqldrUrunAciklamasi = sqlcommandUrunAciklamasi.ExecuteReader();

                                string urunAciklamasi = "";
                                string icAmbalajAdedi = "";
                                string perakendeSatis = "";
                                string meneiUlke = "";
                                string gidaKulanimi = "";
                                string boyut = "";
                                string gorunum = "";
                                string gidaIsletmeci = "";
                                string urunDagitici = "";
                                string partiLot = "";

                                if (sqldrUrunAciklamasi.Read())
                                {
                                    urunAciklamasi = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["URUNACIKLAMASI"].ToString(), "");
                                    perakendeSatis = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["PERAKENDE"].ToString(), "");
                                    // The origin starts from the queue row's value, only when a
                                    // STOKLAR_USER row exists. A PARTILOT_USER row then replaces
                                    // it with MENSE_ULKE or the fixed fallback.
                                    meneiUlke = SistemIslemleri.degerBosIse(meneiulke, "MENŞE ÜLKE: TÜRKİYE");
                                    gidaKulanimi = SistemIslemleri.degerBosIse(sqldrUrunAciklamasi["GIDAKULLANIM"].ToString(), "");
                                }
                                sqldrUrunAciklamasi.Close();
                                connUrunAciklamasi.Close();

                                SqlConnection connMeseUlke = new SqlConnection(frmServerGiris.connString);
                                connMeseUlke.Open();
                                string sqlMeneUlke = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stoKod AND P.pl_partikodu=@parti and P.pl_lotno=@lot";
                                SqlCommand sqlcommandMeneUlke = new SqlCommand(sqlMeneUlke, connMeseUlke);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@stoKod", stoKod);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@parti", parti);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@lot", lot);
                                SqlDataReader sqldrMenseUlke = sqlcommandMeneUlke.ExecuteReader();
                                string partiAciklamasi = "";
                                string partiAciklamasi1 = "";
                                if (sqldrMenseUlke.Read())
                                {
                                    partiAciklamasi = SistemIslemleri.degerBosIse(sqldrMenseUlke["ACIKLAMA"].ToString(), "");
                                    partiAciklamasi1 = SistemIslemleri.degerBosIse(sqldrMenseUlke["ACIKLAMA1"].ToString(), "");

                                    meneiUlke = SistemIslemleri.degerBosIse(sqldrMenseUlke["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE");
                                    boyut = SistemIslemleri.degerBosIse(sqldrMenseUlke["BOYUT"].ToString(), "");
                                    gorunum = SistemIslemleri.degerBosIse(sqldrMenseUlke["GORUNUM"].ToString(), "");
                                    gidaIsletmeci = SistemIslemleri.degerBosIse(sqldrMenseUlke["GIDAISLETMECI"].ToString(), "");
                                    urunDagitici = SistemIslemleri.degerBosIse(sqldrMenseUlke["ITHALATCI"].ToString(), "");
                                }
                                sqldrMenseUlke.Close();
                                connMeseUlke.Close();

                                // The EEC number printed on the label is the batch card's pl_kod6
                                // column.
                                partiLot = Stoklar.partiLotKartiKolonOku(parti, lot, stoKod, "pl_kod6");
                                dagiticiEtiket.lblUrunAciklamasi.Text = partiAciklamasi;
                                dagiticiEtiket.lblIcindekiler.Text = partiAciklamasi1;
                                dagiticiEtiket.lblPerakendeSatisIcinDegildir.Text = perakendeSatis;
                                dagiticiEtiket.lblMenseiUlke.Text = SistemIslemleri.degerBosIse(meneiUlke.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                dagiticiEtiket.lblGidaKullanimiIcindir.Text = gidaKulanimi;


                                double birim3Katsayi = 0;
                                double birim2Katsayi = 0;
                                birim3Katsayi = double.Parse(SistemIslemleri.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim3_katsayi"), "1"));
                                birim2Katsayi = double.Parse(SistemIslemleri.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi"), "1"));
                                double miktar = birim3Katsayi / birim2Katsayi;
                                // The inner pack text printed here is the queue row's
                                // ICAMBALAJMIKTARI as stored. The coefficient ratio above is still
                                // parsed, so a non-numeric coefficient throws before printing.
                                icambalajmiktari = sqldrEtiket["ICAMBALAJMIKTARI"].ToString();
                                dagiticiEtiket.lblIcAmbalajAdedi.Text = icambalajmiktari;
                                dagiticiEtiket.lblEECNo.Text = partiLot;
                                dagiticiEtiket.lblBoyut.Text = boyut;
                                dagiticiEtiket.lblGorunum.Text = gorunum;
                                string dagiticiFirmaAdi = "";
                                // The distributor shown is ITHALATCI when it is filled in,
                                // otherwise GIDAISLETMECI. For example, a blank importer and
                                // operator "X GIDA" print "X GIDA".
                                if (urunDagitici == "")
                                    dagiticiFirmaAdi = gidaIsletmeci;
                                else
                                    dagiticiFirmaAdi = urunDagitici;

                                dagiticiEtiket.lblDagitici.Text = dagiticiFirmaAdi;

                                try
                                {
                                    dagiticiEtiket.Print(sqldrEtiket["YAZICIADI"].ToString());
                                }
                                catch { }
                            }
                        }


                        // The row is deactivated by its ID only after all its copies have been
                        // attempted. A failure before this point leaves it AKTIF=1 to be printed
                        // again on a later pass.
                        connEtiket.Open();
                        SqlCommand sqlcommandEtiketGonder = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connEtiket);
                        sqlcommandEtiketGonder.Parameters.AddWithValue("@id", sqldrEtiket["ID"]);
                        sqlcommandEtiketGonder.ExecuteNonQuery();
                        connEtiket.Close();

                        islenenSayisi += 1;
                    }
                    sqldrEtiket.Close();
                    connTerminalNo.Close();
                }
                sqldrAliciListe.Close();
                conn.Close();
            }
            catch (SqlException sqlDR)
            {
                // conn is closed here, and all three connections are closed again in the finally
                // block below.
                conn.Close();
                // Only SqlException reaches this handler. The message box waits for the user, and
                // its OK or Cancel result is not used.
                MessageBox.Show("BILGI : " + sqlDR.Message.ToString(), "NORVELIA",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Close is allowed on a connection that is already closed, so all three can be
                // closed here whether the method ended normally or through the catch.
                connTerminalNo.Close();
                connEtiket.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// The same queue loop as above, but for ALBA jobs. Each job is rendered from a list that
        /// holds only that job's row.
        /// </summary>
        void EtiketYazDevexAlba()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            SqlConnection connTerminalNo = new SqlConnection(frmServerGiris.connString);
            SqlConnection connEtiket = new SqlConnection(frmServerGiris.connString);
            try
            {
                String terminalNo = "0";
                conn.Open();
                // Only rows whose SABLONADI is exactly 'ALBA' are read. Jobs for other templates
                // stay untouched.
                String selectAliciListe = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') ORDER BY TERMINALNO ASC";
                SqlDataReader sqldrAliciListe;
                SqlCommand sqlcommandAliciListe = new SqlCommand(selectAliciListe, conn);

                sqldrAliciListe = sqlcommandAliciListe.ExecuteReader();
                while (sqldrAliciListe.Read())
                {
                    terminalNo = sqldrAliciListe["TERMINALNO"].ToString().Trim();

                    connTerminalNo.Open();
                    SqlCommand sqlcommandTerminalNo = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') AND TERMINALNO=@terminalNo", connTerminalNo);
                    sqlcommandTerminalNo.Parameters.AddWithValue("@terminalNo", terminalNo);
                    SqlDataReader sqldrEtiket = sqlcommandTerminalNo.ExecuteReader();
                    int islenenSayisi = 0;
                    // The list is renewed for each ALBA row read, so each print binds only the
                    // current job's row.
                    VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass sataZemin = new VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass();
                    while (sqldrEtiket.Read())
                    {
                        sataZemin = new VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass();
                        VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass xClass = new VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass();
                        string stoKod = sqldrEtiket["STOKKODU"].ToString();
                        string stokAdi = Stoklar.stokAdiNe(stoKod);
                        string stokBirimi = Stoklar.stokBirimNe(stoKod);
                        string parti = sqldrEtiket["PARTIKODU"].ToString().Trim();
                        string lotNo = sqldrEtiket["LOTNO"].ToString().Trim();
                        string tedarikci = sqldrEtiket["TEDARIKCI"].ToString().Trim();
                        string irsaliye = sqldrEtiket["IRSALIYENO"].ToString().Trim();
                        string gelisTarihi = sqldrEtiket["GELISTARIHI"].ToString().Trim();
                        string kontrolTarihi = sqldrEtiket["KONTROLTARIHI"].ToString().Trim();
                        string miktar = sqldrEtiket["MIKTAR"].ToString().Trim();
                        // The label barcode is stock;batch;lot;quantity, with a decimal comma
                        // turned into a dot. For example, "ST01;P5;3;12.5".
                        xClass.Barkodu = stoKod + ";" + parti + ";" + lotNo + ";" + miktar.Replace(",",".");
                        xClass.StokKodu=stoKod;
                        xClass.StokAdi = stokAdi;
                        xClass.PartiKodu = parti;
                        xClass.LotNo = lotNo;
                        xClass.Tedarikci = tedarikci.ToUpper();
                        xClass.IrsaliyeNo = irsaliye;
                        // Both dates are parsed with the current culture and reprinted as
                        // dd-MM-yyyy. A blank or unreadable date throws FormatException, which the
                        // SqlException handler does not catch.
                        xClass.GelisTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(gelisTarihi));
                        xClass.KontrolTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(kontrolTarihi));
                        xClass.Miktar = miktar;
                        sataZemin.Lists.Add(xClass);
                        // The same copy cap as the other print loop applies: over 1000 prints
                        // once, and zero or less prints nothing.
                        int adetSayisi = int.Parse(sqldrEtiket["ETIKETMIKTARI"].ToString());
                        if (adetSayisi > 1000) { adetSayisi = 1; }

                        for (int a = 0; a < adetSayisi; a++)
                        {
                            string etiketBirimTipi = Stoklar.stokBirimNe(stoKod);
                            string etiketSablon = sqldrEtiket["SABLONADI"].ToString();
                            // A new report is created for each copy, each bound to the same
                            // one-item list, and sent to the row's printer. Print errors are
                            // ignored.
                            VallaRo.EtiketSablonlari.PartiLotEtiketi partiLotEtiketi = new VallaRo.EtiketSablonlari.PartiLotEtiketi();
                            partiLotEtiketi.DataSource = sataZemin.Lists;
                            try
                            {
                                string yaziciadi = sqldrEtiket["YAZICIADI"].ToString();
                                partiLotEtiketi.Print(yaziciadi);
                            }
                            catch { }
                        }

                        // As in the other loop, the row is set AKTIF=0 by ID after its copies,
                        // using the third connection.
                        connEtiket.Open();
                        SqlCommand sqlcommandEtiketGonder = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connEtiket);
                        sqlcommandEtiketGonder.Parameters.AddWithValue("@id", sqldrEtiket["ID"]);
                        sqlcommandEtiketGonder.ExecuteNonQuery();
                        connEtiket.Close();

                        islenenSayisi += 1;
                    }
                    sqldrEtiket.Close();
                    connTerminalNo.Close();
                }
                sqldrAliciListe.Close();
                conn.Close();
            }
            catch (SqlException sqlDR)
            {
                conn.Close();
                MessageBox.Show("BILGI : " + sqlDR.Message.ToString(), "NORVELIA",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                connTerminalNo.Close();
                connEtiket.Close();
                conn.Close();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The expiry report is gated on the supervisor flag or SKT_RAPOR. The "yonetici" login
            // alone does not open it.
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SKT_RAPOR == 1)
            {
                frmSKTRaporu frmAnaSktRaporu = new frmSKTRaporu();
                frmAnaSktRaporu.Show();
            }
        }

        private void sevkiyatListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shipment list is gated on the supervisor flag or SEVKIYAT. The shipment report
            // below uses the same gate.
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SEVKIYAT == 1)
            {
                frmSevkiyatListesi frmAnasevkiyatListe = new frmSevkiyatListesi();
                frmAnasevkiyatListe.Show();
            }
        }

        private void sevkiyatRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SEVKIYAT == 1)
            {
                frmSevkiyatRaporu frmAnaRaporSevkiyatListe = new frmSevkiyatRaporu();
                frmAnaRaporSevkiyatListe.Show();
            }
        }

        /// <summary>
        /// The checkbox turns the print timer on or off. The interval is set to 1000 ms in both
        /// branches, and unchecking stops further ticks.
        /// </summary>
        private void chkYazdirmaAcik_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYazdirmaAcik.Checked)
            {
                timerYazdirma.Interval = 1000;
                timerYazdirma.Enabled = true;
            }
            else { timerYazdirma.Interval = 1000; timerYazdirma.Enabled = false; }
        }

        /// <summary>
        /// Switching between the two radio buttons raises CheckedChanged on both of them, so the
        /// chart is rebuilt twice for each switch.
        /// </summary>
        private void radioRapoFatura_CheckedChanged(object sender, EventArgs e)
        {
            grafikRaporlar();
        }

        private void radioRaporSiparis_CheckedChanged(object sender, EventArgs e)
        {
            grafikRaporlar();
        }
    }
}
