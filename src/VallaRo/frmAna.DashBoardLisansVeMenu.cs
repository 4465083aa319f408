/*
 * Fills the main form's dashboard from SQL Server, checks the license and terminal records, opens
 * the supervisor menu screens and report designers, and refreshes the label-print counters on a
 * timer. DashBoard runs a series of COUNT and SUM queries over orders and lot expiry dates, and
 * writes each result, with its query text, into a label. The license methods read parameter and
 * terminal tables through their own SqlConnection built from frmGiris.connString. When a check
 * fails, they run table-wide UPDATEs through helper classes. Menu handlers act only when
 * KullaniciYetkileri.SUPERVISOR is 1, and either show a form or open a DevExpress report designer,
 * some bound to data through DataSetDondur. The print timer refreshes the counters, then pauses
 * itself while three print routines run.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

#endregion using

namespace VallaRo
{
    public partial class frmAna : Form
    {
        #region Veri Tabanı nesneleri

        #endregion Veri Tabanı nesneleri

        #region Veri Tabanı nesneleri

        #endregion Veri Tabanı nesneleri


        #region Sql DashBoard

        /// <summary>
        /// Builds every dashboard label from its own query, one round trip per label through
        /// sorgudanSayiDondur. The single sql variable is overwritten before each label, so each
        /// label's text and AccessibleDescription must be set before the next assignment.
        /// </summary>
        private void DashBoard()
        {
            // The whole dashboard is filled only for a SUPERVISOR.
            // Otherwise every label keeps its previous text.
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Both picker values feed the BETWEEN ranges of every order query except the
                // today-shipments one.
                DateTime rapor1 = dtRapor1.Value;
                DateTime rapor2 = dtRapor2.Value;

                string rapor1Tarih = "";
                string rapor2Tarih = "";

                // The start is forced to midnight and the end to 23:59:00, whatever time part the
                // pickers hold, so a row stamped 23:59:30 on the end day falls outside BETWEEN.
                // SET DATEFORMAT ymd at the head of each query makes the server read these strings
                // as year-month-day.
                rapor1Tarih = string.Format("{0:yyyy-MM-dd 00:00:00}", rapor1);
                rapor2Tarih = string.Format("{0:yyyy-MM-dd 23:59:00}", rapor2);



                // Today's bounds are built the same way and are used only by the today-shipments
                // query, so they ignore the report range.
                string bugun1Tarih = string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
                string bugun2Tarih = string.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

                string sql = "";



                // DISTINCT on series and sequence number counts documents, not lines: an order
                // with three lines counts once. sip_tip=0 feeds the sales labels and sip_tip=1 the
                // purchase labels below. sip_OnaylayanKulNo>0 versus =0 splits approved from
                // unapproved, and sip_kapat_fl=0 leaves closed documents out.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
                // The "0.00" format adds decimals to whole counts, so a count of 7 shows as 7.00,
                // with the decimal separator taken from the current culture.
                lblOnayliSiparisler.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                // Each label keeps the exact SQL that produced its value in AccessibleDescription.
                lblOnayliSiparisler.AccessibleDescription = sql;

                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
                lblOnaysizSiparisler.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblOnaysizSiparisler.AccessibleDescription = sql;
                if (KullaniciYetkileri.SUPERVISOR == 1)
                {


                    // SUM runs over all lines without DISTINCT, and each line amount is converted
                    // with its own exchange rate: lines of 100 at rate 1 and 50 at rate 30 give
                    // 1600.
                    sql = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                    // The "0,0.00" format groups thousands and keeps at least two integer digits,
                    // so 1234.5 shows as 1,234.50 and 5 as 05.00.
                    lblOnayliSiparislerTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sql));
                    lblOnayliSiparislerTutar.AccessibleDescription = sql;

                    sql = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0";
                    lblOnaysizSiparislerTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sql));
                    lblOnaysizSiparislerTutar.AccessibleDescription = sql;
                }


                // The total drops the approval filter, so for the same range it equals the
                // approved count plus the unapproved count above.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_kapat_fl=0) T1";
                lblToplamSiparisSayisi.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql)) + " Evrak";
                lblToplamSiparisSayisi.AccessibleDescription = sql;


                // Same document count as the sales pair, here for sip_tip=1.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
                lblOnayliSatinAlmaSiparisleri.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblOnayliSatinAlmaSiparisleri.AccessibleDescription = sql;

                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
                lblOnaysizSatinAlmaSparisleri.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblOnaysizSatinAlmaSparisleri.AccessibleDescription = sql;


                if (KullaniciYetkileri.SUPERVISOR == 1)
                {

                    // Purchase amounts, with the same per-line currency conversion as the sales
                    // amounts.
                    sql = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                    lblOnayliSatinAlmaSiparisleriTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sql));
                    lblOnayliSatinAlmaSiparisleriTutar.AccessibleDescription = sql;

                    sql = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0  and sip_kapat_fl=0";
                    lblOnaysizSatinAlmaSiparisleriTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sql));
                    lblOnaysizSatinAlmaSiparisleriTutar.AccessibleDescription = sql;

                }

                // Purchase total, again approved plus unapproved for the same range.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=1 and sip_cins=0 and sip_kapat_fl=0) T1";
                lblToplamSiparisSayisiSatinAlma.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sql)) + " Evrak";
                lblToplamSiparisSayisiSatinAlma.AccessibleDescription = sql;


                // Counts lots whose expiry lies between now and now plus N days; GETDATE()+90 adds
                // days on SQL Server. Rows equal to the one literal date in the filter are left
                // out. The bands are cumulative, so a lot expiring in 10 days is counted in all
                // four labels. These queries use no date strings and so need no SET DATEFORMAT.
                sql = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+90) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
                // The number is appended without a format string, unlike the order labels.
                lblSKT90.Text = "SKT'si 90 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sql);
                lblSKT90.AccessibleDescription = sql;

                sql = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+60) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
                lblSKT60.Text = "SKT'si 60 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sql);
                lblSKT60.AccessibleDescription = sql;

                sql = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+30) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
                lblSKT30.Text = "SKT'si 30 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sql);
                lblSKT30.AccessibleDescription = sql;

                sql = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+15) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
                lblSKT15.Text = "SKT'si 15 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sql);
                lblSKT15.AccessibleDescription = sql;


                // Pending shipments compare the delivery date sip_teslim_tarih with the report
                // range, not the order date.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
                lblBekleyenSevk.Text = "Bekleyen Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblBekleyenSevk.AccessibleDescription = sql;

                // Same filters as the pending count, but the delivery date must fall on today,
                // whatever the pickers hold.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + bugun1Tarih + "' AND '" + bugun2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
                lblBugunkuSevkiyatlar.Text = "Bugünkü Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblBugunkuSevkiyatlar.AccessibleDescription = sql;

                // This adds the condition that ordered quantity is above delivered quantity, on
                // top of the pending-shipment filters.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + rapor1Tarih + "' AND '" + rapor2Tarih + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0 and sip_miktar>sip_teslim_miktar) T1";
                lblGecikenSevkiyatlar.Text = "Gecikmiş Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sql));
                lblGecikenSevkiyatlar.AccessibleDescription = sql;

            }


        }

        #endregion Sql DashBoard

        #region Lisans Kontrol

        /// <summary>
        /// Reads the first row of MBTPARAMETRELER and publishes the company title and label title
        /// through static fields on frmGiris. It then checks the license: DEMO installs by age, all
        /// others through Islemlerimiz.lisansKontrol. Any exception, including a TARIH value that
        /// DateTime.Parse cannot read, lands in the catch, which only closes the connection, so no
        /// check or update runs.
        /// </summary>
        private void LisansYukle()
        {

            // Each method in this region opens its own connection from frmGiris.connString and
            // closes it by hand in both the try path and the catch path.
            SqlConnection cnn2 = new SqlConnection(frmGiris.connString);


            try
            {
                cnn2.Open();
                string Query2 = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand cmd2 = new SqlCommand(Query2, cnn2);
                SqlDataReader MyDataReader2;
                MyDataReader2 = cmd2.ExecuteReader();
                string lisansFirmaKod = "";
                string lisansNo = "";
                // Stays "0" when no row is read, so int.Parse below only ever sees 0 or 1.
                string dinamikDepoLisans = "0";
                string unvan = "";
                string etikettekiUnvan = "";
                // If the table has no rows, the license check below runs with these defaults.
                DateTime ilkKurulusTarih = DateTime.Today;

                // Only one row is read; any further rows are ignored.
                if (MyDataReader2.Read())
                {
                    lisansFirmaKod = MyDataReader2["SIRKETKODU"].ToString();
                    unvan = MyDataReader2["UNVAN"].ToString();
                    etikettekiUnvan = MyDataReader2["ETIKETUNVAN"].ToString();
                    frmGiris.unvan = unvan;
                    frmGiris.etiketUnvan = etikettekiUnvan;
                    ilkKurulusTarih = DateTime.Parse(MyDataReader2["TARIH"].ToString());
                    lisansNo = MyDataReader2["LISANSNO"].ToString();
                    // Any value other than the text "1", including NULL, counts as no
                    // dynamic-depot license.
                    if (MyDataReader2["DINAMIKDEPO"].ToString() == "1")
                    {
                        dinamikDepoLisans = "1";

                    }
                    else
                    {
                        dinamikDepoLisans = "0";
                    }

                }


                MyDataReader2.Read();
                // The connection is closed before the checks, so the UPDATEs below go through
                // Islemlerimiz.sqlCalistir and not through this connection.
                cnn2.Close();


                // Exact, case-sensitive match on the company code.
                if (lisansFirmaKod == "DEMO")
                {
                    // Age is measured from frmGiris.ilkKurulusTarihi, not from the TARIH read
                    // above, with both dates reduced to yyyy-MM-dd. At 31 days the UPDATEs run; at
                    // exactly 30 nothing happens.
                    int iki = Islemlerimiz.ikiGunFarki(string.Format("{0:yyyy-MM-dd}", frmGiris.ilkKurulusTarihi), string.Format("{0:yyyy-MM-dd}", DateTime.Today));

                    if (iki > 30)
                    {
                        // Both statements have no WHERE clause, so every terminal row and every
                        // user row is changed; each user row gets a fixed password and AKTIF=1.
                        Islemlerimiz.sqlCalistir("UPDATE MBTTERMINALLER SET AKTIF=1", false, "", "");
                        Islemlerimiz.sqlCalistir("UPDATE MBTKULLANICILAR SET SIFRE='00',AKTIF=1", false, "", "");

                    }




                }
                else
                {
                    // The dynamic-depot flag reaches lisansKontrol as 0 or 1. A false result
                    // triggers the same two table-wide UPDATEs as an expired demo.
                    if (Islemlerimiz.lisansKontrol(lisansFirmaKod, ilkKurulusTarih, (int.Parse(dinamikDepoLisans)), lisansNo))
                    {
                    }
                    else
                    {
                        Islemlerimiz.sqlCalistir("UPDATE MBTTERMINALLER SET AKTIF=1", false, "", "");
                        Islemlerimiz.sqlCalistir("UPDATE MBTKULLANICILAR SET SIFRE='00',AKTIF=1", false, "", "");
                    }
                }






            }
            catch (Exception)
            {
                cnn2.Close();

            }
        }

        /// <summary>
        /// For each terminal row, rebuilds the expected license number and compares it with
        /// LISANSNO. The string is made from the text TERMINAL, the terminal number,
        /// Islemlerimiz.LisansTarihi() and the row's TARIH as yyyy-MM-dd, then passed through
        /// Islemlerimiz.Sifrele.
        /// </summary>
        private void TerminalLisanslariKontrol()
        {
            SqlConnection cnn2 = new SqlConnection(frmGiris.connString);


            try
            {
                cnn2.Open();
                string Query2 = "SELECT * FROM MBTTERMINALLER";
                SqlCommand cmd2 = new SqlCommand(Query2, cnn2);
                SqlDataReader MyDataReader2;
                MyDataReader2 = cmd2.ExecuteReader();


                while (MyDataReader2.Read())
                {
                    string terminalNo = MyDataReader2["TERMINALNO"].ToString();
                    string lisansNo = MyDataReader2["LISANSNO"].ToString();
                    // Called again for every row.
                    DateTime lisansTarih = Islemlerimiz.LisansTarihi();
                    // lisansTarih.ToString() uses the current culture's date format, so the built
                    // string, and with it the match, depends on the machine's regional settings.
                    string lisansNoKontrol = "TERMINAL" + terminalNo + lisansTarih.ToString() + string.Format("{0:yyyy-MM-dd}", MyDataReader2["TARIH"]);
                    lisansNoKontrol = Islemlerimiz.Sifrele(lisansNoKontrol);
                    if (lisansNoKontrol == lisansNo)
                    {

                    }
                    else
                    {

                    }

                }
                MyDataReader2.Read();
                cnn2.Close();

            }
            catch (Exception)
            {
                cnn2.Close();
            }

        }

        /// <summary>
        /// Takes the kacAdet terminals with the highest ID and sets AKTIF=0 on each, matched by
        /// terminal number. kacAdet goes straight into TOP, so 0 selects no rows and changes
        /// nothing. A negative value makes the query fail, and the catch ends the method quietly.
        /// </summary>
        private void TerminalLisanslariniKapat(int kacAdet)
        {
            clsGuncelle gnc = new clsGuncelle();
            SqlConnection cnn2 = new SqlConnection(frmGiris.connString);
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
                    // Runs while the reader is still open on cnn2, through clsGuncelle's static
                    // method.
                    clsGuncelle.SQLCalistir("UPDATE MBTTERMINALLER SET AKTIF=0 WHERE TERMINALNO='" + terminalNo + "'", false);
                    // This statement has no WHERE clause, so every user row is updated, and it
                    // repeats once per terminal row read: with three terminals it runs three times
                    // with the same effect.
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

        #endregion Lisans Kontrol



        #region Menü 
        /// <summary>
        /// Every menu handler below opens its screen only for a SUPERVISOR.
        /// For anyone else the click does nothing.
        /// </summary>
        private void yetkilendirmelerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Each click creates a new modeless instance, so clicking twice opens two windows.
                frmYetkilendirmeler frm = new frmYetkilendirmeler();
                frm.Show();
            }
        }

        private void adresTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmAdresTanimlari frm = new frmAdresTanimlari();
                frm.Show();
            }
        }

        private void kullanıcıTanımlamalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmKullanicilar frm = new frmKullanicilar();
                frm.Show();
            }
        }

        private void mesajlaşmaİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmMesajlasma frm = new frmMesajlasma();
                frm.Show();
            }
        }

        private void serbestRaporDizaynToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmSerbestRaporDizayn frm = new frmSerbestRaporDizayn();
                frm.Show();
            }
        }

        private void raporlarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmSerbestRaporlar frm = new frmSerbestRaporlar();
                frm.Show();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmKayitliSablonlar frm = new frmKayitliSablonlar();
                frm.Show();
            }
        }

        private void yazıcıTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalTanimlari frm = new frmTerminalTanimlari();
                frm.Show();
            }
        }


        private void sayımKesinleştirmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }



        private void mikrodanDepoEşitlemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmDepoKesinlestirme frm = new frmDepoKesinlestirme();
                frm.Show();
            }
        }

        private void rafEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {

                RafEtiketi frm = new RafEtiketi();
                // Opens the DevExpress end-user designer on a fresh instance of the report class,
                // with the property grid and report explorer panels docked.
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }

        }

        private void sevkiyatEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {

                EtiketSablonlari.SevkiyatEtiketi frm = new EtiketSablonlari.SevkiyatEtiketi();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }

        }

        private void siparişTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // The query is stored in the form field secilenSorguCumlesi, which each designer
                // handler overwrites. The tables are comma-joined and filtered in WHERE down to
                // one document number, so the designer gets all joined columns with at most that
                // document's rows.
                secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM SIPARISLER SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sip_stok_kod=S.sto_kod and SH.sip_musteri_kod=M.cari_kod and SH.sip_cins=1 AND SH.sip_tip=0 and SH.sip_evrakno_seri='' AND SH.sip_evrakno_sira=1";

                Default frm = new Default();
                frm.DisplayName = "Sipariş Hareketleri";
                frm.Name = "Sipariş Hareketleri";
                // If the query fails, DataSetDondur returns a DataSet without the table, and the
                // designer opens without that data.
                frm.DataSource = DataSetDondur(secilenSorguCumlesi);
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void irsaliyeTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Same query shape over stock movements, restricted by the sth_evraktip, sth_cins,
                // sth_normal_iade and sth_tip values.
                secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

                Default frm = new Default();
                frm.DisplayName = "Stok Hareketleri";
                frm.Name = "Stok Hareketleri";
                frm.DataSource = DataSetDondur(secilenSorguCumlesi);
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void dATTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Joins only stock movements and stock cards, so customer and address columns are
                // absent from this designer's data.
                secilenSorguCumlesi = "SELECT SH.*,S.* FROM STOK_HAREKETLERI SH,STOKLAR S WHERE SH.sth_stok_kod=S.sto_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

                Default frm = new Default();
                frm.DisplayName = "DAT Hareketleri";
                frm.Name = "DAT Hareketleri";
                frm.DataSource = DataSetDondur(secilenSorguCumlesi);
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void faturaTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // The query, DisplayName and Name are the same as in the irsaliye handler above.
                secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

                Default frm = new Default();
                frm.DisplayName = "Stok Hareketleri";
                frm.Name = "Stok Hareketleri";
                frm.DataSource = DataSetDondur(secilenSorguCumlesi);
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        /// <summary>
        /// Fills a single table named "Dt" from the given SQL on a fresh connection. On any
        /// exception the error is dropped and the DataSet comes back without that table, but
        /// callers still receive a non-null object.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                SqlDataAdapter SQLDataAdapter1 = new SqlDataAdapter(sql, cnn);
                SQLDataAdapter1.Fill(ds, "Dt");
                cnn.Close();

            }
            catch (Exception)
            {
                cnn.Close();
            }

            return ds;
        }

        private void rafEtiketiDikTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                RafEtiketiDik frm = new RafEtiketiDik();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void lüEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                Etiket4li frm = new Etiket4li();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void liEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                Etiket5li frm = new Etiket5li();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }


        private void büyükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                BuyukEtiket frm = new BuyukEtiket();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void küçükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                KucukEtiket frm = new KucukEtiket();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void dağıtıcıEtiketiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                DagiticiEtiket frm = new DagiticiEtiket();
                frm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
            }
        }

        private void şablonTasarımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Opens the same screen as toolStripMenuItem2_Click.
                frmKayitliSablonlar frm = new frmKayitliSablonlar();
                frm.Show();
            }
        }

        #endregion Menü

        #region Program 

        #endregion Program

        #region Event

        #endregion Event
        /// <summary>
        /// Refreshes the counters first, then disables the timer while the three print routines run
        /// and re-enables it afterwards. The next tick is therefore a full interval after printing
        /// ends. If a print routine throws, the last line is skipped and the timer stays off.
        /// </summary>
        private void timerYazdirma_Tick(object sender, EventArgs e)
        {
            EtiketSayilari();
            timerYazdirma.Enabled = false;
            EtiketYazDevexAlba();
            EtiketYazDevexSistemeTanimliOlanlar();
            EtiketYazDevexSevkiyat();
            timerYazdirma.Enabled = true;
        }

        /// <summary>
        /// Runs four count queries on one connection and writes the results to the four controls
        /// only after all of them succeed. Any exception sets all four to HATA instead.
        /// </summary>
        private void EtiketSayilari()
        {
            SqlConnection cnn2 = new SqlConnection(frmGiris.connString);


            try
            {
                string bekleyenSevkiyatEtiketiSayisi = "0";
                string bekleyenEtiketSayisi = "0";
                string yazdirilanSevkiyatEtiketiSayisi = "0";
                string yazdirilanEtiketSayisi = "0";

                cnn2.Open();
                // Shipment labels are counted per row: AKTIF=1 gives the waiting count and AKTIF=0
                // the printed one.
                string Query2 = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1";
                SqlDataReader MyDataReader2;
                SqlCommand cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    bekleyenSevkiyatEtiketiSayisi = MyDataReader2["SAYI"].ToString();

                }
                // Each reader is closed before the next command runs, since a SqlConnection
                // without MARS allows only one open reader at a time.
                MyDataReader2.Close();

                Query2 = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=0";
                cmd2 = new SqlCommand(Query2, cnn2);
                MyDataReader2 = cmd2.ExecuteReader();

                if (MyDataReader2.Read())
                {
                    yazdirilanSevkiyatEtiketiSayisi = MyDataReader2["SAYI"].ToString();

                }
                MyDataReader2.Close();

                // Ordinary labels are summed by ETIKETMIKTARI, not counted; two rows with
                // quantities 4 and 6 give 10. ISNULL turns the NULL from an empty match into 0.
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


                cnn2.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = bekleyenSevkiyatEtiketiSayisi;
                lblBekleyenEtiketSayisi.Text = bekleyenEtiketSayisi;
                lblYazdirilanSevkiyatEtiketiSayisi.Text = yazdirilanSevkiyatEtiketiSayisi;
                // The printed-label total goes to a button's text; the other three go to labels.
                btnYazdirilanEtiketSayisi.Text = yazdirilanEtiketSayisi;


            }
            catch (Exception)
            {
                cnn2.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = "HATA";
                lblBekleyenEtiketSayisi.Text = "HATA";
                lblYazdirilanSevkiyatEtiketiSayisi.Text = "HATA";
                btnYazdirilanEtiketSayisi.Text = "HATA";
            }
        }
    }
}
