/*
 * Lets the user list the rows of one count number for one depot from MBTSAYIMLAR, edit them in the
 * grid, export or print them, and then finalise or undo that count. Finalising walks every active
 * row of the count. For each row it inserts address movements into MBTADRESYERLESIM through
 * AdresYerlesimKaydet and then sets the row's AKTIF to 0, so a row is only processed once. The
 * movement posted depends on the stock's sto_detay_takip value. For two of those values it posts
 * only the difference between the counted quantity and the balance adrestekiMiktarTekBarkod
 * computes for that barcode at that address. Undoing deletes the movements and sets the count rows
 * active again. Every database call opens its own connection from frmGiris.connString.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;

namespace VallaRo
{
    public partial class frmSayimDuzeltme : Form
    {
        #region Variables

        /// <summary>
        /// Web service proxy; its Url is only set in frmSayimDuzeltme_Load, from
        /// frmGiris.webServiceUrl.
        /// </summary>
        VallaRo.WSOtomasyon.WebService ws = new VallaRo.WSOtomasyon.WebService();

        #endregion

        /// <summary>
        /// Shared across all instances of the form. The handlers below declare local variables
        /// named depoKodu, which hide this field, so they neither read nor write it.
        /// </summary>
        public static string depoKodu = "";
        public static string fisno = "";
        public static DateTime tarih;

        public frmSayimDuzeltme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. Any database error here is not caught and escapes the
        /// Load event.
        /// </summary>
        private void frmSayimDuzeltme_Load(object sender, EventArgs e)
        {
            ws.Url = frmGiris.webServiceUrl;

            SqlConnection sConnection = new SqlConnection(frmGiris.connString);
            sConnection.Open();

            // cmbDepo uses DropDownList style, so the depot numbers read here, in ascending order,
            // are the only values the user can pick. The other handlers take the selected item
            // text as the depot code.
            string sql = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand sqlCmd = new SqlCommand(sql, sConnection);
            SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();

            while (sqlDataReader.Read())
            {
                // ToString turns each dep_no into its text form, and that text later feeds the
                // DEPONO parameters and SQL strings.
                cmbDepo.Items.Add(sqlDataReader["dep_no"].ToString());

            }

            sqlDataReader.Close();
            sConnection.Close();

            // Puts the cursor in the count number box, because every action on the form starts
            // from that value.
            txtSayimNo.Focus();

        }
        #region Raporlama

        /// <summary>
        /// Runs a parameterised SELECT and binds its first result table to gridControl1. The rows
        /// of every query go through here, so the grid always shows the most recent query. The
        /// parameters are attached as given, so an SqlParameter object can only be passed in one
        /// call.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet dataSetNew = new DataSet();
            dataSetNew.Clear();

            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            // The grid is unbound before the query runs. If the query fails, the catch leaves it
            // empty rather than showing stale rows.
            gridControl1.DataSource = null;

            var connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                var command = new SqlDataAdapter(sqlSorguRapor, connection);
                command.SelectCommand.Parameters.AddRange(parametreler);
                // A timeout of 0 makes ADO.NET wait indefinitely, so a slow query blocks the UI
                // thread until it returns.
                command.SelectCommand.CommandTimeout = 0;
                command.Fill(dataSetNew);
                gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Binding a DataTable makes the grid's CellValueChanged edits fire satirKaydet,
                // which writes each edit straight back to MBTSAYIMLAR.
                gridControl1.DataSource = dataSetNew.Tables[0];
                connection.Dispose();
                connection.Close();
            }
            catch
            {
                // Any failure, whether connection, SQL or an empty result set making Tables[0]
                // invalid, is swallowed with no message. The grid stays unbound.
                connection.Close();
            }
        }

        #endregion

        #region Gridi Farklı Formatlarda Kaydetme

        /// <summary>
        /// Each export button follows the same pattern: it asks for a file name through a
        /// SaveFileDialog filtered to one extension and lets gridControl1 write its current view,
        /// with grouping and summaries, in that format.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                // Stops the export if the dialog returned OK with an empty file name.
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToPdf(sFile.FileName);
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF export, writing comma-separated text.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToCsv(sFile.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToRtf(sFile.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the older binary Excel format. btnXLSX_Click below writes the Open XML one.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToXls(sFile.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToXlsx(sFile.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "HTML Dosyası (*.html)|*.html";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToHtml(sFile.FileName);
                }
            }
        }

        /// <summary>
        /// ExportToText writes the grid as plain text, in the same way as the other exports.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                if (sFile.FileName != "")
                {
                    gridControl1.ExportToText(sFile.FileName);
                }
            }
        }

        #endregion

        /// <summary>
        /// Converts a grid cell to decimal and turns any value it can't read into 0. For example,
        /// "12" gives 12, while null (ToString throws), "abc" or text in another culture's number
        /// format all give 0. The grid therefore never passes a parse failure on to the UPDATE.
        /// </summary>
        private decimal degerDondur(object deger)
        {
            decimal sonuc = 0;
            try
            {
                // Decimal.Parse reads the text with the current culture's decimal and group
                // separators.
                sonuc = Decimal.Parse(deger.ToString());
            }
            catch
            {
                sonuc = 0;

            }
            return sonuc;
        }

        /// <summary>
        /// Handles CellValueChanged for every edited cell. It reads the whole row and rewrites all
        /// of its editable columns in MBTSAYIMLAR, keyed by ID, so one edit saves the entire row at
        /// once.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The ID column is the key of the UPDATE, so an edit to it is never written back.
            if (e.Column == gridColumnID) return;
            string ID = "";
            string EVRAKSIRA = "";
            string ADRESKODU = "";
            string STOKKODU = "";
            string PARTIKODU = "";
            string LOTNO = "";
            string DEPOKODU = "0";
            string SERINUMARASI = "";
            string BARKOD = "";
            string AKTIF = "";
            DateTime TARIH;
            decimal sonuc = 0;
            // Values are read from the focused row handle, which is the row holding the edited
            // cell while the user types in the grid.
            int r = gridView1.FocusedRowHandle;
            try
            {
                // Any cell whose value is null makes ToString throw. The outer catch then shows
                // the message and the row is not saved.
                DEPOKODU = gridView1.GetRowCellValue(r, gridColumnTERMINALNO).ToString();
                ID = gridView1.GetRowCellValue(r, gridColumnID).ToString();
                EVRAKSIRA = gridView1.GetRowCellValue(r, gridColumnEVRAKSIRA).ToString();
                DEPOKODU = gridView1.GetRowCellValue(r, gridColumnDEPOKONO).ToString();
                ADRESKODU = gridView1.GetRowCellValue(r, gridColumnADRESKODU).ToString();
                STOKKODU = gridView1.GetRowCellValue(r, gridColumnSTOKKODU).ToString();
                PARTIKODU = gridView1.GetRowCellValue(r, gridColumnPARTIKODU).ToString();
                LOTNO = gridView1.GetRowCellValue(r, gridColumnLOTNO).ToString();
                SERINUMARASI = gridView1.GetRowCellValue(r, gridColumnSERINUMARASI).ToString();
                BARKOD = gridView1.GetRowCellValue(r, gridColumnBarkodTek).ToString();
                AKTIF = gridView1.GetRowCellValue(r, gridColumnAKTIF).ToString();
                // The argument is already a string, so the format pattern has no effect and the
                // cell text goes to DateTime.Parse unchanged. Text it can't parse throws into the
                // outer catch before any UPDATE runs.
                string tarihStr = string.Format("{0:yyyy-MM-dd 00:00:00}", gridView1.GetRowCellValue(r, gridColumnTARIH).ToString());
                TARIH = DateTime.Parse(tarihStr);

                // A MIKTAR that can't be read is saved as 0 rather than rejected.
                sonuc = degerDondur(gridView1.GetRowCellValue(r, gridColumnMIKTAR));


                SqlConnection sConnection = new SqlConnection(frmGiris.connString);
                try
                {
                    sConnection.Open();
                    // DEPONO is written from the depot column. TERMINALNO and TARIH are not part
                    // of the SET list, so editing them changes only the grid.
                    string sql = "UPDATE MBTSAYIMLAR SET EVRAKSIRA=@EVRAKSIRA,ADRESKODU=@ADRESKODU,STOKKODU=@STOKKODU,PARTIKODU=@PARTIKODU,LOTNO=@LOTNO,DEPONO=@DEPONO,MIKTAR=@MIKTAR,AKTIF=@AKTIF,SERINUMARASI=@SERINUMARASI,BARKODTEK=@BARKODTEK WHERE ID=@ID";
                    SqlCommand sqlCmd = new SqlCommand(sql, sConnection);
                    sqlCmd.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                    sqlCmd.Parameters.AddWithValue("@ADRESKODU", ADRESKODU);
                    sqlCmd.Parameters.AddWithValue("@STOKKODU", STOKKODU);
                    sqlCmd.Parameters.AddWithValue("@PARTIKODU", PARTIKODU);
                    sqlCmd.Parameters.AddWithValue("@LOTNO", LOTNO);
                    sqlCmd.Parameters.AddWithValue("@DEPONO", DEPOKODU);
                    sqlCmd.Parameters.AddWithValue("@MIKTAR", sonuc);
                    sqlCmd.Parameters.AddWithValue("@AKTIF", AKTIF);
                    sqlCmd.Parameters.AddWithValue("@SERINUMARASI", SERINUMARASI);
                    sqlCmd.Parameters.AddWithValue("@BARKODTEK", BARKOD);
                    sqlCmd.Parameters.AddWithValue("@ID", ID);
                    sqlCmd.ExecuteNonQuery();
                    sConnection.Close();

                }
                catch (Exception ex)
                {
                    // SQL errors are shown to the user. The grid keeps the edited value even
                    // though the database row was not changed.
                    sConnection.Close();
                    MessageBox.Show(ex.Message, "Error");
                }

            }
            catch (Exception ex2)
            {
                // Catches errors from reading the row, such as null cells or an unreadable date.
                // Nothing is written in that case.
                MessageBox.Show(ex2.Message, "Error");
            }
        }

        /// <summary>
        /// Wired to the grid's EditorKeyPress in the designer. The body is empty, so typed keys
        /// reach the cell editors unchanged.
        /// </summary>
        private void gridControl1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #region Ön İzleme

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        /// <summary>
        /// IsPrintingAvailable is false when the DevExpress printing assembly can't be loaded. The
        /// message replaces the exception the preview would otherwise raise.
        /// </summary>
        private void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.ShowPrintPreview();
        }

        #endregion

        #region Yazdırma İşlemi

        /// <summary>
        /// Sends the grid straight to the printer without a preview, after the same availability
        /// check as ShowGridPreview.
        /// </summary>
        private void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.Print();
        }
        private void btnYazdir_Click(object sender, EventArgs e)
        {

            PrintGrid(gridControl1);
        }

        #endregion

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            // Without a depot the query would have no DEPONO value, so nothing is listed.
            if (cmbDepo.SelectedIndex < 0) return;
            string depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();

            // An empty count number is still queried, and matches only rows whose EVRAKSIRA is
            // empty. Rows are newest-first by ID whether they are active or not, so finalised rows
            // (AKTIF 0) are listed too.
            raporla("SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@EVRAKSIRA AND DEPONO=@DEPONO ORDER BY ID DESC",
                    new SqlParameter("@EVRAKSIRA", txtSayimNo.Text),
                    new SqlParameter("@DEPONO", depoKodu));
        }

        private void btnKesinlestir_Click(object sender, EventArgs e)
        {
            // Finalising needs both a count number and a depot. Either one missing returns
            // silently, with the button still enabled.
            if (txtSayimNo.Text == "") return;
            if (cmbDepo.SelectedIndex < 0) return;
            string depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            if (depoKodu == "") return;
            // The label and the disabled button give feedback during the synchronous run.
            // sayimKesinlestir sets Enabled back to true when it ends.
            lblMesaj.Visible = true;
            btnKesinlestir.Enabled = false;
            // Runs on the UI thread. The form stays responsive only through the
            // Application.DoEvents call inside its loop.
            sayimKesinlestir();
        }

        /// <summary>
        /// Finalises every active row of the typed count number in the selected depot. Each row
        /// goes through sayimKesinlestirAlt, which posts the movements and deactivates the row.
        /// </summary>
        private void sayimKesinlestir()
        {
                if (cmbDepo.SelectedIndex < 0) return;
                string depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
                if (depoKodu == "") return;

                #region Sayılmayanları Sıfırla
                // When checked, every active placement of the depot dated up to midnight of the
                // picked date is deactivated before the count is posted. Stock that was not
                // counted therefore drops out of the balances. When unchecked, existing placements
                // stay and only the difference logic in sayimKesinlestirAlt adjusts the counted
                // addresses.
                if (chkSayilmayanlariSifirla.Checked)
                {
                    // The depot code and date are written into the SQL text. The depot code comes
                    // from the cmbDepo list, and the date is the picker's day at 00:00:00.
                    Islemlerimiz.sqlCalistir("UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE DEPONO='"+depoKodu+"' AND TARIH<='"+ string.Format("{0:yyyy-MM-dd 00:00:00}", dtKesinlestirmTarihi.Value) + "'", false, "", "");
                }


                #endregion


                #region Sıfırlanmaym

                var connectionX = new SqlConnection(frmGiris.connString);
                try
                {
                    connectionX.Open();

                    // Only AKTIF=1 rows are picked. Rows already finalised, or deactivated by an
                    // earlier run, are skipped, so running the button twice does not post a count
                    // twice.
                    string sqlComX = "SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@EVRAKSIRA AND AKTIF=1 AND DEPONO=@DEPONO";
                    var sqlCommandX = new SqlCommand(sqlComX, connectionX);
                    sqlCommandX.Parameters.AddWithValue("@EVRAKSIRA", txtSayimNo.Text);
                    sqlCommandX.Parameters.AddWithValue("@DEPONO", depoKodu);
                    var sqlReadX = sqlCommandX.ExecuteReader();
                    while (sqlReadX.Read())
                    {
                        // Lets the window repaint the progress text that sayimKesinlestirAlt
                        // writes into lblMesaj, and keeps it responsive. Clicks are also processed
                        // here, although btnKesinlestir is disabled.
                        Application.DoEvents();
                        sayimKesinlestirAlt(sqlReadX["ID"].ToString());
                    }
                    sqlReadX.Close();
                    connectionX.Close();

                    // Reports completion using the depot text in both places. It is only reached
                    // when the loop finishes without an exception.
                    lblMesaj.Text = cmbDepo.Text + " Deposu " + cmbDepo.Text + " Adreskodu Kesinleştirmesi tamamlanmıştır....";
                }
                catch
                {
                    connectionX.Close();
                }
                // Runs after both success and a caught failure, so the button is always usable
                // again afterwards. lblMesaj stays visible with its last text.
                btnKesinlestir.Enabled = true;
                #endregion
        }
        
        /// <summary>
        /// Returns the current balance of one single-item barcode at one address in one depot, from
        /// active placements. Entries of type 'C' count as negative. Any barcode that ever left on
        /// a SATISIRSALIYESI exit is excluded. For example, entries G 10 and C 3 at the address
        /// give 7. No match, a zero net balance or any failure gives 0.
        /// </summary>
        public float adrestekiMiktarTekBarkod(string kaynakAdres, string barkod, string kaynakDepo)
        {
            float toplamMiktar = 0;

            var connectionC = new SqlConnection(frmGiris.connString);
            try
            {
                connectionC.Open();

                // The inner query nets entries per barcode, stock, party, lot, depot and address.
                // The outer query keeps the requested barcode and address and drops groups that
                // net to zero through HAVING.
                string sql = "SELECT T1.BARKODTEK,T1.STOKKODU,T1.PARTIKODU,T1.LOTNO,T1.DEPONO,T1.ADRESKODU,SUM(T1.MIKTAR) AS MIKTAR FROM " +
                                                           "( SELECT BARKODTEK,STOKKODU,PARTIKODU,LOTNO,DEPONO,ADRESKODU" +
                                                           " ,SUM(CASE WHEN GIRISCIKISTIPI='C' THEN MIKTAR*-1 ELSE MIKTAR END) AS MIKTAR " +
                                                           " FROM MBTADRESYERLESIM WHERE BARKODTEK<>'' " +
                                                           " AND BARKODTEK NOT IN (SELECT BARKODTEK FROM MBTADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND EVRAKTIPI='SATISIRSALIYESI' AND BARKODTEK<>'' AND NOT BARKODTEK IS NULL) " +
                                                           " AND DEPONO=@DEPONO AND AKTIF=1" +
                                                           " GROUP BY BARKODTEK,STOKKODU,PARTIKODU,LOTNO,DEPONO,ADRESKODU) T1 " +
                                                           " WHERE BARKODTEK=@BARKODTEK AND ADRESKODU=@ADRESKODU GROUP BY T1.BARKODTEK,T1.STOKKODU,T1.PARTIKODU,T1.LOTNO,T1.DEPONO,T1.ADRESKODU HAVING SUM(T1.MIKTAR)<>0";
                var sqlCommand = new SqlCommand(sql, connectionC);
                sqlCommand.Parameters.AddWithValue("@DEPONO", kaynakDepo);
                sqlCommand.Parameters.AddWithValue("@BARKODTEK", barkod);
                sqlCommand.Parameters.AddWithValue("@ADRESKODU", kaynakAdres);
                var sqlRead = sqlCommand.ExecuteReader();
                int toplamMiktarKesin = 0;
                // Only the first group is read. If one barcode appears with different stock, party
                // or lot values at the same address, the other groups are not added.
                if (sqlRead.Read())
                {
                    // int.Parse needs a whole number. A sum with a fractional part, such as
                    // "7.50", throws and the catch returns 0, which the caller treats as an empty
                    // address.
                    toplamMiktarKesin = int.Parse(sqlRead["MIKTAR"].ToString());
                }
                sqlRead.Close();
                connectionC.Close();
                toplamMiktar = toplamMiktarKesin;
            }
            catch
            {
                toplamMiktar = 0;
                connectionC.Close();
            }
            return toplamMiktar;
        }

        /// <summary>
        /// Posts the movements for one count row and then deactivates it. The query joins the row
        /// to STOKLAR by stock code, so a row whose stock code is not in STOKLAR yields no record
        /// and stays active. Failures in the query or in the code paths outside the inner try reach
        /// the outer catch. That catch closes the connection silently and leaves the row active.
        /// </summary>
        private void sayimKesinlestirAlt(string ID)
        {
            


                var connection = new SqlConnection(frmGiris.connString);
                try
                {
                    connection.Open();

                    // EVRAKSIRA is recomputed on every call as the seconds DATEDIFF counts from
                    // the query's fixed start date up to the server's current time. Movements
                    // posted in different seconds therefore carry different document numbers, and
                    // none of them carries the count number.
                    string sqlCom = "SELECT AY.ADRESKODU,AY.DEPONO,AY.TARIH,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,S.sto_kod,S.sto_birim1_ad,S.sto_detay_takip,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,AY.MIKTAR AS DDPMIKTAR,AY.BARKODTEK FROM STOKLAR S,MBTSAYIMLAR AY WHERE AY.STOKKODU=S.sto_kod AND AY.ID=@ID AND AY.AKTIF=1";
                    var sqlCommand = new SqlCommand(sqlCom, connection);
                    sqlCommand.Parameters.AddWithValue("@ID", ID);
                    var sqlRead = sqlCommand.ExecuteReader();
                    // The line number restarts at 0 on each call, so movements from different
                    // count rows can share SIRANO values.
                    int m_SIRANO = 0;
                    // Changing the label text is only seen because the caller's loop runs
                    // Application.DoEvents between rows.
                    lblMesaj.Text = "Bekleyiniz.....";
                    while (sqlRead.Read())
                    {
                        // DATEDIFF with SECOND returns an int, so this parse matches the SQL type.
                        int m_EVRAKSIRA = int.Parse(sqlRead["EVRAKSIRA"].ToString());
                        string m_sth_cari_kodu = sqlRead["DEPONO"].ToString();
                        string m_ADRESKODU = sqlRead["ADRESKODU"].ToString();
                        DateTime tar = DateTime.Parse(sqlRead["TARIH"].ToString());
                        lblMesaj.Text = sqlRead["sto_kod"].ToString() + " Kesinleştiriliyor... Bekleyiniz.....";
                        bool kaydedildi = true;
                        // sto_detay_takip selects how the movement is built. With 0, the counted
                        // quantity is posted as an entry. With 1 or 2, only the difference from
                        // the barcode's balance at the address is posted. With 3, the counted
                        // quantity is posted with the serial number. Any other value posts
                        // nothing.
                        if (sqlRead["sto_detay_takip"].ToString() == "0")
                        {
                            float DDPMIKTAR = 0;
                            // The dot is turned into a comma before float.Parse, which reads the
                            // text with the current culture.
                            DDPMIKTAR = float.Parse(sqlRead["DDPMIKTAR"].ToString().Replace(".", ","));

                            float FRKMIKTAR = 0;
                            FRKMIKTAR = DDPMIKTAR;

                            float SIRAVERILENMIKTAR = FRKMIKTAR;

                            string GCTIPI = "G";
                            string barkodTek = sqlRead["BARKODTEK"].ToString();

                            // Posts the whole counted quantity as an entry (G) with empty party
                            // and lot 0. The depot text must parse as an int, or int.Parse throws
                            // into the outer catch.
                            kaydedildi = AdresYerlesimKaydet("", "", "DINAMIK",
                                         m_EVRAKSIRA,
                                         tar,
                                         DateTime.Now,
                                         DateTime.Now,
                                         int.Parse(m_sth_cari_kodu),
                                         sqlRead["sto_kod"].ToString(),
                                         "",
                                         0,
                                         "",
                                         SIRAVERILENMIKTAR,
                                         m_SIRANO, 0,
                                         m_ADRESKODU, barkodTek, "000-000-00", "111-111-111", "ADRESLEME", GCTIPI, "NORMAL", 1, 0,barkodTek);
                        }
                        else
                        if (sqlRead["sto_detay_takip"].ToString() == "2" || sqlRead["sto_detay_takip"].ToString() == "1")
                        {
                            // Errors in this branch, such as a LOTNO that won't parse, are shown
                            // to the user. kaydedildi becomes false, so this row stays active.
                            try
                            {
                                string barkodTek = sqlRead["BARKODTEK"].ToString();

                                float DDPMIKTAR = 0;
                                // Current balance of this barcode at this address. For example,
                                // counted 12 against a balance of 7 gives a difference of 5,
                                // posted as an entry. Counted 4 against 7 gives -3, posted as an
                                // exit of 3.
                                float adrestekiMiktarMevcut = adrestekiMiktarTekBarkod(m_ADRESKODU, barkodTek, m_sth_cari_kodu);
                                DDPMIKTAR = float.Parse(sqlRead["DDPMIKTAR"].ToString().Replace(".", ","));

                                float FRKMIKTAR = 0;
                                FRKMIKTAR = DDPMIKTAR - adrestekiMiktarMevcut;

                                float SIRAVERILENMIKTAR = FRKMIKTAR;

                                string GCTIPI = "G";
                                // A difference of exactly 0 also gets 'C', but the zero case below
                                // posts nothing, so that value is never used.
                                if (FRKMIKTAR > 0) GCTIPI = "G";
                                else
                                    GCTIPI = "C";

                                {
                                    // Nothing is posted, kaydedildi stays true, and the row is
                                    // still deactivated, because the address already holds the
                                    // counted quantity.
                                    if (FRKMIKTAR == 0)
                                    {

                                    }
                                    else
                                    {
                                        // A positive difference for a non-empty barcode goes
                                        // through the duplicate checks below. Negative
                                        // differences, and positive ones with an empty barcode, go
                                        // to the else branch.
                                        if (barkodTek != "" && FRKMIKTAR > 0)
                                        {
                                            // A barcode text containing ';' is posted without the
                                            // duplicate check. A single barcode is posted only if
                                            // it has no ADRESLEME row yet under this document
                                            // number.
                                            if (!barkodTek.Contains(";"))
                                            {
                                                // BarkodTekSayilmismi looks for DINAMIK ADRESLEME
                                                // rows with this document number, barcode and depot.
                                                // If one exists, nothing is posted but kaydedildi
                                                // stays true, so the count row is still deactivated.
                                                if (BarkodTekSayilmismi(m_sth_cari_kodu, "DINAMIK",
                                                        m_EVRAKSIRA, barkodTek) == 0)
                                                {
                                                    kaydedildi = AdresYerlesimKaydet("", "", "DINAMIK",
                                                           m_EVRAKSIRA,
                                                           tar,
                                                           DateTime.Now,
                                                           DateTime.Now,
                                                           int.Parse(m_sth_cari_kodu),
                                                           sqlRead["sto_kod"].ToString(),
                                                           sqlRead["PARTIKODU"].ToString(),
                                                           int.Parse(sqlRead["LOTNO"].ToString()),
                                                           "",
                                                           FRKMIKTAR,
                                                           m_SIRANO, 0,
                                                           m_ADRESKODU, barkodTek, "000-000-00", "111-111-111", "ADRESLEME", GCTIPI, "NORMAL", 1, 0, barkodTek);
                                                }
                                            }
                                            else
                                            {
                                                // The ';' barcode case posts the positive difference
                                                // as an entry, with party and lot taken from the
                                                // count row.
                                                kaydedildi = AdresYerlesimKaydet("", "", "DINAMIK",
                                                    m_EVRAKSIRA,
                                                    tar,
                                                    DateTime.Now,
                                                    DateTime.Now,
                                                    int.Parse(m_sth_cari_kodu),
                                                    sqlRead["sto_kod"].ToString(),
                                                    sqlRead["PARTIKODU"].ToString(),
                                                    int.Parse(sqlRead["LOTNO"].ToString()),
                                                    "",
                                                    FRKMIKTAR,
                                                    m_SIRANO, 0,
                                                    m_ADRESKODU, barkodTek, "000-000-00", "111-111-111", "ADRESLEME", GCTIPI, "NORMAL", 1, 0, barkodTek);
                                            }
                                        }
                                        else
                                        {
                                            // The quantity is stored as a positive number, and the
                                            // 'C' type in GCTIPI carries the direction. The
                                            // balance query turns 'C' amounts negative.
                                            if (FRKMIKTAR < 0) FRKMIKTAR = -1 * FRKMIKTAR;

                                            kaydedildi = AdresYerlesimKaydet("", "", "DINAMIK",
                                                   m_EVRAKSIRA,
                                                   tar,
                                                   DateTime.Now,
                                                   DateTime.Now,
                                                   int.Parse(m_sth_cari_kodu),
                                                   sqlRead["sto_kod"].ToString(),
                                                   sqlRead["PARTIKODU"].ToString(),
                                                   int.Parse(sqlRead["LOTNO"].ToString()),
                                                   "",
                                                   FRKMIKTAR,
                                                   m_SIRANO, 0,
                                                   m_ADRESKODU, barkodTek, "000-000-00", "111-111-111", "ADRESLEME", GCTIPI, "NORMAL", 1, 0, barkodTek);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The count row stays AKTIF=1, so the next finalisation retries
                                // it.
                                kaydedildi = false;
                                MessageBox.Show(ex.Message, "Error");
                            }
                        }
                        else if (sqlRead["sto_detay_takip"].ToString() == "3")
                        {
                            // Serial-tracked stock: the counted quantity is posted as an entry
                            // with the serial number, and with no barcode, party or lot.
                            float DDPMIKTAR = 0;
                            DDPMIKTAR = float.Parse(sqlRead["DDPMIKTAR"].ToString().Replace(".", ","));

                            float FRKMIKTAR = 0;
                            FRKMIKTAR = DDPMIKTAR;

                            float SIRAVERILENMIKTAR = FRKMIKTAR;

                            string GCTIPI = "G";

                            kaydedildi = AdresYerlesimKaydet("", "", "DINAMIK",
                                   m_EVRAKSIRA,
                                   tar,
                                   DateTime.Now,
                                   DateTime.Now,
                                   int.Parse(m_sth_cari_kodu),
                                   sqlRead["sto_kod"].ToString(),
                                   "",
                                   0,
                                   sqlRead["SERINUMARASI"].ToString(),
                                   FRKMIKTAR,
                                   m_SIRANO, 0,
                                   m_ADRESKODU, "", "000-000-00", "111-111-111", "ADRESLEME", GCTIPI, "NORMAL", 1, 0, "");
                        }
                        // Runs after whichever branch was taken, including the zero-difference
                        // case. A failed post leaves the row active. An unrecognised
                        // sto_detay_takip value is deactivated without posting.
                        if (!kaydedildi) continue;
                        // Deactivates the count row by ID, so the caller's AKTIF=1 selection does
                        // not pick it up again. The ID comes from the caller's reader and is
                        // written into the SQL text.
                        Islemlerimiz.sqlCalistir("UPDATE MBTSAYIMLAR SET AKTIF=0 WHERE ID=" + ID, false, "", "");

                        // Only rows that reached the deactivation increase the line number.
                        m_SIRANO++;
                    }
                    sqlRead.Close();
                    connection.Close();
                }
                catch
                {
                    // Failures are swallowed without a message. Movements already inserted for
                    // this row stay, and the row is not deactivated.
                    connection.Close();
                }
            
        }

        /// <summary>
        /// Inserts one MBTADRESYERLESIM row from its arguments and reports whether the insert
        /// succeeded. Only SqlException yields false. Any other exception, such as one from opening
        /// the connection string, propagates to the caller.
        /// </summary>
        public bool AdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI,
                                        int EVRAKSIRA, DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO,
                                        string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR,
                                        int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA,
                                        string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE,
                                        int AKTIF, int KOLINO, string BARKODTEK)
        {
            bool retVal = false;

            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();

                // SET DATEFORMAT ymd runs in the same batch as the INSERT, so string dates in this
                // batch are read year-month-day. The DateTime values go in as typed parameters.
                string sqlCom = "SET DATEFORMAT ymd INSERT INTO [dbo].[MBTADRESYERLESIM]" +
                                        "([TERMINALNO]" +
                                        ",[KULLANICIADI]" +
                                        ",[EVRAKSERI]" +
                                        ",[EVRAKSIRA]" +
                                        ",[TARIH]" +
                                        ",[KAYITZAMANI]" +
                                        ",[GUNCELLEMEZAMANI]" +
                                        ",[DEPONO]" +
                                        ",[STOKKODU]" +
                                        ",[PARTIKODU]" +
                                        ",[LOTNO]" +
                                        ",[SERINUMARASI]" +
                                        ",[MIKTAR]" +
                                        ",[SIRANO]" +
                                        ",[BAGLISATIRID]" +
                                        ",[ADRESKODU]" +
                                        ",[OKUTULANBARKOD]" +
                                        ",[TAKIPNOANA]" +
                                        ",[TAKIPNO]" +
                                        ",[EVRAKTIPI]" +
                                        ",[GIRISCIKISTIPI]" +
                                        ",[NORMALIADE]" +
                                        ",[KOLINO]" +
                                        ",[AKTIF],[BARKODTEK])" +
                                  "VALUES" +
                                        "(@TERMINALNO" +
                                        ",@KULLANICIADI" +
                                        ",@EVRAKSERI" +
                                        ",@EVRAKSIRA" +
                                        ",@TARIH" +
                                        ",@KAYITZAMANI" +
                                        ",@GUNCELLEMEZAMANI" +
                                        ",@DEPONO" +
                                        ",@STOKKODU" +
                                        ",@PARTIKODU" +
                                        ",@LOTNO" +
                                        ",@SERINUMARASI" +
                                        ",@MIKTAR" +
                                        ",@SIRANO" +
                                        ",@BAGLISATIRID" +
                                        ",@ADRESKODU" +
                                        ",@OKUTULANBARKOD" +
                                        ",@TAKIPNOANA" +
                                        ",@TAKIPNO" +
                                        ",@EVRAKTIPI" +
                                        ",@GIRISCIKISTIPI" +
                                        ",@NORMALIADE" +
                                        ",@KOLINO" +
                                        ",@AKTIF,@BARKODTEK)";

                var sqlCommand = new SqlCommand(sqlCom, connection);
                sqlCommand.Parameters.AddWithValue("@TERMINALNO", TERMINALNO);
                sqlCommand.Parameters.AddWithValue("@KULLANICIADI", KULLANICIADI);
                sqlCommand.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI);
                sqlCommand.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                sqlCommand.Parameters.AddWithValue("@TARIH", TARIH);
                sqlCommand.Parameters.AddWithValue("@KAYITZAMANI", KAYITZAMANI);
                sqlCommand.Parameters.AddWithValue("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                sqlCommand.Parameters.AddWithValue("@DEPONO", DEPONO);

                sqlCommand.Parameters.AddWithValue("@STOKKODU", STOKKODU);
                sqlCommand.Parameters.AddWithValue("@PARTIKODU", PARTIKODU);
                sqlCommand.Parameters.AddWithValue("@LOTNO", LOTNO);
                sqlCommand.Parameters.AddWithValue("@SERINUMARASI", SERINUMARASI);
                // MIKTAR is a double here. The float quantities of the callers widen to double, so
                // small binary rounding differences can reach the column.
                sqlCommand.Parameters.AddWithValue("@MIKTAR", MIKTAR);
                sqlCommand.Parameters.AddWithValue("@SIRANO", SIRANO);
                sqlCommand.Parameters.AddWithValue("@BAGLISATIRID", BAGLISATIRID);
                sqlCommand.Parameters.AddWithValue("@ADRESKODU", ADRESKODU);

                sqlCommand.Parameters.AddWithValue("@OKUTULANBARKOD", OKUTULANBARKOD);
                sqlCommand.Parameters.AddWithValue("@TAKIPNOANA", TAKIPNOANA);
                sqlCommand.Parameters.AddWithValue("@TAKIPNO", TAKIPNO);
                sqlCommand.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI);
                sqlCommand.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                sqlCommand.Parameters.AddWithValue("@NORMALIADE", NORMALIADE);
                sqlCommand.Parameters.AddWithValue("@KOLINO", KOLINO);
                sqlCommand.Parameters.AddWithValue("@AKTIF", AKTIF);
                sqlCommand.Parameters.AddWithValue("@BARKODTEK", BARKODTEK);
                sqlCommand.ExecuteNonQuery();
                connection.Close();
                // retVal only becomes true after ExecuteNonQuery returned without throwing.
                retVal = true;

            }
            catch (SqlException)
            {
                // The failure is reported only through the return value. The SqlException message
                // is not shown.
                connection.Close();
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the next line number for a document, as the highest SIRANO of its ADRESLEME rows
        /// plus one. For example, a highest value of 4 gives 5. A document with no rows gives 0,
        /// because MAX returns NULL and that reads as empty text. Errors also give 0.
        /// </summary>
        public int AdresYerlesimSatirNo(string sth_evrakno_seri, int sth_evrakno_sira)
        {
            int SONUC = 0;

            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                // NOLOCK reads uncommitted rows, so two concurrent callers can compute the same
                // next number.
                string selectSQL = "SELECT MAX(SIRANO) as SIRANO FROM MBTADRESYERLESIM WITH (NOLOCK) WHERE EVRAKSERI=@EVRAKSERI and EVRAKSIRA=@EVRAKSIRA and EVRAKTIPI='ADRESLEME'";
                var sqlCmd = new SqlCommand(selectSQL, connection);
                sqlCmd.Parameters.AddWithValue("@EVRAKSERI", sth_evrakno_seri);
                sqlCmd.Parameters.AddWithValue("@EVRAKSIRA", sth_evrakno_sira.ToString());
                var sqlDataReader = sqlCmd.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    // MAX always returns one row, so this empty check is what separates "no rows"
                    // from a real value.
                    if (sqlDataReader["SIRANO"].ToString() != "")
                    {
                        SONUC = int.Parse(sqlDataReader["SIRANO"].ToString());
                        SONUC++;
                    }
                    else
                    {
                        SONUC = 0;
                    }
                }
                sqlDataReader.Close();
                connection.Close();
            }
            catch
            {
                SONUC = 0;
                connection.Close();
            }
            return SONUC;
        }
        /// <summary>
        /// Counts the ADRESLEME rows that already hold this barcode for this document series,
        /// number and depot. sayimKesinlestirAlt skips the insert of a single barcode when the
        /// count is not 0. Any error returns 0, which the caller reads as "not yet posted".
        /// </summary>
        public int BarkodTekSayilmismi(string DEPONO, string sth_evrakno_seri, int sth_evrakno_sira, string BARKODTEK)
        {
            int SONUC = 0;

            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                // COUNT(*) always yields exactly one row, so Read succeeds whenever the query
                // runs.
                string selectSQL = "SELECT COUNT(*) as SONUC FROM MBTADRESYERLESIM WITH (NOLOCK) WHERE EVRAKSERI=@EVRAKSERI and EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI='ADRESLEME' AND BARKODTEK=@BARKODTEK AND DEPONO=@DEPONO";

                var sqlCmd = new SqlCommand(selectSQL, connection);
                sqlCmd.Parameters.AddWithValue("@EVRAKSERI", sth_evrakno_seri);
                sqlCmd.Parameters.AddWithValue("@EVRAKSIRA", sth_evrakno_sira.ToString());
                sqlCmd.Parameters.AddWithValue("@BARKODTEK", BARKODTEK);
                sqlCmd.Parameters.AddWithValue("@DEPONO", DEPONO);
                var sqlDataReader = sqlCmd.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    if (sqlDataReader["SONUC"].ToString() != "")
                    {
                        SONUC = int.Parse(sqlDataReader["SONUC"].ToString());
                    }
                    else
                    {
                        SONUC = 0;
                    }
                }
                sqlDataReader.Close();
                connection.Close();
            }
            catch
            {
                SONUC = 0;
                connection.Close();
            }
            return SONUC;
        }

        /// <summary>
        /// Undoes a finalisation. It deletes the DINAMIK ADRESLEME movements of the depot dated
        /// exactly at midnight of the chosen date whose stock and address are those of a row of this
        /// count number with that date (the movements carry no count number, so those of another
        /// count of the same day stay), then reactivates those count rows. Both steps match TARIH
        /// exactly, so rows whose date carries a time of day are not affected.
        /// </summary>
        private void btnSayimiGeriAl_Click(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0) return;
            string depoNo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            // Items hold the ToString results added in frmSayimDuzeltme_Load, so depoNo is never
            // null here. The empty-text check is the one that can stop the undo.
            if (depoNo == null) return;
            if (depoNo == "") return;

            // Cancel is the default button, so pressing Enter does not delete anything. The result
            // is compared through its enum name text.
            if (MessageBox.Show("Dikkat Kaydedilen Sayım Verileri Silinecek ve Sayım Tekrar Aktarılmamış Yaplacaktır.\nOnaylıyor msunuz?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
            {
                // Single quotes are doubled because the count number is placed inside quoted
                // literals in the SQL text below.
                string sayimNo = txtSayimNo.Text.Replace("'", "''");
                // Matches movements through the count rows by depot, date, stock code and address
                // only. A movement posted for the same stock and address by another finalisation
                // on the same day, in a different count, is also deleted.
                string sql = "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='DINAMIK' AND DEPONO='" + depoNo + "' AND EVRAKTIPI='ADRESLEME' AND TARIH='"+ string.Format("{0:yyyy-MM-dd 00:00:00}", dtKesinlestirmTarihi.Value) + "'" +
                             " AND EXISTS (SELECT 1 FROM MBTSAYIMLAR S WHERE S.EVRAKSIRA='" + sayimNo + "' AND S.DEPONO=MBTADRESYERLESIM.DEPONO AND S.TARIH=MBTADRESYERLESIM.TARIH AND S.STOKKODU=MBTADRESYERLESIM.STOKKODU AND S.ADRESKODU=MBTADRESYERLESIM.ADRESKODU)";
                Islemler.SQLCalistir(sql, 0);
                // Reactivates every count row of this number, depot and date, including rows that
                // had stayed active after a failed post. The next finalisation will then process
                // all of them.
                sql = "UPDATE MBTSAYIMLAR SET AKTIF=1 WHERE DEPONO='" + depoNo + "' AND EVRAKSIRA='" + sayimNo + "' AND TARIH='" + string.Format("{0:yyyy-MM-dd 00:00:00}", dtKesinlestirmTarihi.Value) + "'";
                Islemler.SQLCalistir(sql, 0);
                MessageBox.Show("İşlemler Tamamlandı");
                // Reloads the grid with the same query as btnSorgula_Click, so the reactivated
                // rows are shown with AKTIF 1.
                raporla("SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@EVRAKSIRA AND DEPONO=@DEPONO ORDER BY ID DESC",
                        new SqlParameter("@EVRAKSIRA", txtSayimNo.Text),
                        new SqlParameter("@DEPONO", depoNo));
            }
        }

    }
}
