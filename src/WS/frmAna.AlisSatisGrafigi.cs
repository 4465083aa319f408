/*
 * Draws a bar chart of invoice totals for each month of the current year on chartControl1.
 * grafikRapor1 builds twenty-four bar series, two for each month, then runs one query whose twelve
 * UNIONed SELECTs each return a month label with its summed ALACAK and BORC. Each result row is
 * routed by its label to that month's pair of series, adding one point to each. Only after the
 * reader and connection are closed are the series, a fresh title and the legend placed on the
 * chart and redrawn. Any exception along the way is caught, the connection is closed, and the
 * message is shown in a dialog titled with the report caption.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;

namespace WS
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Rebuilds the whole chart on every call: old series, cached data and titles are removed
        /// before new ones are added, so calling it again does not pile up series or titles. The
        /// rows shown are chosen by month number and by the year of GETDATE() on the database
        /// server.
        /// </summary>
        private void grafikRapor1()
        {
            // Declared outside the try block so the catch block can use it as the error dialog's
            // title; it also becomes the chart title further down.
            string caption = Convert.ToString("Alış ve Satış Raporu");

            // Each month has its own pair of series: the Alış one is fed from ALACAK and the Satış
            // one from BORC. Every bar is therefore a separate series with its own legend entry
            // and colour, and these names are the text the legend shows.
            Series ocakAlis = new Series("Ocak Alış", ViewType.Bar);
            Series ocakSatis = new Series("Ocak Satış",ViewType.Bar);
            Series subatAlis = new Series("Şubat Alış",ViewType.Bar);
            Series subatSatis = new Series("Şubat Satış", ViewType.Bar);
            Series martAlis = new Series("Mart Alış",ViewType.Bar);
            Series martSatis = new Series("Mart Satış",ViewType.Bar);
            Series nisanAlis = new Series("Nisan Alış", ViewType.Bar);
            Series nisanSatis = new Series("Nisan Satış", ViewType.Bar);
            Series mayisAlis = new Series("Mayıs Alış",ViewType.Bar);
            Series mayisSatis = new Series("Mayıs Satış",ViewType.Bar);
            Series haziranAlis = new Series("Haziran Alış",ViewType.Bar);
            Series haziranSatis = new Series("Haziran Satış",ViewType.Bar);
            Series temmuzAlis = new Series("Temmuz Alış", ViewType.Bar);
            Series temmuzSatis = new Series("Temmuz Satış", ViewType.Bar);
            Series agustosAlis = new Series("Ağustos Alış", ViewType.Bar);
            Series agustosSatis = new Series("Ağustos Satış", ViewType.Bar);
            Series eylulAlis = new Series("Eylül Alış", ViewType.Bar);
            Series eylulSatis = new Series("Eylül Satış", ViewType.Bar);
            Series ekimAlis = new Series("Ekim Alış",ViewType.Bar);
            Series ekimSatis = new Series("Ekim Satış",ViewType.Bar);
            Series kasimAlis = new Series("Kasım Alış",ViewType.Bar);
            Series kasimSatis = new Series("Kasım Satış",ViewType.Bar);
            Series araliksAlis = new Series("Aralık Alış",ViewType.Bar);
            Series araliksSatis = new Series("Aralık Satış",ViewType.Bar);

            // Created before the try so the catch can close it whichever step fails; the
            // connection string comes from the static connString field on frmServerGiris.
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);

            try
            {
                DateTime theDate = dtRapor1.Value;
                DateTime theDate1 = dtRapor2.Value;

                // Emptying the series, clearing cached data and dropping any data source leaves
                // nothing bound to the chart, so the points added by hand below are the only data
                // it draws.
                chartControl1.Series.Clear();
                chartControl1.ClearCache();
                chartControl1.DataSource = null;

                // If opening fails, control jumps to the catch, which shows the message and leaves
                // the chart in the emptied state set just above.
                baglanti.Open();

                string dtbas = "";
                string dtson = "";

                dtbas = string.Format("{0:yyyy-MM-dd 00:00:00}", theDate);
                dtson = string.Format("{0:yyyy-MM-dd 23:59:00}", theDate1);

                // Each SELECT aggregates without GROUP BY, so it returns exactly one row even when
                // no invoice matches, and ISNULL turns that empty SUM into 0; the query therefore
                // yields twelve rows, one per month. Rows count only when EVRAKTIPI is 'FATURA',
                // IPTAL is 0 and TARIH falls in the server's current year. ROUND keeps two
                // decimals, e.g. 1520.456 becomes 1520.46. UNION drops duplicate rows, but the AY
                // labels differ, so none merge. With no ORDER BY the row order is not fixed, so
                // the code below must not depend on it.
                string sql = "SELECT 'OCAK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=1  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\n" +
                             "UNION  \r\n" +
                             "SELECT 'ŞUBAT' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=2  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\n" +
                             "UNION  \r\n" +
                             "SELECT 'MART' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=3  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\n" +
                             "UNION  \r\n" +
                             "SELECT 'NİSAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=4  AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0\r\n" +
                             "UNION  \r\n" +
                             "SELECT 'MAYIS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=5 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'HAZİRAN' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=6 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'TEMMUZ' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=7 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'AĞUSTOS' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=8 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'EYLÜL' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=9 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'EKİM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=10 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'KASIM' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=11 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0 \r\n" +
                             "UNION  \r\n" +
                             "SELECT 'ARALIK' AS AY,ROUND(ISNULL(SUM(CARIHAREKETLER.ALACAK),0),2) AS ALACAK,ROUND(ISNULL(SUM(CARIHAREKETLER.BORC),0),2) AS BORC FROM CARIHAREKETLER WHERE CARIHAREKETLER.EVRAKTIPI='FATURA' AND MONTH(TARIH)=12 AND YEAR(TARIH)=YEAR(GETDATE()) AND IPTAL=0";

                // The reader holds the connection until it is closed, which happens only after
                // every row has been read.
                SqlCommand komut = new SqlCommand(sql, baglanti);
                SqlDataReader oku = komut.ExecuteReader();

                int i = 0;
                while (i <= chartControl1.Series.Count - 1)
                {
                    chartControl1.Series.Remove(ocakAlis);chartControl1.Series.Remove(subatAlis);chartControl1.Series.Remove(martAlis);chartControl1.Series.Remove(nisanAlis);
                    chartControl1.Series.Remove(mayisAlis);chartControl1.Series.Remove(haziranAlis);
                    chartControl1.Series.Remove(temmuzAlis);chartControl1.Series.Remove(agustosAlis);chartControl1.Series.Remove(eylulAlis);chartControl1.Series.Remove(ekimAlis);chartControl1.Series.Remove(kasimAlis);chartControl1.Series.Remove(araliksAlis);
                    chartControl1.Series.Remove(ocakSatis);
                    chartControl1.Series.Remove(subatSatis);chartControl1.Series.Remove(martSatis);chartControl1.Series.Remove(nisanSatis);
                    chartControl1.Series.Remove(mayisSatis);chartControl1.Series.Remove(haziranSatis);chartControl1.Series.Remove(temmuzSatis);chartControl1.Series.Remove(agustosSatis);
                    chartControl1.Series.Remove(eylulSatis);chartControl1.Series.Remove(ekimSatis);chartControl1.Series.Remove(kasimSatis);chartControl1.Series.Remove(araliksSatis);
                    i++;
                }


                ocakSatis.Points.Clear();subatSatis.Points.Clear();martSatis.Points.Clear();nisanSatis.Points.Clear();
                mayisSatis.Points.Clear();haziranSatis.Points.Clear();temmuzSatis.Points.Clear();agustosSatis.Points.Clear()
                ;eylulSatis.Points.Clear();ekimSatis.Points.Clear();kasimSatis.Points.Clear();araliksSatis.Points.Clear();

                ocakAlis.Points.Clear();subatSatis.Points.Clear();martSatis.Points.Clear();nisanSatis.Points.Clear();
                mayisSatis.Points.Clear();haziranSatis.Points.Clear();temmuzSatis.Points.Clear();agustosSatis.Points.Clear()
                ;eylulSatis.Points.Clear();ekimSatis.Points.Clear();kasimSatis.Points.Clear();araliksSatis.Points.Clear();

                // Each of the twelve rows is routed by its AY label; since every month appears
                // exactly once, each series ends up with a single point.
                while (oku.Read())
                {

                    // The comparison is an exact, case-sensitive string match, so each label must
                    // be the very text the query returns, including the letters Ş, İ, Ğ and Ü. A
                    // row that matches no case adds no point, and that month's pair of series
                    // stays empty.
                    switch (oku["AY"].ToString())
                    {
                        case "OCAK":
                            // The point's argument is the month label and its value is the parsed
                            // ALACAK. For example, a row OCAK, 1250.50, 980.00 gives ocakAlis the
                            // point (OCAK, 1250.5) and ocakSatis the point (OCAK, 980). The
                            // Replace finds nothing to remove in a month label, so the argument is
                            // the label as returned. The value goes through its string form and
                            // back, both in the current culture, so the decimal separator agrees
                            // on both sides.
                            ocakAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            ocakAlis.ShowInLegend = true;
                            // Colours are set per series, so the two bars of a month, and the bars
                            // of different months, can be told apart only through the legend's
                            // colour key.
                            ocakAlis.View.Color = Color.Blue;
                            ocakSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            ocakSatis.ShowInLegend = true;
                            ocakSatis.View.Color = Color.Yellow;
                            break;
                        // Each following case repeats the same steps for its own month: one ALACAK
                        // point on the Alış series, one BORC point on the Satış series, a legend
                        // entry and a fixed pair of colours.
                        case "ŞUBAT":
                            subatAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            subatAlis.ShowInLegend = true;
                            subatAlis.View.Color = Color.Green;
                            subatSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            subatSatis.ShowInLegend = true;
                            subatSatis.View.Color = Color.Orange;
                                break;
                        case "MART":
                            martAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            martAlis.ShowInLegend = true;
                            martAlis.View.Color = Color.OldLace;
                            martSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            martSatis.ShowInLegend = true;
                            martSatis.View.Color = Color.Navy;
                            break;
                        case "NİSAN":
                            nisanAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            nisanAlis.ShowInLegend = true;
                            nisanAlis.View.Color = Color.Olive ;
                            nisanSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            nisanSatis.ShowInLegend = true;
                            nisanSatis.View.Color = Color.Orchid  ;
                            break;
                        case "MAYIS":
                            mayisAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            mayisAlis.ShowInLegend = true;
                            mayisAlis.View.Color = Color.MintCream  ;
                            mayisSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            mayisSatis.ShowInLegend = true;
                            mayisSatis.View.Color = Color.MistyRose  ;
                            break;
                        case "HAZİRAN":
                            haziranAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            haziranAlis.ShowInLegend = true;
                            haziranAlis.View.Color = Color.PaleGoldenrod  ;
                            haziranSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            haziranSatis.ShowInLegend = true;
                            haziranSatis.View.Color = Color.Peru  ;
                            break;
                        case "TEMMUZ":
                             temmuzAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            temmuzAlis.ShowInLegend = true;
                            temmuzAlis.View.Color = Color.PapayaWhip   ;
                             temmuzSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            temmuzSatis.ShowInLegend = true;
                            temmuzSatis.View.Color = Color.PowderBlue   ;
                            break;
                        case "AĞUSTOS":
                            agustosAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            agustosAlis.ShowInLegend = true;
                            agustosAlis.View.Color = Color.Red    ;
                            agustosSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            agustosSatis.ShowInLegend = true;
                            agustosSatis.View.Color = Color.RosyBrown    ;
                            break;
                        case "EYLÜL":
                            eylulAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            eylulAlis.ShowInLegend = true;
                            eylulAlis.View.Color = Color.Salmon   ;
                            eylulSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            eylulSatis.ShowInLegend = true;
                            eylulSatis.View.Color = Color.SeaGreen   ;
                            break;
                        case "EKİM":
                            ekimAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            ekimAlis.ShowInLegend = true;
                            ekimAlis.View.Color = Color.SeaShell  ;
                            ekimSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            ekimSatis.ShowInLegend = true;
                            ekimSatis.View.Color = Color.Silver  ;
                            break;
                        case "KASIM":
                            kasimAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            kasimAlis.ShowInLegend = true;
                            kasimAlis.View.Color = Color.SlateBlue ;
                            kasimSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            kasimSatis.ShowInLegend = true;
                            kasimSatis.View.Color = Color.SlateGray ;
                            break;
                        // This is the last label. Any month label added to the query needs a
                        // matching case here and its pair of series in the AddRange call below, or
                        // its row is silently ignored.
                        case "ARALIK":
                            araliksAlis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["ALACAK"].ToString())));
                            araliksAlis.ShowInLegend = true;
                            araliksAlis.View.Color = Color.SteelBlue ;
                            araliksSatis.Points.Add(new SeriesPoint(oku["AY"].ToString().Replace(" 00:00:00.000", ""), double.Parse(oku["BORC"].ToString())));
                            araliksSatis.ShowInLegend = true;
                            araliksSatis.View.Color = Color.Teal ;
                                break;
                    }
                }

                // Closed before the connection because the reader was still using it.
                oku.Close();

                // Reached only when every row was read without error; on any failure the catch
                // block does the closing instead.
                baglanti.Close();                

                // The array order sets the drawing and legend order: January's Alış then Satış,
                // then February's pair, and so on through December. All twenty-four series are
                // added, including any that received no point because their row matched no case.
                chartControl1.Series.AddRange(new Series[] { ocakAlis,ocakSatis,subatAlis, subatSatis, martAlis,martSatis, nisanAlis, nisanSatis
                , mayisAlis, mayisSatis, haziranAlis, haziranSatis, temmuzAlis, temmuzSatis, agustosAlis, agustosSatis, eylulAlis, eylulSatis
                , ekimAlis, ekimSatis, kasimAlis, kasimSatis, araliksAlis, araliksSatis });

                // The old titles are cleared before the new one is added, so repeated calls keep a
                // single title showing the caption.
                ChartTitle chartTitle = new ChartTitle();
                chartTitle.Text = caption;
                chartControl1.Titles.Clear();
                chartControl1.Titles.Add(chartTitle);

                // The legend is the only key to the twenty-four colours, since every bar is its
                // own series and carries its name only there.
                chartControl1.Legend.Visible = true;
                // Docking to Fill makes the chart take up all the space of its parent container.
                chartControl1.Dock = DockStyle.Fill;

                // The data is reloaded from the series' points and the control repainted, and Show
                // makes it visible in case it was hidden.
                chartControl1.RefreshData();
                chartControl1.Refresh();
                chartControl1.Show();
            }
            catch (Exception ex)
            {
                // On any exception the connection is closed here, because the normal Close above
                // is skipped. Calling Close on a connection that never opened or is already closed
                // does not throw. The error message is shown, and the chart may be left cleared or
                // partly built.
                baglanti.Close();
                // The report caption is reused as the dialog title, and ex.Message is the only
                // detail shown. The exception is not rethrown, so the caller sees a normal return.
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }
    }
}
