/*
 * Lets the user review, correct and post offline count lines kept in MBTSAYIMLAROFFLINE. Load
 * fills the depot list, and picking a depot proposes a count number and refills the address list.
 * Sorgula, Geri and İleri load matching lines into the grid through raporla, and each cell edit is
 * written straight back by satirKaydet. Kesinleştir starts sayimKesinlestir on a worker thread,
 * which posts lines through the web service proxy ws and reports progress only through EkranaYaz
 * and MesajYaz. The export and print buttons act on whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Threading;

using DevExpress.XtraPrinting; 
using System.Drawing.Imaging;
using System.Drawing.Printing;
using DevExpress.XtraEditors;

using System.Web.Services;
using System.Web.Services.Protocols;

namespace WS
{
    public partial class frmSayimOffline : Form
    {
        public frmSayimOffline()
        {
            InitializeComponent();
        }

        private void frmSayimOffline_Load(object sender, EventArgs e)
        {
            // Within this form, this is the only place the proxy gets its Url, so it must run
            // before sayimKesinlestir makes any service call.
            ws.Url = frmServerGiris.webServiceUrl;


            // Depot numbers are read once, on load. Because cmbDepo is a DropDownList, the
            // selected item text is always one of these values, and every query below uses it as
            // DEPONO.
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            baglan.Open();
            string sqlCumle = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";

            SqlCommand komut = new SqlCommand(sqlCumle, baglan);
            SqlDataReader oku = komut.ExecuteReader();
            while (oku.Read())
            {
                // The item is the text form of dep_no. cmbDepo_SelectedIndexChanged appends this
                // text to the date, so its length decides whether the proposed count number fits
                // in an int.
                cmbDepo.Items.Add(oku["dep_no"].ToString());
            }
            oku.Close();
            baglan.Close();

            txtSayimNo.Focus();
        }

        /// <summary>
        /// Runs the given select with its parameters and binds the first result table to the grid.
        /// A failure leaves the grid empty and shows the error.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;

            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                SqlDataAdapter da = new SqlDataAdapter(sqlSorguRapor, baglan);
                // A timeout of 0 means the query waits without limit. raporla runs on the UI
                // thread, so the form stays unresponsive until the query returns.
                da.SelectCommand.CommandTimeout = 0;
                // Each caller builds new SqlParameter objects per call. This matters because
                // ADO.NET refuses to add a parameter that already belongs to another command's
                // collection.
                da.SelectCommand.Parameters.AddRange(parametreler);
                da.Fill(ds);

                // Keeping group footers visible makes the Count and Sum group summaries set up on
                // the view appear under every group.
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Only the first result table is bound. Grid columns show data only where their
                // FieldName matches a selected column, so sto_isim stays blank for the plain
                // SELECT * queries of Geri and İleri.
                gridControl1.DataSource = ds.Tables[0];

                baglan.Dispose();
                baglan.Close();
            }
            catch (Exception ex)
            {
                // On failure the DataSource stays null from the reset above, so the grid shows no
                // rows.
                baglan.Close();
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Every export button follows this pattern. A save dialog is limited to one extension, and
        /// the grid is written only when the user confirms and the chosen name is not empty.
        /// Cancelling does nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {

            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToPdf(kydt.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToCsv(kydt.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToRtf(kydt.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToXls(kydt.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToXlsx(kydt.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "HTML Dosyası (*.html)|*.html";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToHtml(kydt.FileName);
                }
            }
        }

        /// <summary>
        /// ExportToText writes the grid's visible data as plain text to the chosen file.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
             SaveFileDialog kydt = new SaveFileDialog();
            kydt.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (kydt.ShowDialog() == DialogResult.OK)
            {
                if (kydt.FileName != "")
                {
                    gridControl1.ExportToText(kydt.FileName);
                }
            }
        }

        /// <summary>
        /// Turns any cell value into a decimal, using its text and the current culture, and returns
        /// 0 whenever parsing fails. Under a Turkish culture "12,5" gives 12.5, while "abc", DBNull
        /// (text "") and null (ToString throws inside the try) all give 0.
        /// </summary>
        private decimal degerDondur(object deger)
        {
            decimal sonuc = 0;
            try
            {
                sonuc = decimal.Parse(deger.ToString());
            }
            catch
            {
                sonuc = 0;
            }
            return sonuc;
        }

        /// <summary>
        /// Writes the whole focused row back to MBTSAYIMLAROFFLINE on every cell edit, keyed by ID.
        /// Any null cell read makes ToString throw, and the outer catch then skips the save
        /// and shows the error.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits to the key column are ignored, because ID is both read-only in the grid and
            // the WHERE key of the update.
            if (e.Column == gridColumnID) return;

            

            string iDNo = "";
            string evrakSira = "";
            string adresKodu = "";
            string stokKodu = "";
            string partiNo = "";
            string lotNo = "";            
            string terminalNo = "0";            
            string depoNo = "";
            string aktif = "";
            string barkod = "";
            string serinumarasi = "";
            string bedenKodu = "";
            string bedenNumara = "";
            string netKG = "";
            string onay = "0";
            string baglisatirID = "";

            DateTime tarih ;
            decimal miktar = 0;

            // All values are read from the focused row. The whole row is saved, not just the
            // edited cell.
            int satir = gridView1.FocusedRowHandle;
            try
            {
                // A database NULL comes back as DBNull, whose ToString is "", so NULL columns are
                // saved as empty strings instead of being skipped.
                terminalNo = gridView1.GetRowCellValue(satir, gridColumnTERMINALNO).ToString();
                iDNo = gridView1.GetRowCellValue(satir, gridColumnID).ToString();
                evrakSira = gridView1.GetRowCellValue(satir, gridColumnEVRAKSIRA).ToString();
                depoNo = gridView1.GetRowCellValue(satir, gridColumnDEPOKONO).ToString();
                adresKodu = gridView1.GetRowCellValue(satir, gridColumnADRESKODU).ToString();
                stokKodu = gridView1.GetRowCellValue(satir, gridColumnSTOKKODU).ToString();
                partiNo = gridView1.GetRowCellValue(satir, gridColumnPARTIKODU).ToString();
                lotNo = gridView1.GetRowCellValue(satir, gridColumnLOTNO).ToString();
                serinumarasi = gridView1.GetRowCellValue(satir, gridColumnSERINUMARASI).ToString();
                aktif = gridView1.GetRowCellValue(satir, gridColumnAKTIF).ToString();

                bedenKodu = gridView1.GetRowCellValue(satir, gridColumnBedenKodu).ToString();
                bedenNumara = gridView1.GetRowCellValue(satir, gridColumnBEDENNUMARASI).ToString();

                onay = gridView1.GetRowCellValue(satir, gridColumnONAY).ToString();
                baglisatirID = gridView1.GetRowCellValue(satir, gridColumnBAGLISATIRID).ToString();
                

                // An empty ONAY is stored as 1, which makes the line eligible for
                // sayimKesinlestir, whose select requires ONAY=1.
                if (onay == "") onay = "1";
                string tarh = string.Format("{0:yyyy-MM-dd 00:00:00}", gridView1.GetRowCellValue(satir, gridColumnTARIH).ToString());
                // If the TARIH text cannot be parsed, DateTime.Parse throws and the outer catch
                // shows the error without running the update.
                tarih = DateTime.Parse(tarh);
                // A quantity that cannot be parsed is saved as 0, with no warning.
                miktar = degerDondur(gridView1.GetRowCellValue(satir, gridColumnMIKTAR));
             
                SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
                try
                {
                    baglanti.Open();
                    // TERMINALNO, TARIH, OKUTULANBARKOD and BAGLISATIRID are not in the SET list,
                    // so edits to those cells never reach the table.
                    string sqlCumle = "UPDATE MBTSAYIMLAROFFLINE SET " +
                        "EVRAKSIRA=@EVRAKSIRA," +
                        "ADRESKODU=@ADRESKODU," +
                        "STOKKODU=@STOKKODU," +
                        "PARTIKODU=@PARTIKODU," +
                        "LOTNO=@LOTNO," +
                        "DEPONO=@DEPONO," +
                        "MIKTAR=@MIKTAR," +
                        "AKTIF=@AKTIF," +
                        "SERINUMARASI=@SERINUMARASI," +
                        "BEDENKODU=@BEDENKODU," +
                        "BEDENNUMARASI=@BEDENNUMARASI," +
                        "ONAY=@ONAY  WHERE ID=@ID";

                    SqlCommand komut = new SqlCommand(sqlCumle, baglanti);
                    komut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira);
                    komut.Parameters.AddWithValue("@ADRESKODU", adresKodu);
                    komut.Parameters.AddWithValue("@STOKKODU", stokKodu);
                    komut.Parameters.AddWithValue("@PARTIKODU", partiNo);
                    komut.Parameters.AddWithValue("@LOTNO", lotNo);
                    komut.Parameters.AddWithValue("@DEPONO", depoNo);
                    // decimal.ToString uses the current culture, so under a comma culture 1234.5
                    // becomes "1234,5". The replace turns it into "1234.5", which SQL Server can
                    // convert from the string parameter to a number. The default format has no
                    // group separators, so only the decimal comma is affected.
                    komut.Parameters.AddWithValue("@MIKTAR", miktar.ToString().Replace(",", "."));
                    komut.Parameters.AddWithValue("@AKTIF", aktif);
                    komut.Parameters.AddWithValue("@SERINUMARASI", serinumarasi);
                    komut.Parameters.AddWithValue("@BEDENKODU", bedenKodu);
                    komut.Parameters.AddWithValue("@BEDENNUMARASI", bedenNumara);
                    komut.Parameters.AddWithValue("@ONAY", onay);
                    // The ID comes from the loaded row, so the update touches only the row the
                    // grid displays.
                    komut.Parameters.AddWithValue("@ID", iDNo);
                    komut.ExecuteNonQuery();
                    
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

        private void gridControl1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        /// <summary>
        /// If printing is unavailable, only the message is shown and nothing is previewed.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.ShowPrintPreview(); 
        }

        /// <summary>
        /// Same check as ShowGridPreview, but this sends the grid straight to the printer instead
        /// of opening a preview.
        /// </summary>
        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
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

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            // Without a chosen depot nothing is queried and the grid keeps its current rows.
            if (cmbDepo.SelectedIndex < 0) return; 

             string depo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();


            // cmbAdresKodlari keeps the default editable style, so Text can be a typed value not
            // in the list. The blank first item added by AdresleriDoldur means no address filter.
            if (cmbAdresKodlari.Text == "")
            {
                // The comma join with STOKLAR acts as an inner join, so lines whose STOKKODU has
                // no STOKLAR row do not appear here, although Geri and İleri do show them.
                raporla("SELECT SYM.*,S.sto_isim FROM MBTSAYIMLAROFFLINE SYM,STOKLAR S WHERE SYM.STOKKODU=S.sto_kod and " +
                "SYM.EVRAKSIRA=@EVRAKSIRA AND SYM.DEPONO=@DEPONO ORDER BY SYM.ID DESC",
                new SqlParameter("@EVRAKSIRA", txtSayimNo.Text), new SqlParameter("@DEPONO", depo));
            }
            else
            {
                raporla("SELECT SYM.*,S.sto_isim FROM MBTSAYIMLAROFFLINE SYM,STOKLAR S WHERE SYM.STOKKODU=S.sto_kod and " +
               "SYM.EVRAKSIRA=@EVRAKSIRA AND SYM.DEPONO=@DEPONO AND SYM.ADRESKODU=@ADRESKODU ORDER BY SYM.ID DESC",
               new SqlParameter("@EVRAKSIRA", txtSayimNo.Text), new SqlParameter("@DEPONO", depo), new SqlParameter("@ADRESKODU", cmbAdresKodlari.Text));
            }
        }

        private void btnKesinlestir_Click(object sender, EventArgs e)
        {
            // Both a count number and a depot are required. The label and the disabled button then
            // stay in place until sayimKesinlestir re-enables the button.
            if (txtSayimNo.Text == "") return;
            if (cmbDepo.SelectedIndex < 0) return;           

            string depo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            if (depo == "") return;
            lblMesaj.Visible = true;
            btnKesinlestir.Enabled = false;
            // The worker thread reads the boxes through Invoke and posts its label and button
            // changes to the form's thread, so it does not rely on these checks being off.
            CheckForIllegalCrossThreadCalls = false; 
            // The thread is a foreground thread by default, so the process keeps running until the
            // loop ends even if the form is closed. EkranaYaz checks for a disposed form for this
            // reason.
            Thread islem = new Thread(sayimKesinlestir);
            islem.Start(); 
        }
        /// <summary>
        /// Posts every active, approved line of the count for the chosen depot in ID order. For
        /// each line it saves the count through SayimKaydetBedenli, then, only when the first
        /// result is not "-1", records the address entry and sets AKTIF=0. A line that the
        /// service rejects stays active and is picked up again by the next run. The first exception
        /// stops the loop and shows its message on the label, and lines already posted stay deactivated.
        /// </summary>
        private void sayimKesinlestir()
        {
            string depo = "", sayimNo = "", depoAdi = "";
            // Invoke blocks until the UI thread has copied the three values, so the loop works on
            // one snapshot. Changing the boxes during the run does not affect it. For a
            // DropDownList, depoAdi equals the selected depot text.
            Invoke(new MethodInvoker(() => { if (cmbDepo.SelectedIndex >= 0) depo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString(); sayimNo = txtSayimNo.Text; depoAdi = cmbDepo.Text; }));
            if (depo == "") return;

            int evrakSira = 0;
            // The reader keeps this connection busy for the whole loop, so each deactivation runs
            // through SistemIslemleri.sqlCalistir rather than on this connection.
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string sqlCumle = "SELECT AY.* FROM MBTSAYIMLAROFFLINE AY WHERE  AY.EVRAKSIRA=@EVRAKSIRA AND AY.AKTIF=1 AND AY.DEPONO=@DEPONO AND ONAY=1 ORDER BY AY.ID ASC";

                SqlCommand komut = new SqlCommand(sqlCumle, baglan);
                komut.Parameters.AddWithValue("@EVRAKSIRA", sayimNo);
                komut.Parameters.AddWithValue("@DEPONO", depo);
                SqlDataReader oku = komut.ExecuteReader();
                int sayac = 0;
                MesajYaz("Bekleyiniz.....");
                while (oku.Read())
                {
                    // EVRAKSIRA must be digits that fit in an int. Otherwise int.Parse throws and
                    // the run stops at this line.
                    evrakSira = int.Parse(oku["EVRAKSIRA"].ToString());
                    string adresKodu = oku["ADRESKODU"].ToString();
                    
                    

                    // The password is looked up for each line from the user name stored on that
                    // line, so each line is posted under the user who recorded it.
                    string kulllaniciSifre = SistemIslemleri.kullaniciGirisSifresiNe(oku["KULLANICIADI"].ToString());
                    // LOTNO, DEPONO and TARIH are parsed from their text, and MIKTAR is parsed as
                    // a double in the current culture. An empty LOTNO makes int.Parse throw, which
                    // ends the whole run at this line.
                    string[] sonuc = ws.SayimKaydetBedenli(oku["KULLANICIADI"].ToString(), kulllaniciSifre, evrakSira, int.Parse(oku["DEPONO"].ToString()), 1, DateTime.Parse(oku["TARIH"].ToString()),
                                        oku["OKUTULANBARKOD"].ToString(), oku["STOKKODU"].ToString(), oku["PARTIKODU"].ToString(), int.Parse(oku["LOTNO"].ToString()), oku["SERINUMARASI"].ToString()
                                        , double.Parse(oku["MIKTAR"].ToString()), "", "", oku["BEDENNUMARASI"].ToString(), 0);

                    // The value of sonuc[0] is reused as three of the address-entry arguments, and
                    // sonuc[1] as one more, so that call depends on the count call's result.
                    if (sonuc[0] != "-1")
                    {
                        ws.AdresSayimKaydetBedenMiktar(oku["TERMINALNO"].ToString(), oku["KULLANICIADI"].ToString(), "", evrakSira, DateTime.Parse(oku["TARIH"].ToString()), DateTime.Now, DateTime.Now,
                            int.Parse(oku["DEPONO"].ToString()), oku["STOKKODU"].ToString(), oku["PARTIKODU"].ToString(), int.Parse(oku["LOTNO"].ToString()), oku["SERINUMARASI"].ToString(), double.Parse(oku["MIKTAR"].ToString()), sonuc[1], sonuc[0], oku["ADRESKODU"].ToString(), oku["OKUTULANBARKOD"].ToString(), sonuc[0],
                            sonuc[0], "SAYIM", "", "NORMAL", int.Parse("1"), oku["BEDENKODU"].ToString(), oku["BEDENNUMARASI"].ToString(), 1); 
                        // Deactivation runs once per posted line, which is why the select filters
                        // on AKTIF=1. Run again, it picks up only the lines left over, the rejected
                        // ones among them.
                        SistemIslemleri.sqlCalistir("UPDATE MBTSAYIMLAROFFLINE SET AKTIF=0 WHERE ID='" + oku["ID"].ToString() + "'", false, "", "");
                    }
                    // The progress text is posted for every line read, including lines the service
                    // rejected.
                    MesajYaz(depoAdi + " " + oku["OKUTULANBARKOD"].ToString() + " Kesinleştirmesi yapılıyor....");
                    sayac++;
                }
                oku.Close();
                baglan.Close();
                MesajYaz(depoAdi + " Kesinleştirmesi tamamlanmıştır....");
            }
            catch (Exception ex)
            {
                baglan.Close(); 
                MesajYaz("Hata : " + ex.Message);
            }
            // This runs after both success and failure, so the button always becomes usable again
            // once the worker finishes.
            EkranaYaz(() => btnKesinlestir.Enabled = true); 
        }

        /// <summary>
        /// BeginInvoke queues the action on the UI thread without waiting, so messages appear in
        /// the order posted. When the form is already disposed or has no handle, the update is
        /// dropped.
        /// </summary>
        private void EkranaYaz(Action islem)
        {
            if (!IsDisposed && IsHandleCreated) BeginInvoke(islem);
        }

        /// <summary>
        /// Messages replace each other, so the label shows only the latest progress or error.
        /// </summary>
        private void MesajYaz(string mesaj)
        {
            EkranaYaz(() => lblMesaj.Text = mesaj);
        }

        private void btnGeri_Click(object sender, EventArgs e)
        {
            // An empty box becomes "1" even when no depot is chosen, because this happens before
            // the depot check. Text that is not a number makes int.Parse throw.
            if (txtSayimNo.Text == "") txtSayimNo.Text = "1";
            if (cmbDepo.SelectedIndex < 0) return; 
            int sayimNo = int.Parse(txtSayimNo.Text);
            // The number is decremented only while it is positive: "5" gives 4, and "0" stays 0.
            if (sayimNo > 0) sayimNo--;
            txtSayimNo.Text = sayimNo.ToString();

            string depo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            // Unlike Sorgula, this loads all addresses and does not join STOKLAR.
            raporla("SELECT * FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@EVRAKSIRA AND DEPONO=@DEPONO ORDER BY ID DESC",
                new SqlParameter("@EVRAKSIRA", txtSayimNo.Text), new SqlParameter("@DEPONO", depo)); 
        }

        private void btnIleri_Click(object sender, EventArgs e)
        {
            if (txtSayimNo.Text == "") txtSayimNo.Text = "1";
            if (cmbDepo.SelectedIndex < 0) return;
            int sayimNo = int.Parse(txtSayimNo.Text);
            // The number is incremented only when positive, so "0" stays 0 and 2024030512 becomes
            // 2024030513. At int.MaxValue the unchecked increment wraps to a negative number.
            if (sayimNo > 0) sayimNo++;
            txtSayimNo.Text = sayimNo.ToString();

            string depo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            raporla("SELECT * FROM MBTSAYIMLAROFFLINE WHERE EVRAKSIRA=@EVRAKSIRA AND DEPONO=@DEPONO ORDER BY ID DESC",
                new SqlParameter("@EVRAKSIRA", txtSayimNo.Text), new SqlParameter("@DEPONO", depo)); 
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the default count number from today's date and the depot, month and day
            // padded to two digits. For 2024-3-5 and depot 12 the text is "2024030512". The value
            // must fit in an int, so a depot number of three or more digits makes int.Parse throw.
            int yevmiyeno = int.Parse(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString("00") + DateTime.Today.Day.ToString("00") + cmbDepo.Text);
            // Any count number the user typed is overwritten each time the depot changes.
            txtSayimNo.Text = yevmiyeno.ToString();
            // The address list does not depend on the depot, but it is still reloaded on every
            // depot change.
            AdresleriDoldur(); 
        }

        /// <summary>
        /// Fills cmbAdresKodlari with every address code, with an empty entry first so that
        /// btnSorgula can run without an address filter. Connection errors are not caught here and
        /// propagate to cmbDepo_SelectedIndexChanged.
        /// </summary>
        private void AdresleriDoldur()
        {
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            baglan.Open();
            string sqlCumle = "SELECT ADRESKODU from MBTADRESKODLARI ORDER BY ADRESKODU ASC";

            SqlCommand komut = new SqlCommand(sqlCumle, baglan);
            SqlDataReader oku = komut.ExecuteReader();
            // Clearing first keeps repeated depot changes from duplicating entries.
            cmbAdresKodlari.Items.Clear();
            cmbAdresKodlari.Items.Add("");
            while (oku.Read())
            {
                cmbAdresKodlari.Items.Add(oku["ADRESKODU"].ToString());
            }
            oku.Close();
            baglan.Close();

            
        }       
    }
}
