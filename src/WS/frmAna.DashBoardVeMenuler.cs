/*
 * Part of the main form that fills the dashboard labels with counts and totals from SQL queries,
 * loads and checks license data, opens tool and label-designer windows from menu items, and runs a
 * printing timer. Most of the database methods open their own SqlConnection from
 * frmServerGiris.connString, read, close, and on an exception close the connection and carry on
 * with default values. The report-designer handlers store a query in the shared
 * secilenSorguCumlesi field and bind DataSetDondur's result to a Default report before opening its
 * designer. The timer tick calls the print routines in a fixed order and re-enables itself only
 * after they finish. The two card-definition methods copy label rows into barcode and address
 * tables, the second using AdresGirisiYapilmismi for a per-barcode check.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.Model;
using System.Data.SqlClient;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using WS.EtiketSablonlari;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using WS;
using VallaRo;


namespace WS
{
    public partial class frmAna : Form
    {
        private void DashBoard()
        {
            // The report range comes from the two date pickers: the start day from 00:00:00 and
            // the end day up to 23:59:00. Picking the 1st and the 5th of a month gives the span
            // from the 1st at midnight to the 5th at 23:59:00.
            DateTime date1 = dtRapor1.Value;
            DateTime date2 = dtRapor2.Value;
            string tarih1 = "";
            string tarih2 = "";
            tarih1 = string.Format("{0:yyyy-MM-dd 00:00:00}", date1);
            tarih2 = string.Format("{0:yyyy-MM-dd 23:59:00}", date2);


            // A second range covering only the current day, used only by the today's-shipments
            // count further down.
            string tarih1BugunkuSevkiyatlar = string.Format("{0:yyyy-MM-dd 00:00:00}",DateTime.Today);
            string tarih2BugunkuSevkiyatlar = string.Format("{0:yyyy-MM-dd 23:59:00}", DateTime.Today);

            string sorgu;

            // SET DATEFORMAT ymd makes SQL Server read the 'yyyy-MM-dd' literals as year-month-day
            // whatever the login's language. Counting DISTINCT (seri, sira) pairs counts order
            // documents rather than lines, so a document with five lines adds 1. This count takes
            // sip_tip=0, sip_cins=0 documents that are open (sip_kapat_fl=0) and have a nonzero
            // approver.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            // {0:0.00} shows the count with two decimals, so 12 documents appear as 12.00, with
            // the culture's decimal separator. Each label also keeps its exact query text in
            // AccessibleDescription next to its value.
            lblOnayliSiparisler.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblOnayliSiparisler.AccessibleDescription = sorgu;

            // Same document count with sip_OnaylayanKulNo=0 instead of >0.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
            lblOnaysizSiparisler.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblOnaysizSiparisler.AccessibleDescription = sorgu;


            // Amount totals are computed and shown only for supervisors; for
            // anyone else these labels keep their previous text.
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Amounts are summed per line, not per document: each line's sip_tutar is
                // multiplied by its sip_doviz_kuru. The {0:0,0.00} format groups thousands and
                // forces at least two integer digits, so 1234567.5 shows as 1,234,567.50 and 5 as
                // 05.00 under an invariant-style culture.
                sorgu = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                lblOnayliSiparislerTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sorgu));
                lblOnayliSiparislerTutar.AccessibleDescription = sorgu;

                sorgu = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0";
                lblOnaysizSiparislerTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sorgu));
                lblOnaysizSiparislerTutar.AccessibleDescription = sorgu;
            }

            // Counts open sip_tip=0 documents regardless of approval and appends " Evrak" to the
            // number.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_kapat_fl=0) T1";
            lblToplamSiparisSayisi.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu)) + " Evrak";
            lblToplamSiparisSayisi.AccessibleDescription = sorgu;






            // This block repeats the same count, amount and total queries with sip_tip=1 in place
            // of sip_tip=0.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblOnayliSatinAlmaSiparisleri.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblOnayliSatinAlmaSiparisleri.AccessibleDescription = sorgu;

            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0 and sip_kapat_fl=0) T1";
            lblOnaysizSatinAlmaSparisleri.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblOnaysizSatinAlmaSparisleri.AccessibleDescription = sorgu;


            // As in the block above, these amount labels are refreshed only for supervisors.
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                sorgu = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0";
                lblOnayliSatinAlmaSiparisleriTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sorgu));
                lblOnayliSatinAlmaSiparisleriTutar.AccessibleDescription = sorgu;

                sorgu = "SET DATEFORMAT ymd SELECT  SUM(sip_tutar*sip_doviz_kuru) AS SONUC from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=1 and sip_cins=0 and sip_OnaylayanKulNo=0  and sip_kapat_fl=0";
                lblOnaysizSatinAlmaSiparisleriTutar.Text = string.Format("{0:0,0.00}", sorgudanSayiDondur(sorgu));
                lblOnaysizSatinAlmaSiparisleriTutar.AccessibleDescription = sorgu;
            }

            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=1 and sip_cins=0 and sip_kapat_fl=0) T1";
            lblToplamSiparisSayisiSatinAlma.Text = string.Format("{0:0.00}", sorgudanSayiDondur(sorgu)) + " Evrak";
            lblToplamSiparisSayisiSatinAlma.AccessibleDescription = sorgu;



            // Counts PARTILOT rows whose pl_son_kullanim_tar lies between now and now plus 90
            // days, since GETDATE()+90 adds whole days in SQL Server. Rows holding the exact
            // literal in the <> test are left out. The four windows are nested, so each shorter
            // window counts a subset of the longer windows' rows.
            sorgu = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+90) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            // Unlike the document counts, this result is appended to the text without a format
            // string.
            lblSKT90.Text = "SKT'si 90 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sorgu);
            lblSKT90.AccessibleDescription = sorgu;
            


            sorgu = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+60) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT60.Text = "SKT'si 60 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sorgu);
            lblSKT60.AccessibleDescription = sorgu;


            sorgu = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+30) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT30.Text = "SKT'si 30 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sorgu);
            lblSKT30.AccessibleDescription = sorgu;


            sorgu = "SELECT  count(pl_son_kullanim_tar) as SONUC FROM PARTILOT WHERE pl_son_kullanim_tar<=(GETDATE()+15) and pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and pl_son_kullanim_tar>=(GETDATE())";
            lblSKT15.Text = "SKT'si 15 gün kalan Stok/Parti Lot sayısı : " + sorgudanSayiDondur(sorgu);
            lblSKT15.AccessibleDescription = sorgu;

            // Pending shipments filter on sip_teslim_tarih rather than sip_tarih within the report
            // range, and count only open, approved documents.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblBekleyenSevk.Text = "Bekleyen Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblBekleyenSevk.AccessibleDescription = sorgu;

            // Uses the same filter as the pending count, but with today's range instead of the
            // pickers.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + tarih1BugunkuSevkiyatlar + "' AND '" + tarih2BugunkuSevkiyatlar + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0) T1";
            lblBugunkuSevkiyatlar.Text = "Bugünkü Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblBugunkuSevkiyatlar.AccessibleDescription = sorgu;

            // Only lines where the ordered quantity is greater than the delivered quantity are
            // counted here.
            sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM (SELECT  DISTINCT sip_evrakno_seri,sip_evrakno_sira from SIPARISLER WHERE sip_teslim_tarih BETWEEN '" + tarih1 + "' AND '" + tarih2 + "' and sip_tip=0 and sip_cins=0 and sip_OnaylayanKulNo>0 and sip_kapat_fl=0 and sip_miktar>sip_teslim_miktar) T1";
            lblGecikenSevkiyatlar.Text = "Gecikmiş Sevkiyatlar : " + string.Format("{0:0.00}", sorgudanSayiDondur(sorgu));
            lblGecikenSevkiyatlar.AccessibleDescription = sorgu;
        }

        /// <summary>
        /// Reads the first MBTPARAMETRELER row and publishes the title fields on frmServerGiris. It
        /// then either applies the demo expiry rule or passes the values to
        /// SistemIslemleri.lisansKontrol. Any exception, including a TARIH that DateTime.Parse
        /// rejects, is caught after the connection is closed, and in that case no license check
        /// runs.
        /// </summary>
        private void LisansYukle()
        {
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlCon.Open();
                string sorgu = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand cmd = new SqlCommand(sorgu, sqlCon);
                SqlDataReader sqlOku = cmd.ExecuteReader();
                // These defaults apply when the table is empty. The non-demo branch then calls
                // lisansKontrol with an empty company code, today's date, limit 0 and an empty
                // license number.
                string sirketBilgisi = "";
                string lisansNo = "";
                string terminalLimiti = "0";
                string unvan = "";
                string etiketUnvan = "";
                DateTime lisansTarihi = DateTime.Today;

                if (sqlOku.Read())
                {
                    sirketBilgisi = sqlOku["SIRKETKODU"].ToString();
                    unvan = sqlOku["UNVAN"].ToString();
                    etiketUnvan = sqlOku["ETIKETUNVAN"].ToString();
                    // These static fields are set before the date is parsed, so they keep the
                    // values read even if the parse below throws.
                    frmServerGiris.unvan = unvan;
                    frmServerGiris.etiketUnvan = etiketUnvan;
                    lisansTarihi = DateTime.Parse( sqlOku["TARIH"].ToString());
                    lisansNo = sqlOku["LISANSNO"].ToString();

                    // DINAMIKDEPO is reduced to the text "1" or "0" and later parsed with
                    // Int32.Parse, so the limit passed on is always 1 or 0.
                    if (sqlOku["DINAMIKDEPO"].ToString() == "1")
                    {
                        terminalLimiti = "1";

                    }
                    else
                    {
                        terminalLimiti = "0";
                    }

                }
                sqlOku.Read();
                sqlCon.Close();

                if (sirketBilgisi == "DEMO")
                {
                    // Computes the days between frmServerGiris.ilkKurulusTarihi and today, both
                    // formatted as yyyy-MM-dd. A result of 31 or more triggers the lock below,
                    // while 30 does not.
                    int farkGunlukKurtulus = SistemIslemleri.ikiGunFarki(string.Format("{0:yyyy-MM-dd}", frmServerGiris.ilkKurulusTarihi), string.Format("{0:yyyy-MM-dd}", DateTime.Today));

                    if (farkGunlukKurtulus > 30)
                    {

                     
                        // The demo lock sets every terminal row and every user row inactive and
                        // overwrites every user's SIFRE, then shows the license window modally.
                        SistemIslemleri.sqlCalistir("UPDATE MBTTERMINALLER SET AKTIF=0", false, "", "");
                        SistemIslemleri.sqlCalistir("UPDATE MBTKULLANICILAR SET SIFRE='<LOCK_PASSWORD>',AKTIF=0", false, "", "");

                        frmLisans Frm1 = new frmLisans();
                        Frm1.ShowDialog();
                    }
                }
                else
                {
                    SistemIslemleri.lisansKontrol(sirketBilgisi, lisansTarihi, Int32.Parse(terminalLimiti), lisansNo);
                }

            }
            catch
            {
                sqlCon.Close();
            }
        }

        /// <summary>
        /// For each MBTTERMINALLER row it builds a key from the literal TERMINAL, the terminal
        /// number, SistemIslemleri.LisansTarihi() as culture-dependent text and the row's TARIH as
        /// yyyy-MM-dd. It then passes that key through SistemIslemleri.Sifrele. For terminal 7 the
        /// input starts with TERMINAL7, followed by the two date texts. A failure closes the
        /// connection and returns without any message.
        /// </summary>
        private void TerminalLisanslariKontrol()
        {
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlCon.Open();
                string sorgu = "SELECT * FROM MBTTERMINALLER";
                SqlCommand cmd = new SqlCommand(sorgu, sqlCon);
                SqlDataReader sqlOku = cmd.ExecuteReader();

                while (sqlOku.Read())
                {
                    string terminalNo = sqlOku["TERMINALNO"].ToString();
                    string lisansNo = sqlOku["LISANSNO"].ToString();
                    DateTime lisansTarihi = SistemIslemleri.LisansTarihi();
                    string terminalLisansAnahtarı = "TERMINAL" + terminalNo + lisansTarihi.ToString() + string.Format("{0:yyyy-MM-dd}", sqlOku["TARIH"]);
                    terminalLisansAnahtarı = SistemIslemleri.Sifrele(terminalLisansAnahtarı);
                }
                sqlOku.Read();
                sqlCon.Close();
            }
            catch
            {
                sqlCon.Close();
            }

        }
        #region Tanımlamalar

        #region Yetkilendirmeler
        /// <summary>
        /// Opens the permissions window only for supervisors; others get no
        /// response.
        /// </summary>
        private void yetkilendirmelerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmYetkilendirmeler frm = new frmYetkilendirmeler();
                frm.Show();
            }
        }

        #endregion


        #region Kullanıcı Tanımlamaları
        /// <summary>
        /// Uses the same supervisor gate as the permissions item. Each click creates and shows a
        /// new non-modal window, so several copies can be open at once.
        /// </summary>
        private void kullanıcıTanımlamalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmKullanicilar frm = new frmKullanicilar();
                frm.Show();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens without any permission check, unlike the two supervisor-only items above.
        /// </summary>
        private void mesajlaşmaİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMesajlasma frm = new frmMesajlasma();
            frm.Show();
        }

        private void serbestRaporDizaynToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSerbestRaporDizayn frm = new frmSerbestRaporDizayn();
            frm.Show();
        }

        private void raporlarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSerbestRaporlar frm = new frmSerbestRaporlar();
            frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmKayitliSablonlar frm = new frmKayitliSablonlar();
            frm.Show();
        }

        private void yazıcıTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTerminalTanimlari frm = new frmTerminalTanimlari();
            frm.Show();
        }

        private void sayımKesinleştirmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mikrodanDepoEşitlemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDepoKesinlestirme frm = new frmDepoKesinlestirme();
            frm.Show();
        }

        /// <summary>
        /// Opens the end-user designer for the shelf label with the property grid and report
        /// explorer panels docked. This handler assigns no data source.
        /// </summary>
        private void rafEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RafEtiketi siparisForm = new RafEtiketi();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }
        private void sevkiyatEtiketiTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SevkiyatEtiketi siparisForm = new SevkiyatEtiketi();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }
        /// <summary>
        /// Runs sql on a new connection and fills a table named "Dt" in a new DataSet. On failure
        /// the exception is caught and the DataSet is still returned, without that table if the
        /// fill did not complete, so callers never get null.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);
            DataSet ds = new DataSet();

            try
            {
                sqlCon.Open();
                SqlDataAdapter command = new SqlDataAdapter(sql, sqlCon);
                command.Fill(ds, "Dt");
                sqlCon.Close();

            }
            catch
            {
                sqlCon.Close();
            }

            return ds;
        }

        private void siparişTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {

          

            // The query is kept in the shared secilenSorguCumlesi field and uses comma joins to
            // link order lines with customers, stock cards and customer addresses. A line without
            // a matching customer, stock or address row is therefore dropped. The empty seri and
            // sira 1 filter limits the data to the lines of that one document, which may be none.
            secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM SIPARISLER SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sip_stok_kod=S.sto_kod and SH.sip_musteri_kod=M.cari_kod and SH.sip_cins=1 AND SH.sip_tip=0 and SH.sip_evrakno_seri='' AND SH.sip_evrakno_sira=1";



            // The report receives the DataSet from DataSetDondur before its designer opens.
            Default raporTipi = new Default();
            raporTipi.DisplayName = "Sipariş Hareketleri";
            raporTipi.Name = "Sipariş Hareketleri";
            raporTipi.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporTipi.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void irsaliyeTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same pattern with stock movements, using sth_evraktip=1, sth_cins=1,
            // sth_normal_iade=0 and sth_tip=0 for the document with empty seri and sira 1.
            secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";



            Default raporTipi = new Default();
            raporTipi.DisplayName = "Stok Hareketleri";
            raporTipi.Name = "Stok Hareketleri";
            raporTipi.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporTipi.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void dATTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // This variant joins movements only to stock cards, so movements without a customer or
            // address still appear.
            secilenSorguCumlesi = "SELECT SH.*,S.* FROM STOK_HAREKETLERI SH,STOKLAR S WHERE SH.sth_stok_kod=S.sto_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";



            Default raporTipi = new Default();
            raporTipi.DisplayName = "DAT Hareketleri";
            raporTipi.Name = "DAT Hareketleri";
            raporTipi.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporTipi.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void faturaTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses exactly the same query and report names as the irsaliye handler above.
            secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";



            Default raporTipi = new Default();
            raporTipi.DisplayName = "Stok Hareketleri";
            raporTipi.Name = "Stok Hareketleri";
            raporTipi.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporTipi.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

      
        private void rafEtiketiDikTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RafEtiketiDik siparisForm = new RafEtiketiDik();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void lüEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Etiket4li siparisForm = new Etiket4li();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void liEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Etiket5li siparisForm = new Etiket5li();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void büyükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BuyukEtiket siparisForm = new BuyukEtiket();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void küçükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KucukEtiket siparisForm = new KucukEtiket();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void dağıtıcıEtiketiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DagiticiEtiket siparisForm = new DagiticiEtiket();
            siparisForm.ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        /// <summary>
        /// The timer disables itself first so no further tick starts while the print routines run.
        /// If one of them throws, the final line is not reached and the timer stays off.
        /// </summary>
        private void timerYazdirma_Tick(object sender, EventArgs e)
        {
            timerYazdirma.Enabled = false;
            // Production labels print only when printing runs in SERVER mode and
            // frmServerGiris.uretimAktif is set. uniqueEtiketParcala chooses the splitting
            // variant.
            if (frmServerGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
            {
                if (frmServerGiris.uretimAktif)
                {
                    if (frmServerGiris.uniqueEtiketParcala)
                    {
                        UretimFisindenUniuqeEtiketYazdirParcala();
                    }
                    else
                    {
                        UretimFisindenUniuqeEtiketYazdir();
                    }


                }
            }
            // EtiketSayilari runs on every tick, whatever the mode.
            EtiketSayilari();

            if (frmServerGiris.yazdirmaTipiSunucumuLokalmi!="SERVER")
            {
                SevkiyatSayilariLokal();
            }

            // Each of these two print routines runs only when the database name contains its text.
            // Both run on the same tick if the name contains both.
            if (frmServerGiris.veriTabaniAdi.Contains("KUTLU"))
            {
                EtiketYazDevexSelay();
            }

            if (frmServerGiris.veriTabaniAdi.Contains("MAKPAR"))
            {
                EtiketYazDevexMakPar();
            }

            // The routines for system-defined labels and shipment labels run last on every tick,
            // after any database-specific ones.
            EtiketYazDevexSistemeTanimliOlanlar();
            EtiketYazDevexSevkiyat();
            timerYazdirma.Enabled = true;
        }

        /// <summary>
        /// Selects ZZZ_MBTETIKETLERIMIZ rows that have no BARKOD_TANIMLARI row matching barcode,
        /// stock code, PARTIKODU and LOTNO together. For each one it calls ws.barkodKaydet only
        /// when ws.BarkodKartiVarmi returns false for its BARKODTEK. A row whose barcode already
        /// exists under other stock, batch or lot values is therefore not saved. There is no
        /// per-row catch, so an exception anywhere ends the whole pass.
        /// </summary>
        private void BarkoduOlmayanKartlariTanimla()
        {
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlCon.Open();

                // SONUC is a correlated COUNT for each label row, and the outer WHERE SONUC=0
                // keeps only labels with no matching barcode definition.
                string sorgu = "SELECT * FROM \r\n" +
                    "(\r\n" +

                    "SELECT ETK.*,SONUC=(SELECT COUNT(*) FROM BARKOD_TANIMLARI WHERE bar_kodu=CAST(ETK.BARKODTEK AS NVARCHAR(50)) AND bar_stokkodu=ETK.STOKKODU AND ETK.PARTIKODU=bar_partikodu AND bar_lotno=ETK.LOTNO) FROM ZZZ_MBTETIKETLERIMIZ ETK\r\n" +

                    ") T1 WHERE SONUC=0";

                SqlCommand cmd = new SqlCommand(sorgu, sqlCon);
                SqlDataReader sqlOku = cmd.ExecuteReader();

                while (sqlOku.Read())
                {
                    if (!ws.BarkodKartiVarmi(sqlOku["BARKODTEK"].ToString()))
                    {
                        ws.barkodKaydet(sqlOku["BARKODTEK"].ToString(), sqlOku["STOKKODU"].ToString(), sqlOku["PARTIKODU"].ToString(), sqlOku["LOTNO"].ToString());
                    }
                }
                sqlOku.Close();
                sqlCon.Close();
            }
            catch
            {
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Finds label rows with no 'G' entry of type 'URETIM' in MBTADRESYERLESIM matching
        /// barcode, stock code, PARTIKODU and LOTNO, keeping only rows whose TARIH is after a fixed
        /// cutoff. Each row is then checked again by barcode alone. If no entry exists, a new one
        /// is inserted through ws.AdresYerlesimKaydet. Otherwise the existing entries' MIKTAR is
        /// overwritten with the label's KUTUMIKTARI.
        /// </summary>
        private void AdresGirisiOlmayanKartlariTanimla()
        {
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlCon.Open();

                // BARKODTEK is cast to NVARCHAR(50) on both sides, so the barcodes are compared as
                // text.
                string sorgu = "SELECT * FROM \r\n" +
                    "(\r\n" +
                    


                "SELECT ETK.*,SONUC=(SELECT COUNT(*) FROM MBTADRESYERLESIM AY WHERE CAST(AY.BARKODTEK AS NVARCHAR(50))=CAST(ETK.BARKODTEK AS NVARCHAR(50)) AND AY.STOKKODU=ETK.STOKKODU AND ETK.PARTIKODU=AY.PARTIKODU AND AY.LOTNO=ETK.LOTNO AND AY.GIRISCIKISTIPI='G' AND AY.EVRAKTIPI='URETIM') FROM ZZZ_MBTETIKETLERIMIZ ETK\r\n" +


                    "\r\n" +


                    ") T1 WHERE SONUC=0 and TARIH>'2026-08-24 00:00:00.000'";

                SqlCommand cmd = new SqlCommand(sorgu, sqlCon);
                SqlDataReader sqlOku = cmd.ExecuteReader();
             
                while (sqlOku.Read())
                {
                    // Because of this per-row catch, a failing row is skipped and the loop moves
                    // on to the next one. An example is an empty LOTNO or EVRAKSIRA failing
                    // int.Parse.
                    try
                    {
                        // AdresGirisiYapilmismi returns true when its own query fails. In that
                        // case the row goes to the UPDATE branch and no new entry is inserted.
                        if (!AdresGirisiYapilmismi(sqlOku["BARKODTEK"].ToString()))
                        {
                            // PALETNO passes through SistemIslemleri.degerBosIse with "1" before
                            // int.Parse. Each inserted entry gets a new upper-case GUID, and
                            // DateTime.Today and DateTime.Now are read again for every row.
                            bool kayit = ws.AdresYerlesimKaydet("1", "1", sqlOku["EVRAKSERI"].ToString(), int.Parse(sqlOku["EVRAKSIRA"].ToString()), DateTime.Today, DateTime.Now, DateTime.Now, 320, sqlOku["STOKKODU"].ToString(), sqlOku["PARTIKODU"].ToString(), int.Parse(sqlOku["LOTNO"].ToString()), "", double.Parse(sqlOku["KUTUMIKTARI"].ToString()), "0", "0", "320", sqlOku["BARKOD"].ToString(), System.Guid.NewGuid().ToString().ToUpper(), sqlOku["OZELKOD10"].ToString(), "URETIM", "G", "NORMAL", 1, int.Parse(SistemIslemleri.degerBosIse(sqlOku["PALETNO"].ToString(), "1")),sqlOku["BARKODTEK"].ToString());
                        }
                        else
                        {
                            // KUTUMIKTARI is parsed with the current culture and written back with
                            // the invariant culture, so under a Turkish culture "2,5" becomes 2.5
                            // in the SQL text. Single quotes in the barcode are doubled. The WHERE
                            // clause matches on BARKODTEK only, so every row with that barcode
                            // gets the new MIKTAR.
                            SistemIslemleri.sqlCalistir("UPDATE MBTADRESYERLESIM SET MIKTAR='" + double.Parse(sqlOku["KUTUMIKTARI"].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture)+"' WHERE BARKODTEK='"+ sqlOku["BARKODTEK"].ToString().Replace("'", "''")+"'", false, "", "");
                        }
                    }
                    catch
                    {
                    }
                }
                sqlOku.Close();
                sqlCon.Close();
            }
            catch
            {
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Counts the 'G'/'URETIM' entries in MBTADRESYERLESIM for one barcode, passed as a
        /// parameter, with a null barcode sent as an empty string. It returns true for a count
        /// above zero and false for zero or when no row comes back. On any exception it returns
        /// true, so callers treat a failed check as an entry that already exists.
        /// </summary>
        private bool AdresGirisiYapilmismi(string barkodTek)
        {
            bool adisiVarmi = false;
            SqlConnection sqlCon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlCon.Open();

                string sorgu = "SELECT COUNT(*) AS SONUC FROM MBTADRESYERLESIM AY WHERE AY.GIRISCIKISTIPI='G' AND AY.EVRAKTIPI='URETIM' AND AY.BARKODTEK=@barkodTek";

                SqlCommand cmd = new SqlCommand(sorgu, sqlCon);
                cmd.Parameters.AddWithValue("@barkodTek", barkodTek ?? "");
                SqlDataReader sqlOku = cmd.ExecuteReader();

                if (sqlOku.Read())
                {
                    if (int.Parse(sqlOku["SONUC"].ToString())==0)
                        adisiVarmi = false;
                    else if (int.Parse(sqlOku["SONUC"].ToString()) > 0)
                        adisiVarmi = true;
                    else
                        adisiVarmi = false;
                }
                sqlOku.Close();
                sqlCon.Close();
            }
            catch
            {
                adisiVarmi = true;
                sqlCon.Close();
            }
            return adisiVarmi;
        }
    }
}
