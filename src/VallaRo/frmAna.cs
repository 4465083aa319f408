/*
 * Fills the charts and gauges on this form with order and delivery totals from the SIPARISLER
 * table for the date range set in dtRapor1 and dtRapor2. Each of the three methods first checks
 * the same access condition and, if it fails, leaves its controls as they were. GrafikRaporlar1
 * compares ordered and delivered quantities as a doughnut and as two gauges, one for the chosen
 * range and one for today. GrafikRaporlar2 draws that comparison by value as a proportion, and
 * Top10UrunKarsilama draws stacked bars for the ten products with the largest ordered quantity.
 * The first two build SQL text and read single numbers through sorgudanSayiDondur, while the third
 * opens its own SqlConnection with frmGiris.connString and binds its dates as parameters; all
 * queries share the filter sip_tip=0, sip_cins=0 and sip_OnaylayanKulNo>0.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Runs four scalar queries (ordered and delivered totals for the chosen range, then the
        /// same two for today) and feeds the range totals to the doughnut and the range gauge, and
        /// today's totals to the today gauge.
        /// </summary>
        private void GrafikRaporlar1()
        {
            // The work happens only when KullaniciYetkileri.SUPERVISOR is 1 or the login name held
            // in frmGiris is exactly "ornek" (C# string == is a case-sensitive ordinal
            // comparison); for any other user the method returns without touching the controls, so
            // whatever they last showed stays on screen.
            if (KullaniciYetkileri.SUPERVISOR == 1||frmGiris.kullaniciAdi=="ornek")
            {

                // Clearing first makes each call replace the doughnut instead of adding another
                // series beside the previous one.
                chartPieSiparisKarsilamaOrani.Series.Clear();
                DateTime tarih1 = dtRapor1.Value;
                DateTime tarih2 = dtRapor2.Value;
                String tarihBaslangici = "";
                String tarihBitisi = "";
                // Only the date part of each picker is used: the range runs from midnight of the
                // first date to 23:59:00 of the second, and BETWEEN includes both ends, so picking
                // the same day in both pickers covers that day from 00:00:00 through 23:59:00.
                tarihBaslangici = String.Format("{0:yyyy-MM-dd 00:00:00}", tarih1);
                tarihBitisi = String.Format("{0:yyyy-MM-dd 23:59:00}", tarih2);

                // Today's bounds come from DateTime.Today and not from the pickers, so the today
                // gauge shows the same day whatever range is selected.
                String bugunBaslangic = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
                String bugunBitis = String.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

                // SET DATEFORMAT ymd makes SQL Server read the quoted strings as year-month-day,
                // matching the format built above; the SUM over the filtered rows comes back
                // through sorgudanSayiDondur as a float.
                String sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";

                float siparisMiktari = sorgudanSayiDondur(sorgu);
                // Same filter and range as the previous query, only the summed column changes, so
                // the two totals describe the same set of orders and can be compared directly.
                sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float teslimMiktari = sorgudanSayiDondur(sorgu);

                DevExpress.XtraCharts.Series seriesPie = new DevExpress.XtraCharts.Series("Degerler", DevExpress.XtraCharts.ViewType.Doughnut);
                seriesPie.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                seriesPie.Visible = true;
                // The raw totals become the two slices, so the ring shows each total's share of
                // their sum rather than delivered over ordered: with 400 ordered and 100 delivered
                // the slices are 80% and 20% of the ring, although 25% of the ordered quantity was
                // delivered.
                seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Sipariş Miktarı", new double[] { siparisMiktari }));
                seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Teslim Miktarı", new double[] { teslimMiktari }));

                chartPieSiparisKarsilamaOrani.Series.Add(seriesPie);

                // Points are sorted by their argument text in ascending order, not by value;
                // "Sipariş Miktarı" sorts before "Teslim Miktarı", so the slice order stays the
                // same whichever total is larger.
                seriesPie.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
                seriesPie.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Argument;

                ((DevExpress.XtraCharts.SimpleDiagram)chartPieSiparisKarsilamaOrani.Diagram).Dimension = 2;

                // Titles are cleared before the new one is added so that repeated refreshes keep
                // exactly one title on the chart.
                DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                chartTitle1.Text = "Sipariş/Sevk";
                chartPieSiparisKarsilamaOrani.Titles.Clear();
                chartPieSiparisKarsilamaOrani.Titles.Add(chartTitle1);
                chartPieSiparisKarsilamaOrani.Legend.Visible = false;

                sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + bugunBaslangic + "' AND '" + bugunBitis + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";


                // Today's totals use the same filter as the range totals, only with today's
                // bounds.
                float bugunSiparisMiktari = sorgudanSayiDondur(sorgu);
                sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + bugunBaslangic + "' AND '" + bugunBitis + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float bugunTeslimMiktari = sorgudanSayiDondur(sorgu);


                // Scales[0] and Needles[0] assume the gauge was designed with at least one arc
                // scale and one needle; without them the indexer throws before any value is set.
                DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent bugunOrani = gauageSiparisSevkTamamlanmaOraniBugun.Scales[0];

                bugunOrani.MinValue = 0F;
                // The scale runs from 0 to today's ordered quantity and the needle sits at the
                // delivered quantity, so full deflection means everything ordered today has been
                // delivered; with 500 ordered and 350 delivered, six major ticks split 0–500 into
                // five steps (0, 100, … 500), shown with no decimals by {0:F0}, and the needle
                // points at 350.
                bugunOrani.MaxValue = bugunSiparisMiktari;
                bugunOrani.Value = bugunTeslimMiktari;
                bugunOrani.MajorTickCount = 6;
                bugunOrani.MajorTickmark.FormatString = "{0:F0}";
                bugunOrani.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_2;
                bugunOrani.MajorTickmark.ShapeOffset = -9;
                bugunOrani.MajorTickmark.AllowTickOverlap = true;
                bugunOrani.MinorTickCount = 3;
                bugunOrani.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_1;

                DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent bugunNeedle = this.gauageSiparisSevkTamamlanmaOraniBugun.Needles[0];

                bugunNeedle.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull_Style3;


                //Tarih Aralığı
                DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent tarihAraligiOrani = gauageSiparisSevkTamamlanmaOraniTarihAraligi.Scales[0];

                // The range gauge is set up exactly like the today gauge, but from the same two
                // range totals the doughnut uses, so both show the same numbers.
                tarihAraligiOrani.MinValue = 0F;
                tarihAraligiOrani.MaxValue = siparisMiktari;
                tarihAraligiOrani.Value = teslimMiktari;
                tarihAraligiOrani.MajorTickCount = 6;
                tarihAraligiOrani.MajorTickmark.FormatString = "{0:F0}";
                tarihAraligiOrani.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_2;
                tarihAraligiOrani.MajorTickmark.ShapeOffset = -9;
                tarihAraligiOrani.MajorTickmark.AllowTickOverlap = true;
                tarihAraligiOrani.MinorTickCount = 3;
                tarihAraligiOrani.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style11_1;

                DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent tarihAraligiNeedle = this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Needles[0];

                tarihAraligiNeedle.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull_Style3;
            }
        }
        /// <summary>
        /// Draws the delivered share by value: each order row is weighted by sip_b_fiyat and
        /// sip_doviz_kuru, and only the resulting ratio reaches the chart.
        /// </summary>
        private void GrafikRaporlar2()
        {

            if (KullaniciYetkileri.SUPERVISOR == 1||frmGiris.kullaniciAdi=="ornek")
            {
                chartPieSiparisKarsilamaOraniTutarsal.Series.Clear();
                DateTime tarih1 = dtRapor1.Value;
                DateTime tarih2 = dtRapor2.Value;
                String tarihBaslangici = "";
                String tarihBitisi = "";
                tarihBaslangici = String.Format("{0:yyyy-MM-dd 00:00:00}", tarih1);
                tarihBitisi = String.Format("{0:yyyy-MM-dd 23:59:00}", tarih2);

                // Each row contributes sip_miktar times sip_b_fiyat times sip_doviz_kuru, and
                // these products are summed over the same range and filter used for the quantity
                // charts.
                String sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";

                float siparisTutari = sorgudanSayiDondur(sorgu);
                // The delivered total multiplies sip_teslim_miktar by the same two columns, so
                // both totals are in the same unit and their ratio is meaningful.
                sorgu = "SET DATEFORMAT ymd SELECT SUM(sip_teslim_miktar*sip_b_fiyat*sip_doviz_kuru) AS SONUC FROM SIPARISLER WHERE sip_tarih BETWEEN '" + tarihBaslangici + "' AND '" + tarihBitisi + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0";
                float teslimTutari = sorgudanSayiDondur(sorgu);

                // Delivered value over ordered value: with 1000 ordered and 250 delivered, oran is
                // 0.25 and the slices below become 0.75 and 0.25.
                float oran = teslimTutari / siparisTutari;

                DevExpress.XtraCharts.Series seriesPie = new DevExpress.XtraCharts.Series("Degerler", DevExpress.XtraCharts.ViewType.Doughnut);
                seriesPie.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                seriesPie.Visible = true;
                // The slice labelled as the delivered amount holds the delivered share, and the
                // slice labelled as the ordered amount holds the rest. Both slices always add up
                // to 1, so only the proportion is drawn.
                seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Sipariş Tutarı", new double[] { 1 - oran }));
                seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Teslim Tutarı", new double[] { oran }));

                chartPieSiparisKarsilamaOraniTutarsal.Series.Add(seriesPie);

                // As in GrafikRaporlar1, sorting is by slice label text, which keeps "Sipariş
                // Tutarı" before "Teslim Tutarı".
                seriesPie.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
                seriesPie.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Argument;

                // The title list is cleared first so each refresh leaves a single title.
                DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                chartTitle1.Text = "Sipariş/Sevk Tutarsal";
                chartPieSiparisKarsilamaOraniTutarsal.Titles.Clear();
                chartPieSiparisKarsilamaOraniTutarsal.Titles.Add(chartTitle1);
                chartPieSiparisKarsilamaOraniTutarsal.Legend.Visible = false;

            }

        }

        /// <summary>
        /// Builds one stacked-bar series per product for the ten products with the highest ordered
        /// quantity in the chosen range, each showing ordered and delivered quantity side by side.
        /// </summary>
        private void Top10UrunKarsilama()
        {

            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "ornek")
            {
                DateTime tarih1 = dtRapor1.Value;
                DateTime tarih2 = dtRapor2.Value;

                // The connection is opened inside the try and closed both at the end of the try
                // and in the catch.
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                    conn.Open();
                    // The inner query joins orders to STOKLAR on the stock code and sums ordered
                    // and delivered quantity per product; the outer query keeps the ten rows with
                    // the largest MIKTAR. Orders whose stock code has no STOKLAR row are dropped
                    // by the join.
                    String sql = "SELECT TOP 10 * FROM (SELECT SUM(sip_miktar) AS MIKTAR,SUM(sip_teslim_miktar) as TESLIMMIKTAR,sip_stok_kod,sto_isim FROM SIPARISLER,STOKLAR WHERE sip_stok_kod=sto_kod and sip_tarih BETWEEN @tarihBaslangici AND @tarihBitisi and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 GROUP BY sip_stok_kod,sto_isim) T1 ORDER BY MIKTAR DESC";
                    SqlCommand command = new SqlCommand(sql, conn);
                    // The bounds match the string-built queries (midnight of the first date to
                    // 23:59 of the second) but are passed as DateTime parameters, so no SET
                    // DATEFORMAT is needed here.
                    command.Parameters.AddWithValue("@tarihBaslangici", tarih1.Date);
                    command.Parameters.AddWithValue("@tarihBitisi", tarih2.Date.AddHours(23).AddMinutes(59));
                    SqlDataReader dr = command.ExecuteReader();

                    // Ten placeholder series are made up front; when the query returns fewer than
                    // ten rows, the unused ones keep their placeholder names and have no points,
                    // yet they are still added to the chart below.
                    DevExpress.XtraCharts.Series seriesPie = new DevExpress.XtraCharts.Series("Çok Satan 1", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie2 = new DevExpress.XtraCharts.Series("Çok Satan 2", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie3 = new DevExpress.XtraCharts.Series("Çok Satan 3", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie4 = new DevExpress.XtraCharts.Series("Çok Satan 4", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie5 = new DevExpress.XtraCharts.Series("Çok Satan 5", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie6 = new DevExpress.XtraCharts.Series("Çok Satan 6", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie7 = new DevExpress.XtraCharts.Series("Çok Satan 7", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie8 = new DevExpress.XtraCharts.Series("Çok Satan 8", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie9 = new DevExpress.XtraCharts.Series("Çok Satan 9", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                    DevExpress.XtraCharts.Series seriesPie10 = new DevExpress.XtraCharts.Series("Çok Satan 10", DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                    seriesPie.Points.Clear();
                    seriesPie2.Points.Clear();
                    seriesPie3.Points.Clear();
                    seriesPie4.Points.Clear();
                    seriesPie5.Points.Clear();
                    seriesPie6.Points.Clear();
                    seriesPie7.Points.Clear();
                    seriesPie8.Points.Clear();
                    seriesPie9.Points.Clear();
                    seriesPie10.Points.Clear();

                    // Each Read advances one row in descending MIKTAR order, so seriesPie gets the
                    // top product, seriesPie2 the second and so on; once Read returns false, each
                    // later block is skipped as well. A matched row replaces the placeholder with
                    // a series named after the product.
                    if (dr.Read())
                    {
                        seriesPie = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        // Each product gets two points whose arguments start with the product
                        // name, so its ordered and delivered bars sit on their own X positions
                        // instead of sharing one argument with the other products; the values are
                        // parsed from the text of the summed columns.
                        seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie2 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie2.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie2.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie3 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie3.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie3.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie4 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie4.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie4.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie5 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie5.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie5.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie6 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie6.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie6.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie7 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie7.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie7.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie8 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);
                        seriesPie8.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie8.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie9 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie9.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie9.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }
                    if (dr.Read())
                    {
                        seriesPie10 = new DevExpress.XtraCharts.Series(dr["sto_isim"].ToString(), DevExpress.XtraCharts.ViewType.SideBySideStackedBar);

                        seriesPie10.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Sip.Miktar", new double[] { double.Parse(dr["MIKTAR"].ToString()) }));
                        seriesPie10.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dr["sto_isim"].ToString() + " Tes.Miktar", new double[] { double.Parse(dr["TESLIMMIKTAR"].ToString()) }));
                    }

                    // Old series are removed first, then all ten are added in rank order,
                    // placeholders included.
                    stackedBarChart.Series.Clear();
                    stackedBarChart.Series.AddRange(new DevExpress.XtraCharts.Series[] { seriesPie, seriesPie2, seriesPie3, seriesPie4, seriesPie5, seriesPie6, seriesPie7, seriesPie8, seriesPie9, seriesPie10 });

                    ((DevExpress.XtraCharts.XYDiagram2D)stackedBarChart.Diagram).EnableAxisXZooming = true;

                    // Clearing and then adding one title keeps a single title across repeated
                    // refreshes.
                    stackedBarChart.Titles.Clear();
                    stackedBarChart.Titles.Add(new DevExpress.XtraCharts.ChartTitle());
                    stackedBarChart.Titles[0].Text = "TOP 10 Ürün Karşılama Miktarsal";
                    stackedBarChart.Titles[0].WordWrap = true;

                    // Closes the connection once the chart has been filled.
                    conn.Close();
                }
                catch
                {
                    // Any exception in the try (opening the connection, running the query or
                    // parsing a value) is swallowed after the connection is closed; if it happens
                    // before the series are replaced, the chart keeps what it showed before.
                    conn.Close();
                }
            }
        }
    }
}
