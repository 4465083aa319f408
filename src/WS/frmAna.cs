/*
 * Draws order-versus-delivery charts and gauges on the form from the SIPARISLER table, using the
 * date range picked in dtRapor1 and dtRapor2. GrafikRaporlar1 compares quantities in a doughnut
 * chart and sets two arc gauges, one for the picked range and one for today. GrafikRaporlar2
 * compares monetary amounts as shares of one. Top10UrunKarsilama reads ordered and delivered
 * quantities per stock item for the ten items with the largest ordered quantity and shows them as
 * stacked bars. All three use the same row filter (sip_tip=0, sip_cins=0, sip_OnaylayanKulNo>0)
 * and a range from midnight of the first picked day to 23:59 of the last. Each method clears the
 * series and titles of its own chart before adding new ones, so calling it again replaces the old
 * content.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraCharts;

using System.Management;


namespace WS
{
    public partial class frmAna : Form
    {
        private void GrafikRaporlar1()
        {

            // The old series is removed first so that repeated calls do not stack a second
            // doughnut on top of the first.
            chartPieSiparisKarsilamaOrani.Series.Clear();
            DateTime dtTarih1 = dtRapor1.Value;
            DateTime dtTarih2 = dtRapor2.Value;
            string tarihBaslangici = ""; string tarihBitisi = "";

            // The format writes fixed time text after the date parts, so whatever time the picker
            // holds is dropped: the range starts at 00:00:00 of the first day and ends at 23:59:00
            // of the last day.
            tarihBaslangici = string.Format("{0:yyyy-MM-dd 00:00:00}", dtTarih1);
            tarihBitisi = string.Format("{0:yyyy-MM-dd 23:59:00}", dtTarih2);


            // Today's bounds do not depend on the pickers; they feed only the "today" gauge
            // further down.
            string bugun1 = string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string bugun2 = string.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);



                // The date strings are placed inside the SQL text, and SET DATEFORMAT ymd makes
                // SQL Server read them as year-month-day whatever the login's language is. The
                // float result of each query becomes a chart or gauge value.
                string sqlSiparisToplamı = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float genelToplamSiparis = sorgudanSayiDondur(sqlSiparisToplamı);
                string sqlSevkToplamı = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float genelToplamSevk = sorgudanSayiDondur(sqlSevkToplamı);

                // Both points hold raw totals, so each slice shows its share of the two totals
                // added together, not delivered divided by ordered. For example, 100 ordered and
                // 75 delivered give slices of 100/175 ≈ 57% and 75/175 ≈ 43%.
                Series series1 = new Series("Degerler", ViewType.Doughnut);
                series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                series1.Visible = true;
                series1.Points.Add(new SeriesPoint("Sipariş Miktarı", new double[]{genelToplamSiparis}));
                series1.Points.Add(new SeriesPoint("Teslim Miktarı", new double[]{genelToplamSevk}));

                // Add the series to the chart.
                chartPieSiparisKarsilamaOrani.Series.Add(series1);

                // Adjust the series options.
                series1.SeriesPointsSorting = SortingMode.Ascending;
                // Points are ordered by their argument text, and "Sipariş Miktarı" sorts before
                // "Teslim Miktarı", so the order matches the order in which they were added.
                series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Argument;

                // Access the view-type-specific options of the series.
                ((SimpleDiagram)chartPieSiparisKarsilamaOrani.Diagram).Dimension = 2;

                
                // Titles are cleared before the new one is added, so each call leaves exactly one
                // title. The legend is hidden because the point labels already carry the names.
                ChartTitle chartTitle1 = new ChartTitle();
                chartTitle1.Text = "Sipariş/Sevk";
                chartPieSiparisKarsilamaOrani.Titles.Clear();
                chartPieSiparisKarsilamaOrani.Titles.Add(chartTitle1);
                chartPieSiparisKarsilamaOrani.Legend.Visible = false;


                // BUGÜNÜN TOPLAM İŞLEM MİKTARI 
                string tSiparis1 = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + bugun1 + "' AND '" + bugun2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                // These are the same two sums as above, limited to today's rows. They set the
                // scale and needle of the "today" gauge.
                float tSiparisB = sorgudanSayiDondur(tSiparis1);
                string tSevk1 = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + bugun1 + "' AND '" + bugun2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float tSevkB = sorgudanSayiDondur(tSevk1);


                // BUGÜNE GÖRE GAUAGE
                ArcScaleComponent scale2 = gauageSiparisSevkTamamlanmaOraniBugun.Scales[0];
                // The scale runs from zero to the ordered total and the needle sits at the
                // delivered total, so a full sweep means everything ordered was delivered. For
                // example, a maximum of 200 and a value of 150 put the needle three quarters of
                // the way round.
                scale2.MinValue = 0;
                scale2.MaxValue = tSiparisB;
                scale2.Value = tSevkB;
                // Six major ticks split the scale into five equal steps. With a maximum of 200
                // they read 0, 40, 80, 120, 160 and 200, and F0 prints them without decimals.
                // Three minor ticks fall between each pair.
                scale2.MajorTickCount = 6;
                scale2.MajorTickmark.FormatString = "{0:F0}";
                scale2.MajorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_1;
                scale2.MajorTickmark.ShapeOffset = -9;
                scale2.MajorTickmark.AllowTickOverlap = true;
                scale2.MinorTickCount = 3;
                scale2.MinorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_2;
                // Only the first needle of the gauge is styled; its position comes from the scale
                // value set above.
                ArcScaleNeedleComponent needle2 = gauageSiparisSevkTamamlanmaOraniBugun.Needles[0];
                needle2.ShapeType = NeedleShapeType.CircularFull_Style10;

                // TARİH ARALIĞINA GÖRE GAUAGE
                ArcScaleComponent scale1 = gauageSiparisSevkTamamlanmaOraniTarihAraligi.Scales[0];
                // This gauge repeats the settings of the "today" gauge, but it uses the totals for
                // the picked date range.
                scale1.MinValue = 0;
                scale1.MaxValue = genelToplamSiparis;
                scale1.Value = genelToplamSevk;
                scale1.MajorTickCount = 6;
                scale1.MajorTickmark.FormatString = "{0:F0}";
                scale1.MajorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_1;
                scale1.MajorTickmark.ShapeOffset = -9;
                scale1.MajorTickmark.AllowTickOverlap = true;
                scale1.MinorTickCount = 3;
                scale1.MinorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_2;
                ArcScaleNeedleComponent needle1 = gauageSiparisSevkTamamlanmaOraniTarihAraligi.Needles[0];
                needle1.ShapeType = NeedleShapeType.CircularFull_Style10;

        }

        private void GrafikRaporlar2()
        {
            // Clearing first keeps repeated calls from adding extra doughnuts, the same as in
            // GrafikRaporlar1.
            chartPieSiparisKarsilamaOraniTutarsal.Series.Clear();
            DateTime dtTarih1 = dtRapor1.Value;
            DateTime dtTarih2 = dtRapor2.Value;
            string tarihBaslangici = ""; string tarihBitisi = "";

            tarihBaslangici = string.Format("{0:yyyy-MM-dd 00:00:00}", dtTarih1);
            tarihBitisi = string.Format("{0:yyyy-MM-dd 23:59:00}", dtTarih2);


            string bugun1 = string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string bugun2 = string.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);



            // For each row, quantity is multiplied by sip_b_fiyat and sip_doviz_kuru before
            // summing. The ordered total uses sip_miktar and the delivered total uses
            // sip_teslim_miktar, with the same filter and range as the quantity chart.
            string sqlSiparisToplamıTutar = "SET DATEFORMAT ymd SELECT SUM(sip_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            float genelToplamSiparisTutar = sorgudanSayiDondur(sqlSiparisToplamıTutar);
            string sqlSevkToplamıTutar = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
            float genelToplamSevkTutar = sorgudanSayiDondur(sqlSevkToplamıTutar);
            // The amount chart plots shares, not totals: delivered amount divided by ordered
            // amount for the delivered slice, the rest making up the ordered slice. For example,
            // 1000 ordered and 750 delivered gives slices of 0.75 and 0.25, which always sum to 1.
            float oran = genelToplamSevkTutar / genelToplamSiparisTutar;
            // Unlike the quantity chart, the two point values here are already fractions, so the
            // slice labels show the share of the amount that was delivered.
            Series series1 = new Series("Degerler", ViewType.Doughnut);
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Visible = true;
            series1.Points.Add(new SeriesPoint("Sipariş Tutarı", new double[] { 1-oran }));
            series1.Points.Add(new SeriesPoint("Teslim Tutarı", new double[] { oran }));

            // Add the series to the chart.
            chartPieSiparisKarsilamaOraniTutarsal.Series.Add(series1);

            // Adjust the series options.
            series1.SeriesPointsSorting = SortingMode.Ascending;
            // Sorting by argument text keeps "Sipariş Tutarı" ahead of "Teslim Tutarı".
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Argument;


            // Each call replaces the title and hides the legend, as in the quantity chart.
            ChartTitle chartTitle1 = new ChartTitle();
            chartTitle1.Text = "Sipariş/Sevk Tutarsal";
            chartPieSiparisKarsilamaOraniTutarsal.Titles.Clear();
            chartPieSiparisKarsilamaOraniTutarsal.Titles.Add(chartTitle1);
            chartPieSiparisKarsilamaOraniTutarsal.Legend.Visible = false;

        }

        private void Top10UrunKarsilama()
        {


            // The picker values go to the query as DateTime parameters, so no date text or
            // DATEFORMAT setting is needed for this query.
            DateTime dtTarih1 = dtRapor1.Value;
            DateTime dtTarih2 = dtRapor2.Value;
            string tarihBaslangici = ""; string tarihBitisi = "";

            tarihBaslangici = string.Format("{0:yyyy-MM-dd 00:00:00}", dtTarih1);
            tarihBitisi = string.Format("{0:yyyy-MM-dd 23:59:00}", dtTarih2);


            string bugun1 = string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
            string bugun2 = string.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);


            // The connection string comes from the static frmServerGiris.connString. Both the
            // success path and the catch block close the connection.
            SqlConnection bgl_url = new SqlConnection(frmServerGiris.connString);
            try
            {
                bgl_url.Open();


                // The inner query joins each order row to STOKLAR by stock code and sums ordered
                // and delivered quantities per code and name. The outer query keeps the ten groups
                // with the largest ordered quantity, in descending order.
                string sql5 = "SELECT TOP 10 * FROM (SELECT SUM(sip_miktar) AS MIKTAR,SUM(sip_teslim_miktar) as TESLIMMIKTAR,sip_stok_kod,sto_isim FROM SIPARISLER,STOKLAR WHERE sip_stok_kod=sto_kod and sip_tarih BETWEEN @t1 AND @t2 and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 GROUP BY sip_stok_kod,sto_isim) T1 ORDER BY MIKTAR DESC";
                SqlCommand fs5 = new SqlCommand(sql5, bgl_url);
                fs5.Parameters.AddWithValue("@t1", dtTarih1.Date);
                // @t1 is midnight of the first picked day and @t2 is 23:59 of the last, the same
                // bounds the other two methods build as text.
                fs5.Parameters.AddWithValue("@t2", dtTarih2.Date.AddHours(23).AddMinutes(59));
                SqlDataReader dr5 = fs5.ExecuteReader();
                
                // These ten series are placeholders. Each row read below replaces one of them with
                // a series named after the product. If fewer than ten rows come back, the rest
                // stay empty under their "Çok Satan n" names and are still added to the chart.
                Series series1 = new Series("Çok Satan 1", ViewType.SideBySideStackedBar);
                Series series2 = new Series("Çok Satan 2", ViewType.SideBySideStackedBar);
                Series series3 = new Series("Çok Satan 3", ViewType.SideBySideStackedBar);
                Series series4 = new Series("Çok Satan 4", ViewType.SideBySideStackedBar);
                Series series5 = new Series("Çok Satan 5", ViewType.SideBySideStackedBar);
                Series series6 = new Series("Çok Satan 6", ViewType.SideBySideStackedBar);
                Series series7 = new Series("Çok Satan 7", ViewType.SideBySideStackedBar);
                Series series8 = new Series("Çok Satan 8", ViewType.SideBySideStackedBar);
                Series series9 = new Series("Çok Satan 9", ViewType.SideBySideStackedBar);
                Series series10 = new Series("Çok Satan 10", ViewType.SideBySideStackedBar);

                // Populate the series with points.

                series1.Points.Clear();
                series2.Points.Clear();
                series3.Points.Clear();
                series4.Points.Clear();
                series5.Points.Clear();
                series6.Points.Clear();
                series7.Points.Clear();
                series8.Points.Clear();
                series9.Points.Clear();
                series10.Points.Clear();


                // Each Read moves one row forward, and rows arrive ordered by MIKTAR, largest
                // first. So series1 holds the item with the largest ordered quantity, series2 the
                // next, and so on.
                if (dr5.Read())
                {
                    series1 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    // Each product gets two bars, with its name plus " Sip.Miktar" or "
                    // Tes.Miktar" as the argument. Every item therefore has its own pair of x-axis
                    // positions. The value is the column's text parsed back into a double.
                    series1.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series1.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                    
                }


                // The second row, if there is one, fills series2 the same way. When the reader has
                // no more rows, Read returns false and the placeholder stays.
                if (dr5.Read())
                {
                    series2 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series2.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series2.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                if (dr5.Read())
                {
                    series3 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series3.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series3.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                if (dr5.Read())
                {
                    series4 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series4.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series4.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                if (dr5.Read())
                {
                    series5 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series5.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series5.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                if (dr5.Read())
                {
                    series6 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series6.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series6.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }
                // Rows seven and eight follow the same pattern.
                if (dr5.Read())
                {
                    series7 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series7.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series7.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }
                if (dr5.Read())
                {
                    series8 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series8.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series8.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }


                // The ninth row fills series9.
                if (dr5.Read())
                {
                    series9 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series9.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series9.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                // The tenth row is the last one the TOP 10 query can return.
                if (dr5.Read())
                {
                    series10 = new Series(dr5["sto_isim"].ToString(), ViewType.SideBySideStackedBar);
                    series10.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr5["MIKTAR"].ToString()) }));
                    series10.Points.Add(new SeriesPoint(dr5["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr5["TESLIMMIKTAR"].ToString()) }));
                }

                // Add the series to the chart.

                stackedBarChart.Series.Clear();
                // Old series are cleared only after all rows have been read. If an exception
                // occurs earlier, the chart keeps its previous content. Series are added in rank
                // order.
                stackedBarChart.Series.AddRange(new Series[] { series1, series2, series3,series4,series5,series6,series7,series8,series9,series10});


                // The diagram is cast to XY and then to 2D XY so that zooming along the argument
                // axis can be turned on. Users can then zoom in when twenty bars crowd the axis.
                XYDiagram diagram = (XYDiagram)stackedBarChart.Diagram;
                // Allow the end-user to zoom the diagram.
                ((XYDiagram2D)diagram).EnableAxisXZooming = true;


                // Add a title to the chart (optional).
                stackedBarChart.Titles.Clear();
                // The title list is cleared and rebuilt with one title. WordWrap lets long text
                // break across lines when the chart is narrow.
                stackedBarChart.Titles.Add(new ChartTitle());
                stackedBarChart.Titles[0].Text = "TOP 10 Ürün Karşılama Miktarsal";
                stackedBarChart.Titles[0].WordWrap = true;
                

                // On success the connection is closed here, after the chart is filled.
                bgl_url.Close();

            }
            catch {
                // Any exception in the try block, whether from opening, the query or a failed
                // parse, ends up here. The connection is closed and no message is shown.
                bgl_url.Close();
            }

        }

    }
}
