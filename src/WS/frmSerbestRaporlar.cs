/*
 * Lets the user pick a document type, then a saved report of that type, runs the report's stored
 * SQL into a DevExpress grid with group summaries, and exports, previews or prints the grid or
 * opens saved report layouts. Control runs as a chain of combo events: choosing a type fills the
 * report list by calling kayitliRaporlar, and choosing a report fills the design list by calling
 * kayitliRaporDizaynlari. raporla is the only method that writes raporSQLCumlesi, and the designer
 * button reads it, so Raporla must run before Rapor Tasarla does anything. Every query reads the
 * connection string from frmServerGiris.connString.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using VallaRo;

namespace WS
{
    public partial class frmSerbestRaporlar : Form
    {
        /// <summary>
        /// Holds the RAPORKODU text of the last report that raporla found, which is the SQL it ran.
        /// It is assigned only when a matching row is read, so a run with no match keeps the
        /// earlier value.
        /// </summary>
        string raporSQLCumlesi = "";

        public frmSerbestRaporlar()
        {
            InitializeComponent();
        }

        private void frmSerbestRaporlar_Load(object sender, EventArgs e)
        {
            // Moving from no selection to index 0 raises SelectedIndexChanged, which already loads
            // the report list; the two calls after it load both lists once more.
            cmbEvrakTipleri.SelectedIndex = 0;
            kayitliRaporlar();
            kayitliRaporDizaynlari();
        }

        /// <summary>
        /// Fills the design combo with the templates whose RAPORKODU equals the selected report's
        /// text. Any error is swallowed, leaving the combo as it was or partly filled.
        /// </summary>
        private void kayitliRaporDizaynlari()
        {
            SqlConnection con = new SqlConnection(frmServerGiris.connString);
            try
            {
                con.Open();
                string sql = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE RAPORKODU=@raporKodu ORDER BY ID ASC";
                SqlCommand cmd = new SqlCommand(sql, con);
                // The text is the RAPORADI value that kayitliRaporlar put in the list, or empty
                // when no report is selected.
                cmd.Parameters.AddWithValue("@raporKodu", cmbKayitliRaporlar.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                cmbKayitliDizaynlar.Items.Clear();
                while (dr.Read())
                {
                    // Each entry is "DOSYAADI;ID", for example "Liste;12". btnRaporDizayndaGor
                    // splits it on ';' to get the ID back.
                    cmbKayitliDizaynlar.Items.Add(dr["DOSYAADI"].ToString() + ";" + dr["ID"].ToString());
                }
                dr.Close(); con.Close();
                // With no rows the combo is left empty and unselected, and Dizaynda Gör then
                // returns at once.
                if(cmbKayitliDizaynlar.Items.Count>0)
                {
                    cmbKayitliDizaynlar.SelectedIndex = 0;
                }
            }
            catch
            {
                con.Close();
            }
        }

        /// <summary>
        /// Lists the report names stored for the selected document type, sorted by name. Errors are
        /// swallowed like the design loader.
        /// </summary>
        private void kayitliRaporlar()
        {
            SqlConnection con = new SqlConnection(frmServerGiris.connString);
            try
            {
                con.Open();
                string sql = "SET DATEFORMAT ymd SELECT RAPORADI FROM MBTSERBESTRAPORLAR WHERE EVRAKTIPI=@evrakTipi ORDER BY RAPORADI ASC";
                SqlCommand cmd = new SqlCommand(sql, con);
                // An index of -1 would throw here and land in the silent catch; Load sets index 0
                // before this method first runs.
                cmd.Parameters.AddWithValue("@evrakTipi", cmbEvrakTipleri.Items[cmbEvrakTipleri.SelectedIndex].ToString());
                SqlDataReader dr = cmd.ExecuteReader();
                cmbKayitliRaporlar.Items.Clear();
                while (dr.Read())
                {
                    cmbKayitliRaporlar.Items.Add(dr["RAPORADI"].ToString());
                }
                dr.Close(); con.Close();
                if (cmbKayitliRaporlar.Items.Count > 0)
                {
                    // Selecting the first report raises cmbKayitliRaporlar_SelectedIndexChanged,
                    // which reloads the designs. When the type has no reports this is skipped, so
                    // the design list keeps its previous entries.
                    cmbKayitliRaporlar.SelectedIndex = 0;
                }
            }
            catch
            {
                con.Close();
            }
        }

        private void btnCalistir_Click(object sender, EventArgs e)
        {
            raporla();
        }

        private void cmbKayitliRaporlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            kayitliRaporDizaynlari();
        }

        /// <summary>
        /// Same pattern as the other export buttons: ask for a path and write the grid's current
        /// view, with its grouping and summaries, in the chosen format. Cancel or an empty name
        /// writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToPdf(dlg.FileName);
                }
            }
        }

        private void cmbEvrakTipleri_SelectedIndexChanged(object sender, EventArgs e)
        {
            kayitliRaporlar();
        }

        /// <summary>
        /// Writes the grid as comma-separated text.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToCsv(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the grid as RTF.
        /// </summary>
        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToRtf(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the older Excel format.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToXls(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the newer Excel format.
        /// </summary>
        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToXlsx(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the grid as an HTML page.
        /// </summary>
        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "HTML Dosyası (*.html)|*.html";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToHtml(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the grid as plain text.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    gridControl1.ExportToText(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the report's SQL and summary definition by name, builds the group summaries, runs
        /// the SQL and binds its first result table to the grid.
        /// </summary>
        private void raporla()
        {
            // Any exception in this method is reported by the catch below, so a failed query or a
            // malformed summary definition shows a message and leaves the grid empty.
            DataSet ds = new DataSet();
            ds.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            // Columns from the previous run are dropped so the new table's columns replace them.
            gridView1.Columns.Clear();
            gridControl1.DefaultView.PopulateColumns();
            gridControl1.DataSource = null;
            SqlConnection con = new SqlConnection(frmServerGiris.connString);
            try
            {
                con.Open();
                string sql = "SET DATEFORMAT ymd SELECT RAPORKODU,ALTBILGI FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@raporAdi";
                SqlCommand cmd = new SqlCommand(sql, con);
                // The name must match exactly. With no match raporKodu stays empty, and the
                // adapter below fails on an empty command, which reaches the catch.
                cmd.Parameters.AddWithValue("@raporAdi", cmbKayitliRaporlar.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                string raporKodu = "", Altbilgi = "";
                if (dr.Read())
                {
                    raporKodu = dr["RAPORKODU"].ToString();
                    Altbilgi = dr["ALTBILGI"].ToString();
                    raporSQLCumlesi = raporKodu;
                }
                dr.Close();
                gridView1.GroupSummary.Clear();
                // Blank or very short ALTBILGI values, up to two characters after trimming, add no
                // summaries.
                if (Altbilgi.Trim().Length > 2)
                {
                    // ALTBILGI holds entries separated by '|', each as "table.column;KIND;label",
                    // e.g. "T.TUTAR;SUM;Toplam" gives a Sum summary on column TUTAR shown as
                    // "Toplam = {0:c2}". Each entry needs at least two ';' parts and the first
                    // part at least one '.', otherwise indexing throws and the catch ends the
                    // whole run with a message.
                    string[] liste = Altbilgi.Split('|');
                    foreach (var item in liste)
                    {
                        string[] ann = item.Split(';');
                        string[] kolon = ann[0].Split('.');
                        // Kinds are compared exactly and case-sensitively. An entry whose kind is
                        // not one of the five is skipped without a message.
                        if (ann[1] == "SUM")
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem s = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            s.FieldName = kolon[1];
                            s.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            // c2 formats as currency with two decimals in the current culture.
                            // COUNT below uses a plain {0} because a row count is not money.
                            s.DisplayFormat = ann[2] + " = {0:c2}";
                            // Columns were cleared above, so this lookup can find no column. The
                            // loop after binding sets the footer column again.
                            s.ShowInGroupColumnFooter = gridView1.Columns[kolon[1]];
                            s.Tag = ann[2];
                            // Summaries are added to the collection, which is cleared above
                            // before each run, so a report run again starts from an empty set.
                            gridView1.GroupSummary.Add(s);
                        }
                        else if (ann[1] == "COUNT")
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem s = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            s.FieldName = kolon[1];
                            s.SummaryType = DevExpress.Data.SummaryItemType.Count;
                            s.DisplayFormat = ann[2] + " = {0}";
                            s.ShowInGroupColumnFooter = gridView1.Columns[kolon[1]];
                            s.Tag = ann[2];
                            gridView1.GroupSummary.Add(s);
                        }
                        else if (ann[1] == "MAX")
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem s = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            s.FieldName = kolon[1];
                            s.SummaryType = DevExpress.Data.SummaryItemType.Max;
                            s.DisplayFormat = ann[2] + " = {0:c2}";
                            s.ShowInGroupColumnFooter = gridView1.Columns[kolon[1]];
                            s.Tag = ann[2];
                            gridView1.GroupSummary.Add(s);
                        }
                        else if (ann[1] == "MIN")
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem s = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            s.FieldName = kolon[1];
                            s.SummaryType = DevExpress.Data.SummaryItemType.Min;
                            s.DisplayFormat = ann[2] + " = {0:c2}";
                            s.ShowInGroupColumnFooter = gridView1.Columns[kolon[1]];
                            s.Tag = ann[2];
                            gridView1.GroupSummary.Add(s);
                        }
                        else if (ann[1] == "AVG")
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem s = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            s.FieldName = kolon[1];
                            s.SummaryType = DevExpress.Data.SummaryItemType.Average;
                            s.DisplayFormat = ann[2] + " = {0:c2}";
                            s.ShowInGroupColumnFooter = gridView1.Columns[kolon[1]];
                            s.Tag = ann[2];
                            gridView1.GroupSummary.Add(s);
                        }
                    }
                }
                // The stored RAPORKODU text runs as the command on the same open connection. A
                // CommandTimeout of 0 lets a long report run without a time limit.
                SqlDataAdapter da = new SqlDataAdapter(raporKodu, con); da.SelectCommand.CommandTimeout = 0;
                da.Fill(ds);
                // Group footers are shown for both expanded and collapsed groups, so the summaries
                // stay visible.
                gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridView1.Columns.Clear();
                gridControl1.DefaultView.PopulateColumns();
                gridControl1.DataSource = null;
                // Only the first result set is shown. A query that returns no result set makes
                // Tables[0] throw into the catch.
                gridControl1.DataSource = ds.Tables[0];
                // Now that the columns have been rebuilt from the new table, each summary is
                // attached to the footer of the column named by its FieldName.
                foreach (DevExpress.XtraGrid.GridGroupSummaryItem item in gridView1.GroupSummary)
                {
                    item.ShowInGroupColumnFooter = gridView1.Columns[item.FieldName];
                }
                con.Dispose(); con.Close();
            }
            catch (Exception ex)
            {
                con.Close();
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            // The check runs before any print call, so a missing printing library gives a message
            // instead of an exception.
            if (!grid.IsPrintingAvailable) { MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error"); return; }

            // Opens the Preview window.
            grid.ShowPrintPreview();
        }

        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            // Same guard as the preview, then the grid is sent straight to the default printer
            // with no dialog.
            if (!grid.IsPrintingAvailable) { MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error"); return; }

            grid.Print();
        }

        #region RaporDizaynı
        /// <summary>
        /// Runs any SQL text into a table named "Dt". On error it returns the DataSet with no
        /// tables and shows no message.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection con = new SqlConnection(frmServerGiris.connString);
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(sql, con);
                da.Fill(ds, "Dt");
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return ds;
        }

        /// <summary>
        /// Opens the chosen saved design in a preview. For "Liste;12" the split gives
        /// ["Liste","12"] and id becomes "12". Any other number of ';' parts leaves id empty and
        /// nothing opens.
        /// </summary>
        private void btnRaporDizayndaGor_Click(object sender, EventArgs e)
        {
            if(cmbKayitliDizaynlar.Text=="")
            {
                return;
            }
            Default dizaynRaporu;
            string id = "";
            string[] ss = cmbKayitliDizaynlar.Text.Split(';');
            if(ss.Length==2)
            {
                id = ss[1];
            }
            if (id != "")
            {
                SqlConnection con = new SqlConnection(frmServerGiris.connString);
                con.Open();
                string sql = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE ID=@id";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    dizaynRaporu = new Default();
                    dizaynRaporu.DisplayName = dr["DOSYAADI"].ToString();
                    dizaynRaporu.Name = dr["DOSYAADI"].ToString();
                    // The layout is loaded from the path stored in DOSYAYOLU, and the file name is
                    // used only as the display name.
                    dizaynRaporu.LoadLayout(dr["DOSYAYOLU"].ToString());
                    // The template's own SQL is filled by DataSetDondur on a separate connection,
                    // as this one is still busy with the open reader.
                    dizaynRaporu.DataSource = DataSetDondur((dr["SORGUCUMLESI"].ToString()));
                    dizaynRaporu.ShowPreview();
                }
                dr.Close();
                con.Close();
            }
        }
        #endregion

        /// <summary>
        /// Opens the report designer on the data of the last run report, re-running its SQL through
        /// DataSetDondur. The designer shows the property grid and report explorer panels.
        /// </summary>
        private void btnSerbestSorguDizayn_Click(object sender, EventArgs e)
        {
            if (raporSQLCumlesi == "") return;
            Default r = new Default();
            r.DisplayName = "SerbestRapor";
            r.Name = "SerbestRapor";
            r.DataSource = DataSetDondur(raporSQLCumlesi);
            r.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.PropertyGrid | DevExpress.XtraReports.UserDesigner.DesignDockPanelType.ReportExplorer);
        }

    }
}
