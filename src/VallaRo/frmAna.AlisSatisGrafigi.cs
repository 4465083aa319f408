/*
 * Draws a bar chart of invoice totals for each month of the current year on the form's chart
 * control. It does so only for users who pass the permission check. One UNION query over
 * CARIHAREKETLER returns a row per month with an ALACAK sum and a BORC sum. A switch on each row's
 * month label sends those two sums into a fixed pair of bar series. The 24 series are then
 * attached to chartControl1, and the title, legend and docking are set. The method uses the shared
 * connection string from frmGiris and the rights in KullaniciYetkileri, and any exception during
 * the build is swallowed after the connection is closed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraCharts;
using System.Drawing;
namespace VallaRo
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Builds the monthly purchase and sales chart for the current year. Only supervisors or
        /// the "mirolia" account get a chart; for anyone else the method returns without touching the
        /// chart, so whatever it showed before stays.
        /// </summary>
        private void grafikRapor1()
        {
            // The check is an exact, case-sensitive string comparison against the login name held
            // in frmGiris. A user who fails both tests gets no query and no database connection.
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmGiris.kullaniciAdi == "mirolia")
            {
                // This text becomes the single chart title set near the end of the method.
                string name = "Alış ve Satış Raporu";
                // The series come in pairs per month: odd-numbered ones receive the month's ALACAK
                // sum and even-numbered ones its BORC sum. The string passed to each constructor
                // is the series name the legend shows. All 24 are bar views, so each month's pair
                // is drawn as two bars.
                Series ser1 = new Series("Ocak Alış", ViewType.Bar);
                Series ser2 = new Series("Ocak Satış", ViewType.Bar);
                Series ser3 = new Series("Şubat Alış", ViewType.Bar);
                Series ser4 = new Series("Şubat Satış", ViewType.Bar);
                Series ser5 = new Series("Mart Alış", ViewType.Bar);
                Series ser6 = new Series("Mart Satış", ViewType.Bar);
                Series ser7 = new Series("Nisan Alış", ViewType.Bar);
                Series ser8 = new Series("Nisan Satış", ViewType.Bar);
                Series ser9 = new Series("Mayıs Alış", ViewType.Bar);
                Series ser10 = new Series("Mayıs Satış", ViewType.Bar);
                Series ser11 = new Series("Haziran Alış", ViewType.Bar);
                Series ser12 = new Series("Haziran Satış", ViewType.Bar);
                Series ser13 = new Series("Temmuz Alış", ViewType.Bar);
                Series ser14 = new Series("Temmuz Satış", ViewType.Bar);
                Series ser15 = new Series("Ağustos Alış", ViewType.Bar);
                Series ser16 = new Series("Ağustos Satış", ViewType.Bar);
                Series ser17 = new Series("Eylül Alış", ViewType.Bar);
                Series ser18 = new Series("Eylül Satış", ViewType.Bar);
                Series ser19 = new Series("Ekim Alış", ViewType.Bar);
                Series ser20 = new Series("Ekim Satış", ViewType.Bar);
                Series ser21 = new Series("Kasım Alış", ViewType.Bar);
                Series ser22 = new Series("Kasım Satış", ViewType.Bar);
                Series ser23 = new Series("Aralık Alış", ViewType.Bar);
                Series ser24 = new Series("Aralık Satış", ViewType.Bar);
                // The connection is created outside the try block so that the catch can still
                // reach it and close it when opening, querying or parsing fails.
                SqlConnection conn = new SqlConnection(frmGiris.connString);

                try
                {

                    DateTime dataStart = dtRapor1.Value;//yyyy/MM/dd
                    DateTime dataEnd = dtRapor2.Value;//yyyy/MM/dd 
                    // The chart is emptied before the connection is opened. So if anything later
                    // throws, the chart is left with no series instead of keeping the previous
                    // bars. Setting DataSource to null keeps the chart from binding to data
                    // instead of using the points added by hand below.
                    chartControl1.Series.Clear();
                    chartControl1.ClearCache();
                    chartControl1.DataSource = null;
                    conn.Open();

                    string tarihBaslangici = "";
                    string tarihBitisi = "";
                    tarihBaslangici = String.Format("{0:yyyy-MM-dd 00:00:00}", dataStart);
                    tarihBitisi = String.Format("{0:yyyy-MM-dd 23:59:00}", dataEnd);
                    // Each of the 12 SELECTs sums ALACAK and BORC over invoice rows
                    // (EVRAKTIPI='FATURA') that are not cancelled (IPTAL=0) for one month of the
                    // year given by the database server's GETDATE(). ISNULL turns an empty month
                    // into 0 rather than NULL, so every SELECT yields exactly one row and
                    // Double.Parse later always receives a number. ROUND keeps two decimals. UNION
                    // removes duplicate rows, but the AY literal differs in every branch, so all
                    // 12 rows survive. Row order is not guaranteed, which is why the rows are
                    // routed by label below rather than by position.
                    string sql = "SELECT 'OCAK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=1  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\nUNION  \r\nSELECT 'ŞUBAT' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=2  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\nUNION  \r\nSELECT 'MART' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=3  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\nUNION  \r\nSELECT 'NİSAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=4  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\nUNION  \r\nSELECT 'MAYIS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=5 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'HAZİRAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=6 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'TEMMUZ' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=7 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'AĞUSTOS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=8 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'EYLÜL' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=9 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'EKİM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=10 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'KASIM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=11 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\nUNION  \r\nSELECT 'ARALIK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=12 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0";
                    SqlCommand myCmd = new SqlCommand(sql, conn);
                    // The open reader ties up the connection until it is closed after the loop.
                    // The connection cannot run another command before that.
                    SqlDataReader reader = myCmd.ExecuteReader();

                    for (int i = 0; i < chartControl1.Series.Count; i++)
                    {
                        chartControl1.Series.Remove(ser1);
                        chartControl1.Series.Remove(ser3);
                        chartControl1.Series.Remove(ser5);
                        chartControl1.Series.Remove(ser7);
                        chartControl1.Series.Remove(ser9);
                        chartControl1.Series.Remove(ser11);
                        chartControl1.Series.Remove(ser13);
                        chartControl1.Series.Remove(ser15);
                        chartControl1.Series.Remove(ser17);
                        chartControl1.Series.Remove(ser19);
                        chartControl1.Series.Remove(ser21);
                        chartControl1.Series.Remove(ser23);
                        chartControl1.Series.Remove(ser2);
                        chartControl1.Series.Remove(ser4);
                        chartControl1.Series.Remove(ser6);
                        chartControl1.Series.Remove(ser8);
                        chartControl1.Series.Remove(ser10);
                        chartControl1.Series.Remove(ser12);
                        chartControl1.Series.Remove(ser14);
                        chartControl1.Series.Remove(ser16);
                        chartControl1.Series.Remove(ser18);
                        chartControl1.Series.Remove(ser20);
                        chartControl1.Series.Remove(ser22);
                        chartControl1.Series.Remove(ser24);
                    }

                    ser2.Points.Clear();
                    ser4.Points.Clear();
                    ser6.Points.Clear();
                    ser8.Points.Clear();
                    ser10.Points.Clear();
                    ser12.Points.Clear();
                    ser14.Points.Clear();
                    ser16.Points.Clear();
                    ser18.Points.Clear();
                    ser20.Points.Clear();
                    ser22.Points.Clear();
                    ser24.Points.Clear();
                    ser1.Points.Clear();
                    ser4.Points.Clear();
                    ser6.Points.Clear();
                    ser8.Points.Clear();
                    ser10.Points.Clear();
                    ser12.Points.Clear();
                    ser14.Points.Clear();
                    ser16.Points.Clear();
                    ser18.Points.Clear();
                    ser20.Points.Clear();
                    ser22.Points.Clear();
                    ser24.Points.Clear();
                    // One pass per returned row, normally 12. Each row fills exactly one month's
                    // pair of series, so each series ends up holding at most one point.
                    while (reader.Read())
                    {
                        // The label must match a case string character for character, including
                        // the Turkish dotted capital İ and Ü. A row whose label matches no case is
                        // skipped silently, and that month's two series stay empty while still
                        // appearing in the legend.
                        switch (reader["AY"].ToString())
                        {
                            // Example: a row with AY='OCAK', ALACAK=1500 and BORC=2300 gives ser1
                            // one point with argument "OCAK" and value 1500, and gives ser2 one
                            // point "OCAK" with value 2300. The value goes through ToString and
                            // Double.Parse, both of which use the current culture, so the decimal
                            // separator matches on both sides. A value that fails to parse throws,
                            // and control drops to the catch.
                            case "OCAK":

                                //Ocak Alış
                                ser1.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                // ShowInLegend and the view color are set here, inside the case,
                                // rather than when the series is created. A series whose month row
                                // never arrives keeps the chart's default look.
                                ser1.ShowInLegend = true;
                                ser1.View.Color = Color.Blue;//Alış Mavi
                                //Ocak Satış
                                ser2.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                // The second series of the pair follows the same steps but takes
                                // its value from BORC instead of ALACAK.
                                ser2.ShowInLegend = true;
                                ser2.View.Color = Color.Yellow;//Satış Ocak Sarı
                                // Without the break, C# would reject the case; each case ends
                                // after filling its own two series.
                                break;
                            // This case and the ten that follow repeat the January pattern. Only
                            // the series pair, the source label and the colors change.
                            case "ŞUBAT":
                                //ŞUBAT AlıŞ
                                ser3.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser3.ShowInLegend = true;
                                ser3.View.Color = Color.Green;//Alış Şubat Yeşil
                                //Şubat Satış
                                ser4.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser4.ShowInLegend = true;
                                ser4.View.Color = Color.Orange;//Satış Şubat Turuncu
                                break;
                            case "MART":
                                //Mart Alış
                                ser5.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser5.ShowInLegend = true;
                                ser5.View.Color = Color.OldLace;//Alış Mart OldLace
                                //Mart Satış
                                ser6.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser6.ShowInLegend = true;
                                ser6.View.Color = Color.Navy;//Satış Mart Lacivert
                                break;
                            // The label 'NİSAN' contains the dotted capital İ. If the SQL literal
                            // and this case label drift apart in that character, April's bars
                            // disappear without any error. The same applies to HAZİRAN and EKİM.
                            case "NİSAN":
                                //Nisan Alış
                                ser7.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser7.ShowInLegend = true;
                                ser7.View.Color = Color.Olive;//Alış Nisan Olive
                                //Nisan Satış
                                ser8.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser8.ShowInLegend = true;
                                ser8.View.Color = Color.Orchid;//Satış Nisan Orkid
                                break;
                            case "MAYIS":
                                //Mayıs Alış
                                ser9.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser9.ShowInLegend = true;
                                ser9.View.Color = Color.MintCream;//Alış Mayıs MintCream
                                //Mayıs Satış
                                ser10.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser10.ShowInLegend = true;
                                ser10.View.Color = Color.MistyRose;//Satış Mayıs MistyRose
                                break;
                            // The June pair works like the others: ser11 takes the ALACAK sum and
                            // ser12 takes the BORC sum.
                            case "HAZİRAN":
                                //Haziran Alış
                                ser11.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser11.ShowInLegend = true;
                                ser11.View.Color = Color.PaleGoldenrod;//Alış Haziran PaleGoldenrod
                                //Haziran Satış
                                ser12.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser12.ShowInLegend = true;
                                ser12.View.Color = Color.Peru;//Satış Haziran Peru
                                break;
                            case "TEMMUZ":
                                //Temmuz Alış
                                ser13.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser13.ShowInLegend = true;
                                ser13.View.Color = Color.PapayaWhip;//Alış Temmuz PapayaWhip
                                //Temmuz Satış
                                ser14.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser14.ShowInLegend = true;
                                ser14.View.Color = Color.PowderBlue;//Satış Temmuz PowderBlue
                                break;
                            case "AĞUSTOS":
                                //Ağustos Alış
                                ser15.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser15.ShowInLegend = true;
                                ser15.View.Color = Color.Red;//Alış Ağustos Kırmızı
                                //Ağustos Satış
                                ser16.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser16.ShowInLegend = true;
                                ser16.View.Color = Color.RosyBrown;//Satış Ağustos RosyBrown
                                break;
                            // The September label contains Ü, which must match the SQL literal
                            // exactly, as above.
                            case "EYLÜL":
                                //Eylül Alış
                                ser17.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser17.ShowInLegend = true;
                                ser17.View.Color = Color.Salmon;//Alış Eylül Salmon
                                //Eylül Satış
                                ser18.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser18.ShowInLegend = true;
                                ser18.View.Color = Color.SeaGreen;//Satış Eylül SeaGreen
                                break;
                            case "EKİM":
                                //Ekim Alış
                                ser19.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser19.ShowInLegend = true;
                                ser19.View.Color = Color.SeaShell;//Alış Ekim SeaShell
                                //Ekim Satış
                                ser20.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser20.ShowInLegend = true;
                                ser20.View.Color = Color.Silver;//Satış Ekim Silver
                                break;
                            case "KASIM":
                                //Kasım Alış
                                ser21.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser21.ShowInLegend = true;
                                ser21.View.Color = Color.SlateBlue;//Alış Kasım SlateBlue
                                //Kasım Satış
                                ser22.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser22.ShowInLegend = true;
                                ser22.View.Color = Color.SlateGray;//Satış Kasım SlateGray
                                break;
                            // December is the last pair. Any label outside these twelve cases is
                            // ignored.
                            case "ARALIK":
                                //Aralık Alış
                                ser23.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["ALACAK"].ToString()) }));
                                ser23.ShowInLegend = true;
                                ser23.View.Color = Color.SteelBlue;//Alış Aralık SteelBlue
                                //Aralık Satış
                                ser24.Points.Add(new SeriesPoint(reader["AY"].ToString().Replace(" 00:00:00.000", ""), new double[] { Double.Parse(reader["BORC"].ToString()) }));
                                ser24.ShowInLegend = true;
                                ser24.View.Color = Color.Teal;//Satış Aralık Teal
                                break;
                        }
                    }
                    // The reader is closed before the connection because the connection cannot be
                    // reused or closed cleanly while a reader is still attached to it. Both are
                    // closed before the series are handed to the chart, so the chart work never
                    // holds the database connection.
                    reader.Close();
                    conn.Close();
                    // The order of this array sets the legend order and the drawing order: month
                    // by month, with each month's ALACAK series before its BORC series. The series
                    // are attached only after all points are filled, so the chart receives
                    // complete data in one step.
                    chartControl1.Series.AddRange(new Series[] { ser1, ser2, ser3, ser4, ser5, ser6, ser7, ser8, ser9, ser10, ser11, ser12, ser13, ser14, ser15, ser16, ser17, ser18, ser19, ser20, ser21, ser22, ser23, ser24 });

                    //title ayarları
                    ChartTitle title = new ChartTitle();
                    title.Text = (name);
                    // Clearing first keeps titles from piling up when the method runs more than
                    // once, so the chart always shows exactly one title.
                    chartControl1.Titles.Clear();
                    chartControl1.Titles.Add(title);

                    //Legend'ı görünür hale getir            
                    this.chartControl1.Legend.Visible = true;
                    // Docking with Fill makes the chart take up all the space of its parent
                    // container.
                    this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    // RefreshData makes the chart re-read the points now held by its series.
                    // Refresh repaints the control, and Show makes sure it is visible if it was
                    // hidden.
                    this.chartControl1.RefreshData();
                    this.chartControl1.Refresh();
                    this.chartControl1.Show();
                }
                catch
                {
                    // Every exception is discarded here with no message. Depending on where the
                    // failure happened, the user sees an empty chart or one built partway. Only
                    // the connection is released, which matches what the success path does after
                    // reading.
                    conn.Close();
                }
            }

        }
    }
}
