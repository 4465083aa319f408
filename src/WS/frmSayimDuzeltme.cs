/*
 * Loads the rows of one warehouse count from MBTSAYIMLAR by count number and depot, shows them in
 * an editable grid and writes each cell edit straight back to the table, with export and print for
 * the grid. Finalizing groups the approved, active rows, turns off the existing address placements
 * that match each group, and posts one new placement per group through the web service under a
 * number taken from the server clock, then turns off the count rows themselves. A separate action
 * re-sends every row of the count to the web service under a number the user types. Database work
 * opens a short-lived connection from frmServerGiris.connString for each step, and the web service
 * proxy ws gets its URL from frmServerGiris.webServiceUrl in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace WS
{
    public partial class frmSayimDuzeltme : Form
    {
        public frmSayimDuzeltme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Web service proxy used for finalizing and for rebuilding a count; its Url is set in the
        /// Load handler, so calls made before the form has loaded would go to the proxy's default
        /// address.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public static DateTime tarih;
        public static String depoKodu = "";
        public static string fisno = "";

        /// <summary>
        /// Fills the depot list from DEPOLAR in ascending dep_no order. The combo is a
        /// DropDownList, so every later handler reads a depot code that came from this query, and
        /// each one returns early while nothing is selected.
        /// </summary>
        private void frmSayimDuzeltme_Load(object sender, EventArgs e)
        {
            ws.Url = frmServerGiris.webServiceUrl;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            conn.Open();
            String sqlDepo = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand cmdDepo = new SqlCommand(sqlDepo, conn);
            SqlDataReader drDepo = cmdDepo.ExecuteReader();

            while (drDepo.Read())
            {
                cmbDepo.Items.Add(drDepo["dep_no"].ToString());
            }
            drDepo.Close();
            conn.Close();

            txtSayimNo.Focus();
        }

        /// <summary>
        /// Runs a SELECT with the given parameters and binds the first result table to the grid.
        /// The grid is unbound before the query, so on any failure the catch closes the connection
        /// and returns silently, leaving the grid empty with no message shown.
        /// </summary>
        private void raporla(String sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet dstRapor = new DataSet();
            dstRapor.Clear();

            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;

            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                SqlDataAdapter dataAdapterAyarKayit = new SqlDataAdapter(sqlSorguRapor, baglanti);
                // A timeout of 0 lets the query run without a time limit.
                dataAdapterAyarKayit.SelectCommand.CommandTimeout = 0;
                dataAdapterAyarKayit.SelectCommand.Parameters.AddRange(parametreler);
                dataAdapterAyarKayit.Fill(dstRapor);

                // Group footers stay visible so the group Count and Sum summaries set up in the
                // designer show for every group.
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Binding the DataTable is what lets satirKaydet read edited rows back through
                // GetRowCellValue.
                gridControl1.DataSource = dstRapor.Tables[0];


                baglanti.Dispose();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// This and the six export handlers below share one pattern: ask for a file name filtered
        /// to the format, then write the grid as currently shown, with its grouping and summaries,
        /// through the matching DevExpress export call. Cancelling the dialog or leaving the name
        /// empty writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToPdf(kaydet.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToCsv(kaydet.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToRtf(kaydet.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToXls(kaydet.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToXlsx(kaydet.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "HTML Dosyası (*.html)|*.html";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToHtml(kaydet.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
                if (kaydet.FileName != "")
                {
                    gridControl1.ExportToText(kaydet.FileName);
                }
            }
        }

        /// <summary>
        /// Turns a grid cell value into a decimal using the current culture's number format. A null
        /// value makes ToString throw, and text that does not parse also throws; both cases are
        /// caught and return 0, so a blank quantity cell is saved as 0.
        /// </summary>
        decimal degerDondur(Object deger)
        {
            decimal donenDeger = 0;

            try
            {
                donenDeger = decimal.Parse(deger.ToString());
            }
            catch
            {
                donenDeger = 0;
            }
            return donenDeger;
        }

        /// <summary>
        /// Runs after every cell edit in the grid. It re-reads the whole focused row and writes all
        /// of its editable fields to the MBTSAYIMLAR row with the same ID, so one edit saves the
        /// full current state of that row.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits to the ID column are skipped because ID is the key of the UPDATE; the designer
            // also makes that column read-only.
            if (e.Column != gridColumnID)
            {
                String id = "";
                String evraNo = "";
                String adresKodu = "";
                String stokKodu = "";
                String partiKodu = "";
                String lotNo = "";
                String dtm = "0";
                String depoKodu = "";
                String miktar = "";
                String durum = "";
                String serinumarasi = "";
                String bedenNumarasi = "";
                String bedenKodu = "";
                String onay = "0";
                String baglisatirid = "";

                DateTime tarih;
                decimal mik = 0;

                // The focused row is used rather than e.RowHandle; while a cell is being edited
                // they are the same row.
                int satirIndeksi = gridView1.FocusedRowHandle;

                try
                {

                    // A cell holding DBNull gives an empty string here, but a missing value (null)
                    // throws, and the outer catch then shows the message and nothing is saved.
                    dtm = gridView1.GetRowCellValue(satirIndeksi, gridColumnTERMINALNO).ToString();
                    id = gridView1.GetRowCellValue(satirIndeksi, gridColumnID).ToString();
                    evraNo = gridView1.GetRowCellValue(satirIndeksi, gridColumnEVRAKSIRA).ToString();
                    depoKodu = gridView1.GetRowCellValue(satirIndeksi, gridColumnDEPOKONO).ToString();
                    adresKodu = gridView1.GetRowCellValue(satirIndeksi, gridColumnADRESKODU).ToString();
                    stokKodu = gridView1.GetRowCellValue(satirIndeksi, gridColumnSTOKKODU).ToString();
                    partiKodu = gridView1.GetRowCellValue(satirIndeksi, gridColumnPARTIKODU).ToString();
                    lotNo = gridView1.GetRowCellValue(satirIndeksi, gridColumnLOTNO).ToString();
                    serinumarasi = gridView1.GetRowCellValue(satirIndeksi, gridColumnSERINUMARASI).ToString();
                    bedenKodu = gridView1.GetRowCellValue(satirIndeksi, gridColumnBedenKodu).ToString();
                    bedenNumarasi = gridView1.GetRowCellValue(satirIndeksi, gridColumnBEDENNUMARASI).ToString();
                    onay = gridView1.GetRowCellValue(satirIndeksi, gridColumnONAY).ToString();
                    baglisatirid = gridView1.GetRowCellValue(satirIndeksi, gridColumnBAGLISATIRID).ToString();


                    durum = gridView1.GetRowCellValue(satirIndeksi, gridColumnAKTIF).ToString();
                    // An empty ONAY cell is treated as approved ("1"), which then also decides the
                    // sym_iptal value written for a linked row below.
                    if (onay == "") onay = "1";

                    // The cell value is already a string, so the format pattern has no effect and
                    // the cell text goes to DateTime.Parse unchanged. A date that does not parse
                    // throws here, and the row is not saved.
                    String sqlTarih = String.Format("{0:yyyy-MM-dd 00:00:00}", gridView1.GetRowCellValue(satirIndeksi, gridColumnTARIH).ToString());
                    tarih = DateTime.Parse(sqlTarih);
                    mik = degerDondur(gridView1.GetRowCellValue(satirIndeksi, gridColumnMIKTAR));

                    SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
                    try
                    {
                        baglanti.Open();
                        String sqladres = "UPDATE MBTSAYIMLAR SET EVRAKSIRA=@evrakSira,ADRESKODU=@adresKodu,STOKKODU=@stokKodu,PARTIKODU=@partiKodu,LOTNO=@lotNo,DEPONO=@depoKodu,MIKTAR=@miktar,AKTIF=@durum,SERINUMARASI=@seriNumarasi,BEDENKODU=@bedenKodu,BEDENNUMARASI=@bedenNumarasi,ONAY=@onay WHERE ID=@id";
                        SqlCommand cmd = new SqlCommand(sqladres, baglanti);
                        cmd.Parameters.AddWithValue("@evrakSira", evraNo);
                        cmd.Parameters.AddWithValue("@adresKodu", adresKodu);
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@partiKodu", partiKodu);
                        cmd.Parameters.AddWithValue("@lotNo", lotNo);
                        cmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                        // The quantity is sent as text with a dot as decimal separator whatever
                        // the culture, e.g. 12,5 under a comma culture becomes "12.5".
                        cmd.Parameters.AddWithValue("@miktar", mik.ToString().Replace(",", "."));
                        cmd.Parameters.AddWithValue("@durum", durum);
                        cmd.Parameters.AddWithValue("@seriNumarasi", serinumarasi);
                        cmd.Parameters.AddWithValue("@bedenKodu", bedenKodu);
                        cmd.Parameters.AddWithValue("@bedenNumarasi", bedenNumarasi);
                        cmd.Parameters.AddWithValue("@onay", onay);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();

                        // When the row carries a linked GUID in BAGLISATIRID, the matching
                        // SAYIM_SONUCLARI row is updated too. An approved row (onay "1") gets
                        // sym_iptal=0 and any other value gets sym_iptal=1; both branches also
                        // copy the quantity into sym_miktar1. Single quotes in the GUID are
                        // doubled because it is placed inside a quoted SQL literal.
                        if (baglisatirid != "")
                        {
                            if (onay == "1")
                            {
                                SistemIslemleri.sqlCalistir("update SAYIM_SONUCLARI SET sym_iptal=0, sym_miktar1='" + mik.ToString().Replace(",", ".") + "' where sym_Guid=N'" + baglisatirid.Replace("'", "''") + "'", false, "Mikrodaki fiş Onay Kolonu guncellendi.", "Mikrodaki Baglı satır onay kolonu güncellenemedi");
                            }
                            else
                            {
                                SistemIslemleri.sqlCalistir("update SAYIM_SONUCLARI SET sym_iptal=1, sym_miktar1='" + mik.ToString().Replace(",", ".") + "' where sym_Guid=N'" + baglisatirid.Replace("'", "''") + "'", false, "Mikrodaki fiş Onay Kolonu guncellendi.", "Mikrodaki Baglı satır onay kolonu güncellenemedi");
                            }
                        }


                        baglanti.Close();
                    }
                    catch (Exception ex)
                    {
                        baglanti.Close();
                        MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void gridControl1_EditorKeyPress(Object sender, KeyPressEventArgs e)
        {
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        /// <summary>
        /// IsPrintingAvailable reports whether the DevExpress printing library can be loaded;
        /// without it a message is shown instead of the preview.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found",
                    "Error");
            else
                grid.ShowPrintPreview();
        }

        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {

            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found",
                    "Error");

            else
                grid.Print();
        }





        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        /// <summary>
        /// Shows the rows of the typed count number for the selected depot, joined with STOKLAR to
        /// fill the stock name column, newest ID first. Rows whose STOKKODU has no match in STOKLAR
        /// are left out by the join.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0) return;
            String depoKod = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();

            raporla("SELECT SYM.*,S.sto_isim FROM MBTSAYIMLAR SYM,STOKLAR S WHERE SYM.STOKKODU=S.sto_kod and SYM.EVRAKSIRA=@sayimNo AND SYM.DEPONO=@depoKodu ORDER BY SYM.ID DESC",
                    new SqlParameter("@sayimNo", txtSayimNo.Text), new SqlParameter("@depoKodu", depoKod));
        }

        /// <summary>
        /// Checks for a count number and a depot, shows the wait label and disables the button,
        /// then starts the finalize work. The new thread only hands sayimKesinlestir back to the UI
        /// thread through Invoke, so the work itself runs on the UI thread after this handler has
        /// returned and the label has had a chance to appear. The button is enabled again at the
        /// end of sayimKesinlestir.
        /// </summary>
        private void btnKesinlestir_Click(object sender, EventArgs e)
        {
            if (txtSayimNo.Text == "") return;

            if (cmbDepo.SelectedIndex < 0) return;
            string depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            if (depoKodu == "") return;

            lblMesaj.Visible = true;
            btnKesinlestir.Enabled = false;
            CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thrFisKesinlestir = new System.Threading.Thread(new System.Threading.ThreadStart(() => Invoke(new MethodInvoker(sayimKesinlestir))));
            thrFisKesinlestir.Start();
        }

        /// <summary>
        /// Finalizes the count for the selected depot. Order matters: optional clearing of old
        /// placements, then per group clearing of matching placements and posting of the new one,
        /// then turning off the count rows so the same rows are not picked up by a second run,
        /// since the grouping query needs AKTIF=1.
        /// </summary>
        private void sayimKesinlestir()
        {
            if (cmbDepo.SelectedIndex < 0) return;
            string depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            if (depoKodu == "") return;

            chkSayilmayanlariSifirla.Enabled = false;
            dtKesinlestirmTarihi.Enabled = false;

            int fisNo = 0;

            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);



            // Any exception outside the lot branch ends the loop and jumps to the catch; groups
            // posted before that stay posted, and the count rows are not turned off, so a later
            // run will post them again.
            try
            {
                // With the box ticked, every placement in the depot dated on or before the chosen
                // day is turned off first; the date is formatted to midnight, so the whole chosen
                // day is included.
                if (chkSayilmayanlariSifirla.Checked)
                {
                    sqlCalistir("UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE DEPONO=@depoKodu AND TARIH<=@tarih",
                                new SqlParameter("@depoKodu", depoKodu), new SqlParameter("@tarih", String.Format("{0:yyyy-MM-dd 00:00:00}", dtKesinlestirmTarihi.Value)));
                }

                baglanti.Open();

                // Sums MIKTAR per distinct stock, address, party, lot, serial, size, barcode and
                // pallet over the approved (ONAY=1) and active rows of this count and depot.
                // EVRAKSIRA here is the server's current time as seconds since 1970, which becomes
                // the document number fisNo for the posted placements.
                String sqlKisiRaporu = "SELECT AY.ADRESKODU,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,S.sto_kod,S.sto_birim1_ad,S.sto_detay_takip,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,CAST(SUM(AY.MIKTAR) AS DECIMAL (10,3)) AS DDPMIKTAR,AY.BEDENKODU,AY.BEDENNUMARASI,OKUTULANBARKOD=ISNULL(AY.OKUTULANBARKOD,''),BARKODTEK=ISNULL(AY.BARKODTEK,''),PALETNO=ISNULL(AY.PALETNO,'0') " +
                                       "FROM STOKLAR S,MBTSAYIMLAR AY WHERE AY.STOKKODU=S.sto_kod AND AY.EVRAKSIRA=@sayimNo AND AY.AKTIF=1 AND AY.DEPONO=@depoKodu AND ONAY=1  GROUP BY AY.STOKKODU,AY.ADRESKODU,S.sto_kod,S.sto_birim1_ad,S.sto_detay_takip,AY.PARTIKODU,AY.LOTNO,AY.SERINUMARASI,AY.BEDENKODU,AY.BEDENNUMARASI,AY.OKUTULANBARKOD,AY.BARKODTEK,AY.PALETNO ORDER BY S.sto_kod ASC";

                SqlCommand cmd = new SqlCommand(sqlKisiRaporu, baglanti);
                cmd.Parameters.AddWithValue("@sayimNo", txtSayimNo.Text);
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                SqlDataReader drADISYON = cmd.ExecuteReader();
                int sayac = 0;
                lblMesaj.Text = "Bekleyiniz.....";
                while (drADISYON.Read())
                {
                    // DoEvents lets the label text set below repaint while this loop runs on the
                    // UI thread.
                    Application.DoEvents();
                    fisNo = int.Parse(drADISYON["EVRAKSIRA"].ToString());
                    string adresKodu = drADISYON["ADRESKODU"].ToString();
                    lblMesaj.Text = drADISYON["sto_kod"].ToString() + " Kesinleştiriliyor... Bekleyiniz.....";

                    // sto_detay_takip selects how a stock's placements are matched: "0" by address
                    // alone, or also by size when the row has a size code; "1" and "2" by party
                    // and lot; "3" by serial number. Other values post nothing for that group,
                    // though the label quantity update below still runs.
                    if (drADISYON["sto_detay_takip"].ToString() == "0")
                    {

                        lblMesaj.Text = "burası 1";
                        float ddpMiktar = 0;
                        ddpMiktar = float.Parse(drADISYON["DDPMIKTAR"].ToString());

                        float miktar = 0;
                        miktar = ddpMiktar;

                        float ddpStok = miktar;

                        String durum = "G";

                        // A row with a size code goes through AdresYerlesimKaydetEticaret, which
                        // takes the size code and size number instead of the single barcode; only
                        // the existing placements with the same size are turned off first.
                        if (drADISYON["BEDENKODU"].ToString() != "")
                        {
                            lblMesaj.Text = "burası 2 beden kodu" + drADISYON["BEDENKODU"].ToString();
                            //adres kaydı

                            String sql12 = "UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE STOKKODU=@stokKodu AND DEPONO=@depoKodu AND ADRESKODU=@adresKodu AND BEDENKODU=@bedenKodu  AND BEDENNUMARASI=@bedenNumarasi";
                            sqlCalistir(sql12, new SqlParameter("@stokKodu", drADISYON["sto_kod"].ToString()), new SqlParameter("@depoKodu", depoKodu), new SqlParameter("@adresKodu", adresKodu),
                                        new SqlParameter("@bedenKodu", drADISYON["BEDENKODU"].ToString()), new SqlParameter("@bedenNumarasi", drADISYON["BEDENNUMARASI"].ToString()));

                            // sayac goes in as the line number of the posted placement, counting
                            // every group read so far, including those that posted nothing.
                            ws.AdresYerlesimKaydetEticaret("1", "1", "DINAMIK", fisNo, dtKesinlestirmTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(depoKodu), drADISYON["sto_kod"].ToString(), "", 0, "",
                                                    ddpStok, sayac.ToString(), "0", adresKodu, drADISYON["OKUTULANBARKOD"].ToString(), "000-000-00", "111-111-111", "ADRESLEME", durum, "NORMAL", 1, int.Parse(drADISYON["PALETNO"].ToString()),
                                                    drADISYON["BEDENKODU"].ToString(), drADISYON["BEDENNUMARASI"].ToString(), "");
                            //adres kaydı
                        }
                        else
                        {
                            lblMesaj.Text = "burası 3 beden kodu" + drADISYON["BEDENKODU"].ToString();
                            //adres kaydı

                            String sql12 = "UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE STOKKODU=@stokKodu AND DEPONO=@depoKodu AND ADRESKODU=@adresKodu";
                            sqlCalistir(sql12, new SqlParameter("@stokKodu", drADISYON["sto_kod"].ToString()), new SqlParameter("@depoKodu", depoKodu), new SqlParameter("@adresKodu", adresKodu));

                            ws.AdresYerlesimKaydet("1", "1", "DINAMIK", fisNo, dtKesinlestirmTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(depoKodu), drADISYON["sto_kod"].ToString(), "", 0, "",
                                                    ddpStok, sayac.ToString(), "0", adresKodu, drADISYON["OKUTULANBARKOD"].ToString(), "000-000-00", "111-111-111", "ADRESLEME", durum, "NORMAL", 1, int.Parse(drADISYON["PALETNO"].ToString()),
                                                    drADISYON["BARKODTEK"].ToString());
                            //adres kaydı
                        }
                    }
                    else if (drADISYON["sto_detay_takip"].ToString() == "2" || drADISYON["sto_detay_takip"].ToString() == "1")
                    {
                        lblMesaj.Text = "burası 4";
                        // Only this branch catches its own errors: LOTNO is parsed to int, so a
                        // non-numeric lot shows a message naming the stock and the loop moves on
                        // to the next group.
                        try
                        {
                            float ddpMiktar = 0;
                            ddpMiktar = float.Parse(drADISYON["DDPMIKTAR"].ToString());

                            float miktar = 0;
                            miktar = ddpMiktar;

                            float ddpStok = miktar;

                            String durum = "G";


                            String sql12 = "UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE STOKKODU=@stokKodu AND DEPONO=@depoKodu AND ADRESKODU=@adresKodu AND PARTIKODU=@partiKodu  AND LOTNO=@lotNo";
                            sqlCalistir(sql12, new SqlParameter("@stokKodu", drADISYON["sto_kod"].ToString()), new SqlParameter("@depoKodu", depoKodu), new SqlParameter("@adresKodu", adresKodu),
                                        new SqlParameter("@partiKodu", drADISYON["PARTIKODU"].ToString()), new SqlParameter("@lotNo", drADISYON["LOTNO"].ToString()));
                            lblMesaj.Text = "burası 5";
                            ws.AdresYerlesimKaydet("1", "1", "DINAMIK", fisNo, dtKesinlestirmTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(depoKodu), drADISYON["sto_kod"].ToString(), drADISYON["PARTIKODU"].ToString(), int.Parse(drADISYON["LOTNO"].ToString()), "",
                                                    ddpStok, sayac.ToString(), "0", adresKodu, drADISYON["OKUTULANBARKOD"].ToString(), "000-000-00", "111-111-111", "ADRESLEME", durum, "NORMAL", 1, int.Parse(drADISYON["PALETNO"].ToString()),
                                                    drADISYON["BARKODTEK"].ToString());

                        }
                        catch (Exception exLot)
                        {
                            MessageBox.Show(drADISYON["sto_kod"].ToString() + " : " + exLot.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (drADISYON["sto_detay_takip"].ToString() == "3")
                    {
                        lblMesaj.Text = "burası 6";
                        float ddpMiktar = 0;
                        ddpMiktar = float.Parse(drADISYON["DDPMIKTAR"].ToString());

                        float miktar = 0;
                        miktar = ddpMiktar;

                        float ddpStok = miktar;

                        String durum = "G";

                        //adres kaydı
                        String sql12 = "UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE STOKKODU=@stokKodu AND DEPONO=@depoKodu AND ADRESKODU=@adresKodu AND SERINUMARASI=@seriNumarasi";
                        sqlCalistir(sql12, new SqlParameter("@stokKodu", drADISYON["sto_kod"].ToString()), new SqlParameter("@depoKodu", depoKodu), new SqlParameter("@adresKodu", adresKodu),
                                    new SqlParameter("@seriNumarasi", drADISYON["SERINUMARASI"].ToString()));

                        ws.AdresYerlesimKaydet("1", "1", "DINAMIK", fisNo, dtKesinlestirmTarihi.Value, DateTime.Now, DateTime.Now, int.Parse(depoKodu), drADISYON["sto_kod"].ToString(), "", 0, drADISYON["SERINUMARASI"].ToString(),
                                               ddpStok, sayac.ToString(), "0", adresKodu, drADISYON["OKUTULANBARKOD"].ToString(), "000-000-00", "111-111-111", "ADRESLEME", durum, "NORMAL", 1, int.Parse(drADISYON["PALETNO"].ToString()),
                                               drADISYON["BARKODTEK"].ToString());
                        //adres kaydı
                    }

                    // For groups with a single-item barcode, the label record's box quantity is
                    // set to the finalized total, sent with a dot as decimal separator.
                    if (drADISYON["BARKODTEK"].ToString() != "")
                    {
                        String sql98 = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI=@kutuMiktari WHERE BARKODTEK=@barkodTek";
                        sqlCalistir(sql98, new SqlParameter("@kutuMiktari", float.Parse(drADISYON["DDPMIKTAR"].ToString()).ToString().Replace(",", ".")),
                                    new SqlParameter("@barkodTek", drADISYON["BARKODTEK"].ToString()));
                    }
                    sayac++;
                }

                drADISYON.Close();
                baglanti.Close();

                // Turns off every row of this count in the depot, including unapproved ones that
                // were not posted.
                sqlCalistir("UPDATE MBTSAYIMLAR SET AKTIF=0 WHERE EVRAKSIRA=@sayimNo AND DEPONO=@depoKodu",
                            new SqlParameter("@sayimNo", txtSayimNo.Text), new SqlParameter("@depoKodu", depoKodu));

                lblMesaj.Text = cmbDepo.Text + " Kesinleştirmesi tamamlanmıştır....";

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.ToString());
                baglanti.Close();
            }
            // Reached on both success and failure, so the inputs and the finalize button are
            // always enabled again.
            chkSayilmayanlariSifirla.Enabled = true;
            dtKesinlestirmTarihi.Enabled = true;
            btnKesinlestir.Enabled = true;
        }

        /// <summary>
        /// Runs one parameterized non-query on its own connection. On failure it closes the
        /// connection and rethrows, so callers such as sayimKesinlestir handle the error in their
        /// own catch.
        /// </summary>
        private void sqlCalistir(string sqlSifirla, params SqlParameter[] parametreler)
        {
            SqlConnection kayitSilBaglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                kayitSilBaglanti.Open();
                SqlCommand cmdSymKayitSifirlama = new SqlCommand(sqlSifirla, kayitSilBaglanti);
                cmdSymKayitSifirlama.Parameters.AddRange(parametreler);
                cmdSymKayitSifirlama.ExecuteNonQuery();
                kayitSilBaglanti.Close();
            }
            catch
            {
                kayitSilBaglanti.Close();
                throw;
            }
        }

        /// <summary>
        /// Steps to the previous count number and reloads the grid. Empty text becomes "1" before
        /// the depot check, so it changes even when no depot is selected; from 1 it goes to 0 and
        /// stays at 0. Text that is not a number makes int.Parse throw.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {
            if (txtSayimNo.Text == "") txtSayimNo.Text = "1";
            if (cmbDepo.SelectedIndex < 0) return;

            int fisno = int.Parse(txtSayimNo.Text);
            if (fisno > 0) fisno--;
            txtSayimNo.Text = fisno.ToString();

            String depoKod = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();

            raporla("SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@sayimNo AND DEPONO=@depoKodu ORDER BY ID DESC",
                    new SqlParameter("@sayimNo", txtSayimNo.Text), new SqlParameter("@depoKodu", depoKod));
        }

        /// <summary>
        /// Steps to the next count number the same way; only a positive number is increased, so
        /// from 0 it stays at 0, and empty text first becomes "1" and then 2.
        /// </summary>
        private void btnIleri_Click(object sender, EventArgs e)
        {
            if (txtSayimNo.Text == "") txtSayimNo.Text = "1";
            if (cmbDepo.SelectedIndex < 0) return;

            int fisno = int.Parse(txtSayimNo.Text);
            if (fisno > 0) fisno++;
            txtSayimNo.Text = fisno.ToString();

            String depoKod = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            raporla("SELECT * FROM MBTSAYIMLAR WHERE EVRAKSIRA=@sayimNo AND DEPONO=@depoKodu ORDER BY ID DESC",
                    new SqlParameter("@sayimNo", txtSayimNo.Text), new SqlParameter("@depoKodu", depoKod));
        }

        /// <summary>
        /// Re-sends every row of the current count in the selected depot, with no AKTIF or ONAY
        /// filter, to the web service under the number typed in txtYeniFisNo. Only SqlException is
        /// caught here; parse or web service errors are not handled in this method.
        /// </summary>
        private void btnFisiYenidenKaydet_Click(object sender, EventArgs e)
        {

            if (txtYeniFisNo.Text == "") return;
            if (cmbDepo.SelectedIndex < 0) return;
            btnFisiYenidenKaydet.Enabled = false;


            ws.Url = frmServerGiris.webServiceUrl;
            String depoKodu = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);

            try
            {
                baglanti.Open();

                String SqlCmd = "SELECT * FROM MBTSAYIMLAR WHERE DEPONO=@depoKodu AND EVRAKSIRA=@sayimNo";
                SqlCommand cmd = new SqlCommand(SqlCmd, baglanti);
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                cmd.Parameters.AddWithValue("@sayimNo", txtSayimNo.Text);
                SqlDataReader dr = cmd.ExecuteReader();

                int sayac = 0;
                while (dr.Read())
                {
                    Application.DoEvents();
                    // SayimKaydet returns a string array: element 0 equal to "-1" means failure
                    // with the error text in element 2; otherwise elements 1 and 0 are passed on
                    // to AdresSayimKaydet for the address record.
                    String[] Sonuclar = ws.SayimKaydet("1", "00", int.Parse(txtYeniFisNo.Text), int.Parse(dr["DEPONO"].ToString()), 1, DateTime.Parse(dr["TARIH"].ToString()), dr["OKUTULANBARKOD"].ToString(), dr["STOKKODU"].ToString(), dr["PARTIKODU"].ToString(), int.Parse(dr["LOTNO"].ToString()), dr["SERINUMARASI"].ToString(), double.Parse(dr["MIKTAR"].ToString()));
                    if (Sonuclar[0] != "-1")
                    {
                        Boolean adresSayim = ws.AdresSayimKaydet(dr["TERMINALNO"].ToString(), dr["KULLANICIADI"].ToString(), "",
                                                            int.Parse(txtYeniFisNo.Text), DateTime.Parse(dr["TARIH"].ToString()), DateTime.Now, DateTime.Now, int.Parse(depoKodu), dr["STOKKODU"].ToString(), dr["PARTIKODU"].ToString(), int.Parse(dr["LOTNO"].ToString()), "",
                                                            double.Parse(dr["MIKTAR"].ToString()), Sonuclar[1], Sonuclar[0], dr["ADRESKODU"].ToString(), dr["OKUTULANBARKOD"].ToString(), "", "", "SAYIM", "", "NORMAL", 1, 1, dr["BARKODTEK"].ToString(),
                                                            int.Parse(dr["PALETNO"].ToString()));

                        if (!adresSayim)
                        {
                            MessageBox.Show("Adres Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                    }
                    else
                    {
                        string hata = Sonuclar[2];
                        MessageBox.Show(hata, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    // The button caption shows how many rows have been sent so far, starting at
                    // "0" for the first row.
                    btnFisiYenidenKaydet.Text = sayac.ToString();
                    sayac++;
                }

                dr.Close();
                baglanti.Close();
                MessageBox.Show("İşlem Tamamlanmıştır.");
            }
            catch (SqlException ee)
            {
                baglanti.Close();
                String hatams = ee.Message.ToString();
                MessageBox.Show(hatams, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            btnFisiYenidenKaydet.Enabled = true;
        }
    }
}
