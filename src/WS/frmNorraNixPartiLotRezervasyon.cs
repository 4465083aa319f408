/*
 * Lists the stock lots held at each address in depot 191, lets the user type a reservation code
 * per row, and writes it to MBTPARTILOTREZERVASYON. The filter boxes feed btnGoster_Click, which
 * builds one SQL query, runs a sync pass over its rows, keeps the query in sqlSorgumuz, and then
 * hands it to raporla to bind the grid. Editing a grid cell fires satirKaydet, which saves the row
 * and calls btnGoster_Click again, so every save ends in a full reload. Shared state is static:
 * frmServerGiris.connString for every connection, the frmRehberGenel fields for lookups, and
 * sqlSorgumuz for frmSorguGoster.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace WS
{
    public partial class frmNorraNixPartiLotRezervasyon : Form
    {
        public frmNorraNixPartiLotRezervasyon()
        {
            // Wires every handler named in the designer part, including gridView1.CellValueChanged
            // to satirKaydet and the filter boxes' KeyDown handlers, so none of them fire until
            // this has run.
            InitializeComponent();
        }

        private void frmNorraNixPartiLotRezervasyon_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the given SELECT and binds its first result table to the grid. The grid is unbound
        /// before the try, so if opening, filling or binding throws, the exception is swallowed and
        /// the grid stays empty rather than showing stale rows.
        /// </summary>
        private void raporla(string sqlSorguRapor)
        {
            DataSet dtSet = new DataSet();
            dtSet.Clear();
           

            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);

            try
            {
                conn.Open();
                SqlDataAdapter dataAdapter_SIPARISLER = new SqlDataAdapter(sqlSorguRapor, conn);
                // A timeout of 0 makes the adapter wait without limit, so a slow report never
                // times out on the client.
                dataAdapter_SIPARISLER.SelectCommand.CommandTimeout = 0;

                dataAdapter_SIPARISLER.Fill(dtSet);




                // Keeps group footers visible so the group summaries defined on the view (counts
                // and the MIKTAR sum under the UT column) show whenever the user groups by a
                // column.
                gridView1.GroupFooterShowMode
                    = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                
                this.gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                // Clearing DataSource before assigning the new table makes the grid rebuild from
                // the new table.
                gridControl1.DataSource = null;
                gridControl1.DataSource = dtSet.Tables[0];


                conn.Dispose();
                conn.Close();

            }
            catch
            {
                
                conn.Close();
            }
        }

        /// <summary>
        /// Each export button follows the same pattern: a SaveFileDialog limited to one extension,
        /// and on OK with a non-empty name, the DevExpress export method for that format writes the
        /// grid as shown. Cancelling the dialog writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "PDF Dosyası (*.pdf)|*.pdf";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {

                    gridControl1.ExportToPdf(dosyaac.FileName);


                }
               
            }
        }

       
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "CSV Dosyası (*.csv)|*.csv";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {

                    // Writes the grid's current rows as comma-separated text to the chosen path.
                    gridControl1.ExportToCsv(dosyaac.FileName);


                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "RTF Dosyası (*.rtf)|*.rtf";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {

                    gridControl1.ExportToRtf(dosyaac.FileName);


                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "Excel Dosyası (*.xls)|*.xls";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {
                    // The .xls and .xlsx buttons differ only in the filter and in ExportToXls
                    // versus ExportToXlsx.
                    gridControl1.ExportToXls(dosyaac.FileName);
                }
            }

        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {
                    gridControl1.ExportToXlsx(dosyaac.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "HTML Dosyası (*.html)|*.html";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {

                    gridControl1.ExportToHtml(dosyaac.FileName);


                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosyaac = new SaveFileDialog();
            dosyaac.Filter = "TXT Dosyası (*.txt)|*.txt";

            if (dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dosyaac.FileName != "")
                {

                    // Writes a plain-text rendering of the grid to the chosen path.
                    gridControl1.ExportToText(dosyaac.FileName);


                }
            }
        }

        /// <summary>
        /// Converts any object to a decimal by parsing its string form with the current culture.
        /// Any failure, including a null argument whose ToString throws, gives 0. For example,
        /// "abc" returns 0.
        /// </summary>
        private decimal degerDondur(object deger)
        {
            decimal sonuc = new decimal(0);
            try
            {
                sonuc = decimal.Parse(deger.ToString());
            }
            catch
            {
                sonuc = new decimal(0);
            }
            return sonuc;
        }

        /// <summary>
        /// Returns true when at least one reservation row in depot 191 matches all six keys
        /// exactly. A null key is sent as an empty string. Any exception, including a failed
        /// connection, leaves the result false, so false means either no match or an error.
        /// </summary>
        public bool PartiLotRezervasyonVarmi(string stokKodu,string partiKodu,string lotNo,string musteriKodu,string adresKodu,string rezerveKodu)
        {
            bool varMi = false;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);

            try
            {
                conn.Open();

                String sorgu = "SELECT COUNT(*) AS SONUC " +
                               " FROM MBTPARTILOTREZERVASYON " +
                               " WHERE DEPONO=191 " +
                               " AND MUSTERIKODU=@musteriKodu" +
                               " AND STOKKODU=@stokKodu" +
                               " AND PARTIKODU=@partiKodu " +
                               " AND LOTNO=@lotNo" +
                               " AND ADRESKODU=@adresKodu and REZERVEKODU=@rezerveKodu";

                SqlCommand command = new SqlCommand(sorgu, conn);
                command.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                command.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                command.Parameters.AddWithValue("@partiKodu", partiKodu ?? "");
                command.Parameters.AddWithValue("@lotNo", lotNo ?? "");
                command.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                command.Parameters.AddWithValue("@rezerveKodu", rezerveKodu ?? "");
                SqlDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {

                    // COUNT(*) always returns one row, so Read succeeds whenever the query runs.
                    // The count is parsed from its string form.
                    int count = int.Parse(reader["SONUC"].ToString());

                    if (count > 0)
                        varMi = true;

                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }

            return varMi;


        }

        /// <summary>
        /// Saves the focused row after a cell edit. In the designer, REZERVEKODU is the only column
        /// that allows editing, so in practice this runs after a reservation code change. Edits
        /// reported for the ADRESKODU column are ignored.
        /// </summary>
        private void satirKaydet(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (e.Column != gridColumnADRESKODU)
            {
                String adresKodu, rezerveKodu, stokKodu, partiKodu, lotNo, musteriKodu, id;
                adresKodu = "";
                rezerveKodu = "";
                stokKodu = "";
                partiKodu = "";
                lotNo = "0";
                musteriKodu = "";
                id = "";

                // The row is read by FocusedRowHandle, not e.RowHandle, so the values come from
                // whichever row has focus when the event fires.
                int focusRow = gridView1.FocusedRowHandle;

                try
                {
                   

                    // An empty cell in a DataTable-bound grid comes back as DBNull, whose ToString
                    // is an empty string. A null value instead throws here and is swallowed by the
                    // outer empty catch, so nothing is saved and no message is shown.
                    adresKodu = gridView1.GetRowCellValue(focusRow, gridColumnADRESKODU).ToString();
                    rezerveKodu = gridView1.GetRowCellValue(focusRow, gridColumnREZERVEKODU).ToString();
                    stokKodu = gridView1.GetRowCellValue(focusRow, gridColumnSTOKKODU).ToString();
                    partiKodu = gridView1.GetRowCellValue(focusRow, gridColumnPARTKODU).ToString();
                    lotNo = gridView1.GetRowCellValue(focusRow, gridColumnLOTNO).ToString();
                    musteriKodu = gridView1.GetRowCellValue(focusRow, gridColumnMUSTERIKODU).ToString();
                    id = gridView1.GetRowCellValue(focusRow, gridColumnID).ToString();




                    SqlConnection conn = new SqlConnection(frmServerGiris.connString);

                    try
                    {
                        conn.Open();


                        String sorgu = "";
                        String sqlSorgu1 = "UPDATE MBTPARTILOTREZERVASYON SET REZERVEKODU=@rezerveKodu WHERE ID=@id";
                        String sqlSorgu2 = "INSERT INTO MBTPARTILOTREZERVASYON (DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,MUSTERIKODU,REZERVEKODU) VALUES (191,@adresKodu,@stokKodu,@partiKodu,@lotNo,@musteriKodu,@rezerveKodu)";

                        // The statement is chosen by the row state. A row with an ID already has a
                        // reservation record, so it is updated in place by ID. A row without an ID
                        // and without a code runs a harmless SELECT GETDATE(), so no empty record
                        // is created. Otherwise a new record is inserted for depot 191.
                        if (id != "")
                        {
                            sorgu = sqlSorgu1;
                        }
                        else
                        {
                            if (rezerveKodu == "")
                            {
                                sorgu = "SELECT GETDATE()";
                            }
                            else
                                sorgu = sqlSorgu2;
                        }




                        SqlCommand command = new SqlCommand(sorgu, conn);
                        // All seven parameters are added whatever statement was chosen, so the
                        // command text can change without touching this list.
                        command.Parameters.AddWithValue("@rezerveKodu", rezerveKodu);
                        command.Parameters.AddWithValue("@adresKodu", adresKodu);
                        command.Parameters.AddWithValue("@stokKodu", stokKodu);
                        command.Parameters.AddWithValue("@partiKodu", partiKodu);
                        command.Parameters.AddWithValue("@musteriKodu", musteriKodu);
                        command.Parameters.AddWithValue("@lotNo", lotNo);
                        command.Parameters.AddWithValue("@id", id);
                        command.ExecuteNonQuery();
                        conn.Close();


                        // Reloads the whole grid and reruns the sync pass, so the new ID appears
                        // on an inserted row. Focus and scroll position are lost on every save.
                        btnGoster_Click(sender, e);


                    }
                    catch (Exception ex)
                    {
                        // Database errors here are shown to the user. Errors while reading the
                        // cells are caught silently by the outer handler.
                        conn.Close();
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                catch
                {
                }
            }
        }

        private void gridControl1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        /// <summary>
        /// Checks that the DevExpress printing library can be loaded before opening the preview.
        /// Without it, a message is shown and nothing else happens.
        /// </summary>
        void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }

            grid.ShowPrintPreview();
        }

        /// <summary>
        /// Same availability check as the preview, then sends the grid straight to the default
        /// print path.
        /// </summary>
        void PrintGrid(DevExpress.XtraGrid.GridControl grid)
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

        /// <summary>
        /// Adds a row inside the focused group of a grouped view. The new row copies the grouped
        /// column values of the focused group's first data row. For example, with a view grouped by
        /// STOKKODU and PARTIKODU and focus on group A / P1, the new row gets STOKKODU=A and
        /// PARTIKODU=P1, so it sorts into that same group.
        /// </summary>
        private void addNewRowInGroupMode(GridView View)
        {


            // The focused handle may be a group row. This maps it to a real data row so its
            // grouped cell values can be read.
            int dataRowHandle = View.GetDataRowHandleByGroupRowHandle(View.FocusedRowHandle);
            object[] groupValues = null;
            int groupCount = View.GroupedColumns.Count;
            if (groupCount > 0)
            {
                groupValues = new object[groupCount];
                for (int i = 0; i < groupCount; i++)
                {
                    // Store group row values in an array.
                    groupValues[i] = View.GetRowCellValue(dataRowHandle, View.GroupedColumns[i]);
                }
            }
            // Add a new row.
            View.AddNewRow();
            // Obtain the handle of the new row.
            int newRowHandle = View.FocusedRowHandle;
            // The row object is kept because setting group values and posting the row can move it
            // to a new position, which changes its handle.
            object newRow = View.GetRow(newRowHandle);
            if (groupCount > 0)
            {
                // Set group values for the new row.
                for (int i = 0; i < groupCount; i++)
                {
                    View.SetRowCellValue(newRowHandle, View.GroupedColumns[i], groupValues[i]);
                }
            }
            // Update and post changes to the new row.
            View.UpdateCurrentRow();
            // Finds the posted row by object equality after regrouping and focuses it, so the user
            // stays on the row just added.
            for (int i = 0; i < View.DataRowCount; i++)
            {
                // Identify the new empty row added in the current group.
                if (View.GetRow(i).Equals(newRow))
                {
                    // Focus this row.
                    View.FocusedRowHandle = i;
                    break;
                }
            }

        }

       
        /// <summary>
        /// Rebuilds the report from the filters. An empty record-count box stops the refresh before
        /// any query runs.
        /// </summary>
        private void btnGoster_Click(object sender, EventArgs e)
        {
            String sqlSorgu = "";

            String extraSqlWhere = "";

            if (txtKayitSayisi.Text == "")
                return;
            // Quotes are doubled before the text is put into the SQL. For example, stock code AB'C
            // becomes AND X.sth_stok_kod='AB''C'. The first clause uses = and the later ones
            // append. A lot number of 0 (the box's default) or an empty box adds no lot filter.
            if (txtStokKodu.Text != "")
                extraSqlWhere = " AND X.sth_stok_kod='"+txtStokKodu.Text.Replace("'", "''")+"'";
            if (txtPartiKodu.Text != "")
                extraSqlWhere += " AND pl_partikodu='" + txtPartiKodu.Text.Replace("'", "''") + "'";
            if (txtLotNo.Text != "" && txtLotNo.Text!="0")
                extraSqlWhere += " AND pl_lotno='" + txtLotNo.Text.Replace("'", "''") + "'";

                 

            // Subquery X keeps each stock/parti/lot combination whose total inventory in depot 191
            // is above 0.001. Only lots with a matching lot record and an active address record in
            // depot 191 pass the inner joins. Reservations are left-joined on address and depot
            // alone, so an address with two reservation rows shows up twice. ADRESTEKIMIKTAR is
            // the signed sum of address movements: rows with GIRISCIKISTIPI 'C' count negative.
            // For example, 10 in and 4 of type C give 6.
            sqlSorgu = "SELECT " +
             "       AK.ID, " +
             "       AK.REZERVEKODU, " +
             "       pl_kod10, " +
             "       X.sth_stok_kod AS [STOKKODU], " +
             "       sto_isim AS [STOKADI], " +
             "       pl_partikodu AS [PARTIKODU], " +
             "       pl_lotno AS [LOTNO], " +
             "       AY.ADRESKODU, " +
             "       pl_aciklama AS [ACIKLAMA], " +
             "       pl_son_kullanim_tar AS [SKT], " +
             "       pl_uretim_tar AS [UT], " +
             "       X.sth_miktar AS [MIKTAR], " +
             "     ADRESTEKIMIKTAR= SUM(  " +
                     "        CASE " +
                        "       WHEN AY.GIRISCIKISTIPI='C' " +
                        "       THEN -1 * AY.MIKTAR " +
                        "       ELSE AY.MIKTAR " +
                        "   END " +
                     "), " +
             "       Ulke AS [ULKE], " +
             "       Musteri_Kodu AS MUSTERIKODU, " +
             "       sto_anagrup_kod AS ANAGRUP, " +
             "       sto_altgrup_kod AS ALTGRUP, " +
             "       sto_kategori_kodu AS KATEGORI " +

             " FROM " +
                  "   ( " +
                  "   select BSRVW_ENVANTER.sth_stok_kod, BSRVW_ENVANTER.sth_parti_kodu,  " +
              "	BSRVW_ENVANTER.sth_lot_no,SUM(BSRVW_ENVANTER.sth_miktar) AS  sth_miktar " +
               "  FROM BSRVW_ENVANTER WITH(NOLOCK) WHERE depo = 191   " +
               "  GROUP BY sth_stok_kod,sth_parti_kodu,sth_lot_no   " +
               " HAVING SUM(BSRVW_ENVANTER.sth_miktar) > 0.001) AS  X   " +
              "	inner join STOKLAR  WITH(NOLOCK) on STOKLAR.sto_kod=X.sth_stok_kod  " +
              "	inner join PARTILOT WITH(NOLOCK) on PARTILOT.pl_partikodu=X.sth_parti_kodu and pl_lotno=X.sth_lot_no and pl_stokkodu=X.sth_stok_kod  " +
              "	left join PARTILOT_USER WITH(NOLOCK)on Record_uid = pl_Guid   " +
              "	inner join MBTADRESYERLESIM AY WITH(NOLOCK) on AY.STOKKODU = PARTILOT.pl_stokkodu AND AY.PARTIKODU = PARTILOT.pl_partikodu " +
              "	AND AY.LOTNO = PARTILOT.pl_lotno AND AY.AKTIF = 1 AND AY.DEPONO = 191  " +
              "left join MBTPARTILOTREZERVASYON AK WITH(NOLOCK) on AK.ADRESKODU = AY.ADRESKODU AND AK.DEPONO = AY.DEPONO " +
              "WHERE 1=1   "+ extraSqlWhere+" ";


       

        // The GROUP BY lists every non-aggregated column of the select list. The HAVING repeats
        // the signed sum so that only addresses with a positive net quantity are listed. For
        // example, 5 in and 5 of type C give 0, and that address is dropped.
        sqlSorgu += "  GROUP BY " +
             "         AK.ID,   " +
             "         AK.REZERVEKODU," +
             "         pl_kod10," +
             "         X.sth_stok_kod," +
             "         STOKLAR.sto_isim," +
             "         PARTILOT.pl_partikodu," +
             "         PARTILOT.pl_lotno," +
             "         AY.ADRESKODU," +
             "         pl_aciklama," +
             "         pl_son_kullanim_tar," +
             "         pl_uretim_tar," +
             "         X.sth_miktar," +
            "         PARTILOT_USER.Ulke," +
             "         PARTILOT_USER.Musteri_Kodu," +
             "         sto_anagrup_kod," +
             "         sto_altgrup_kod," +
             "         sto_kategori_kodu" +
                           //  Stok Kodu; Parti; Lot; Adres toplami
             " HAVING " +
             "SUM(" +
             "    CASE " +
             "        WHEN AY.GIRISCIKISTIPI='C' " +
             "        THEN -1 * AY.MIKTAR " +
             "        ELSE AY.MIKTAR " +
             "    END" +
             ") > 0";


        // Stored before execution so the Sorgu Göster button can display the exact text that was
        // run, even if the run then fails.
        sqlSorgumuz = sqlSorgu;
              SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();

                SqlCommand command = new SqlCommand(sqlSorgu, conn);
                SqlDataReader reader = command.ExecuteReader();


                // A sync pass runs over every result row before the grid is filled, and it issues
                // one extra statement per row through SistemIslemleri.sqlCalistir.
                while (reader.Read())
                {
                    String adresKodu = reader["ADRESKODU"].ToString();
                    String rezerveKodu = reader["REZERVEKODU"].ToString();
                    String id = reader["pl_kod10"].ToString();
                    String stokKodu = reader["STOKKODU"].ToString();
                    String partiKodu = reader["PARTIKODU"].ToString();
                    String lotNo =      reader["LOTNO"].ToString();
                    String musteriKodu = reader["MUSTERIKODU"].ToString();

                        // In this branch the code is empty. If an empty-code reservation already
                        // matches all keys, the UPDATE rewrites it with the same empty code.
                        // Otherwise the inner empty check picks SELECT GETDATE(), so this branch
                        // never inserts a row.
                        if (rezerveKodu == "")
                        {
                            String sorgu = "";
                            String sqlSorgu1 = "UPDATE MBTPARTILOTREZERVASYON SET REZERVEKODU='"+rezerveKodu.Replace("'", "''")+"' WHERE ADRESKODU='" + adresKodu.Replace("'", "''") + "' AND STOKKODU='" + stokKodu.Replace("'", "''") + "' AND PARTIKODU='" + partiKodu.Replace("'", "''") + "' AND LOTNO='" + lotNo.Replace("'", "''") + "' AND MUSTERIKODU='" + musteriKodu.Replace("'", "''") + "' AND DEPONO=191";
                            String sqlSorgu2 = "INSERT INTO MBTPARTILOTREZERVASYON (DEPONO,ADRESKODU,STOKKODU,PARTIKODU,LOTNO,MUSTERIKODU,REZERVEKODU) VALUES (191,'" + adresKodu.Replace("'", "''") + "','" + stokKodu.Replace("'", "''") + "','" + partiKodu.Replace("'", "''") + "','" + lotNo.Replace("'", "''") + "','" + musteriKodu.Replace("'", "''") + "','" + rezerveKodu.Replace("'", "''") + "')";

                            if (PartiLotRezervasyonVarmi(stokKodu, partiKodu, lotNo, musteriKodu,adresKodu,rezerveKodu))
                            {
                                sorgu = sqlSorgu1;
                            }
                            else
                            {
                                if (rezerveKodu == "")
                                    sorgu = "select getdate()";
                                else
                                    sorgu = sqlSorgu2;
                            }


                            
                            SistemIslemleri.sqlCalistir(sorgu, false, "", "");
                    }
                    else
                    {
                        // For a row that has a reservation code, the code is copied into
                        // PARTILOT.pl_kod10 for that stock, parti and lot. A later reservation for
                        // the same lot overwrites the earlier one.
                        string sorgu = "UPDATE PARTILOT set pl_kod10='" + rezerveKodu.Replace("'", "''") + "' where pl_stokkodu='" + reader["STOKKODU"].ToString().Replace("'", "''") + "'" +
                                       " AND pl_partikodu='" + reader["PARTIKODU"].ToString().Replace("'", "''") + "' and pl_lotno='" + reader["LOTNO"].ToString().Replace("'", "''") + "'";
                                       
                       
                        SistemIslemleri.sqlCalistir(sorgu, false, "", "");
                     
                    }
                    
                }
                
                reader.Close();
                conn.Close();

            }
            catch (SqlException)
            {
                conn.Close();    
            }

         

            // Runs the same query a second time, now to fill the grid, so the displayed rows
            // include any pl_kod10 values the sync pass just wrote.
            raporla(sqlSorgu);
        }

        private void txtKayitSayisi_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F10 opens the generic lookup on STOKLAR, searched with the current text. Its static
        /// fields are set before the dialog is created and shown modally. Enter moves to the parti
        /// box, which forms the keyboard chain stock, then parti, then lot, then record count, then
        /// the Göster button.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = txtStokKodu.Text;

                frmRehberGenel.kolon1 = "sto_kod";
                frmRehberGenel.kolon2 = "sto_isim";
                frmRehberGenel.kolon3 = "";
                frmRehberGenel.tabloAdi = "STOKLAR";

                frmRehberGenel.sqlWhereEkJoin = "";

                frmRehberGenel islemGenel = new frmRehberGenel(this, txtStokKodu, null);

                islemGenel.ShowDialog();

            }

            if (e.KeyCode == Keys.Return)
            {
                txtPartiKodu.SelectAll();
                txtPartiKodu.Focus();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = txtPartiKodu.Text;

                frmRehberGenel.kolon1 = "pl_partikodu";
                frmRehberGenel.kolon2 = "pl_aciklama";
                frmRehberGenel.kolon3 = "pl_lotno";
                frmRehberGenel.tabloAdi = "PARTILOT";

                // The parti lookup is limited to lots of the stock code currently typed, with
                // quotes doubled. An empty stock box limits it to lots whose stock code is empty.
                frmRehberGenel.sqlWhereEkJoin = " WHERE pl_stokkodu='"+txtStokKodu.Text.Replace("'", "''")+"'";

                // Both the parti and lot boxes are passed to the lookup dialog's constructor
                // together with this form.
                frmRehberGenel islemGenel = new frmRehberGenel(this, txtPartiKodu, txtLotNo);

                islemGenel.ShowDialog();

            }

            if (e.KeyCode == Keys.Return)
            {
                txtLotNo.SelectAll();
                txtLotNo.Focus();
            }
        }

       

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // F10 in the lot box runs the same PARTILOT lookup as the parti box, searched with
                // the parti text rather than the lot text.
                frmRehberGenel.aranacakKelime = txtPartiKodu.Text;

                frmRehberGenel.kolon1 = "pl_partikodu";
                frmRehberGenel.kolon2 = "pl_aciklama";
                frmRehberGenel.kolon3 = "pl_lotno";
                frmRehberGenel.tabloAdi = "PARTILOT";

                frmRehberGenel.sqlWhereEkJoin = " WHERE pl_stokkodu='" + txtStokKodu.Text.Replace("'", "''") + "'";

                frmRehberGenel islemGenel = new frmRehberGenel(this, txtPartiKodu, txtLotNo);

                islemGenel.ShowDialog();

            }

            if (e.KeyCode == Keys.Return)
            {
                txtKayitSayisi.SelectAll();
                txtKayitSayisi.Focus();
            }
        }

        private void txtKayitSayisi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the Göster button. A second Enter then presses it.
            if (e.KeyCode == Keys.Return)
            {
                btnGoster.Focus();
            }
        }

        /// <summary>
        /// Static, so every instance of this form shares the query from the most recent Göster run.
        /// It stays empty until one has run.
        /// </summary>
        public static String sqlSorgumuz = "";
        private void btnSorguGoster_Click(object sender, EventArgs e)
        {
            // The query is handed over through a static field set before the viewer is created.
            // The viewer opens non-modally, so several can be open at once.
            frmSorguGoster.sqlSrogu = sqlSorgumuz;
            frmSorguGoster gdc = new frmSorguGoster();
            gdc.Show();
        }
    }
}
