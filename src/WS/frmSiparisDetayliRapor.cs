/*
 * Builds and runs a grouped sales-order report on the server database, then shows the rows in the
 * grid and offers export, preview and print. On load the form fills the warehouse list, which then
 * holds one checked item per warehouse in "number;name" form. When Sorgula is clicked,
 * btnSorgula_Click turns the date, status, account and warehouse choices into WHERE fragments and
 * joins them into one GROUP BY query. It passes the query to raporla, which fills a DataSet and
 * binds its first table to the grid. The export, preview and print handlers work only on whatever
 * the grid holds at that moment.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace WS
{
    public partial class frmSiparisDetayliRapor : Form
    {
        public frmSiparisDetayliRapor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is set on the form, so this sees Enter before the focused control does and
        /// turns it into Tab, moving focus to the next field.
        /// </summary>
        private void frmSiparisDetayliRapor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Builds the report query from the filter controls. Each fragment is either empty or
        /// starts with a space and "and", so they can be appended one after another to the WHERE
        /// clause.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            string sepetDepolar = "";
            // Counts the warehouse codes added so far, so only the first code is written without a
            // leading comma.
            int delta = 0;
            // Every item was added by Depolar as "dep_no;dep_adi", so splitting on ';' and taking
            // the first part gives the warehouse number. For example, items "1;A" and "3;B" under
            // Tüm Depolar give '1','3'.
            for (int i = 0; i < cmbDepolar.Items.Count; i++)
            {
                string[] VirmulParcala = cmbDepolar.Items[i].ToString().Split(';');
                string depokod = VirmulParcala[0];
                if (radioTumDepolar.Checked)
                {
                    if (delta == 0)
                    {
                        sepetDepolar = "'" + depokod + "'"; delta++;
                    }
                    else
                    {
                        sepetDepolar = sepetDepolar + ",'" + depokod + "'"; delta++;
                    }
                }
                else if (radioSecilenDepo.Checked)
                {
                    // Under Seçilen Depo only ticked items are added. The unticked ones are
                    // skipped and do not raise delta.
                    if (cmbDepolar.GetItemChecked(i))
                    {
                        if (delta == 0)
                        {
                            sepetDepolar = "'" + depokod + "'"; delta++;
                        }
                        else
                        {
                            sepetDepolar = sepetDepolar + ",'" + depokod + "'"; delta++;
                        }
                    }
                }
                else if (radioSiparisDeposu.Checked)
                {
                    // Under Sipariş Deposu no warehouse list is built, and depoKriteri below stays
                    // empty.
                    sepetDepolar = "";
                }
            }

            string depoKriteri = "";
            if (radioTumDepolar.Checked)
            {
                depoKriteri = " and sip_depono IN(" + sepetDepolar + ")";
            }
            else if (radioSecilenDepo.Checked)
            {
                depoKriteri = " and sip_depono IN(" + sepetDepolar + ")";
            }
            else
            {
                depoKriteri = "";
            }

            string TAR1 = "";
            string TAR2 = "";
            // The start bound is midnight of the first picker's day and the end bound is 23:59:00
            // of the second picker's day. Both are written as yyyy-MM-dd HH:mm:ss text and
            // compared with the inclusive BETWEEN.
            TAR1 = string.Format("{0:yyyy-MM-dd 00:00:00}", dateTimePicker1.Value);
            TAR2 = string.Format("{0:yyyy-MM-dd 23:59:00}", dateTimePicker2.Value);

            string tarihAraligi = " AND sip_tarih BETWEEN '" + TAR1 + "' AND '" + TAR2 + "'";
            // Index 1 is "Teslim Tarihi", the second combo item, so the same range is applied to
            // the delivery date instead. Load sets index 0, so the order date is the default.
            if (cmbSiparisTarihTipi.SelectedIndex == 1)
            {
                tarihAraligi = " AND sip_teslim_tarih BETWEEN '" + TAR1 + "' AND '" + TAR2 + "'";
            }

            string cariKriter = "";
            // The account code is not written into the SQL text but bound as @musteriKod, which
            // raporla adds to every command.
            if (txtMusteriKodu.Text != "")
            {
                cariKriter = " and sip_musteri_kod=@musteriKod";
            }

            string siparisDurumu = "";
            // sip_kapat_fl is 1 for closed orders and 0 for open ones. Hepsi adds no condition.
            if (radioHepsi.Checked) { siparisDurumu = ""; }
            else if (radioKapaliSiparisler.Checked) { siparisDurumu = " and sip_kapat_fl=1"; }
            else if (radioButtonAcikSiparisler.Checked) { siparisDurumu = " and sip_kapat_fl=0"; }

            // Rows are grouped per document, stock item and warehouse. Quantities are summed and
            // lines are counted with COUNT(sip_satirno). MIN(sip_Guid) picks one record per group,
            // and the approval subquery reads that record's approver number, so a value above 0
            // shows 'Evet'. Each alias matches a grid column FieldName in the designer.
            string cQuery;
            cQuery = "SELECT TOP 100 PERCENT ";
            cQuery = cQuery + " MIN(sip_Guid) AS [sip_Guid] /* İLK KAYIT NO */ ,";
            cQuery = cQuery + " sip_stok_kod,sto_isim,sto_birim1_ad,sip_rezervasyon_miktari,";
            cQuery = cQuery + " sip_evrakno_seri AS [sip_evrakno_seri] /* SERİ */ ,";
            cQuery = cQuery + " sip_evrakno_sira AS [sip_evrakno_sira] /* SIRA NO */ ,";
            cQuery = cQuery + " sip_tarih AS [sip_tarih] /* SİPARİŞ TARİHİ */ ,";
            cQuery = cQuery + " MIN(sip_teslim_tarih) AS [sip_teslim_tarih] /* TESLİM TARİHİ */ ,";
            cQuery = cQuery + " dbo.fn_TalepTemin(sip_tip) AS [sip_tip] /* TİPİ */ ,";
            cQuery = cQuery + " dbo.fn_SiparisCins(sip_cins) AS [sip_cins] /* SİPARİŞ CİNSİ */ ,";
            cQuery = cQuery + " sip_musteri_kod AS [sip_musteri_kod] /* CARİ KODU */ ,";
            cQuery = cQuery + " dbo.fn_CarininIsminiBul(0,sip_musteri_kod) AS [cari_unvan1] /* CARİ İSMİ */ ,";
            cQuery = cQuery + " SUM(sip_miktar) AS [sip_miktar] /* MİKTAR */,";
            cQuery = cQuery + " SUM(sip_teslim_miktar) as sip_teslim_miktar,";
            cQuery = cQuery + " SUM(dbo.fn_Evrak_Kalan_Miktar(sip_miktar,sip_teslim_miktar,sip_kapat_fl)) AS [sip_kalan_miktar]  /* KALAN MİKTAR */,";
            cQuery = cQuery + " COUNT(sip_satirno) AS [sip_satirno] /* SATIR SAYISI */,";
            cQuery = cQuery + " (CASE WHEN sip_kapat_fl=0 Then 'Açık' Else 'Kapalı' End) as sip_kapat_fl,";
            cQuery = cQuery + " sip_depono,";
            cQuery = cQuery + " (CASE WHEN (SELECT TOP 1 SD.sip_OnaylayanKulNo FROM SIPARISLER SD WHERE SD.sip_Guid=MIN(SIPARISLER.sip_Guid))>0 Then 'Evet' Else 'Hayır' End) as sip_onay_durumu";
            // The comma join is limited to matching stock rows by sto_kod=sip_stok_kod. The filter
            // fragments follow in order: dates, status, account, warehouses.
            cQuery = cQuery + " FROM dbo.SIPARISLER WITH (NOLOCK),STOKLAR WHERE sto_kod=sip_stok_kod "+tarihAraligi + siparisDurumu + cariKriter + depoKriteri;
            // Every selected column that is not aggregated has to appear here, or SQL Server
            // rejects the query.
            cQuery = cQuery + " GROUP BY sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_musteri_kod,sip_depono,sip_kapat_fl,sip_stok_kod,sto_isim,sto_birim1_ad,sip_rezervasyon_miktari";
            cQuery = cQuery + " ORDER BY sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_musteri_kod,sip_depono";

            raporla(cQuery, txtMusteriKodu.Text);
        }

        private void raporla(string sqlSorguRapor, string musteriKodu)
        {
            System.Data.DataSet ds = new System.Data.DataSet(); /*DataSet türünde bir nesnemizi oluşturuyoruz. Bu nesne ile bellek üzerinde*/
            ds.Clear();
            /*Tablonun içindeki alanları içerecek şekilde geçici bir bellek oluşturduk. Kodu çalıştırırken hata almamak için */
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;

            //Server Bağlantısı
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sqlSorguRapor, baglanti);
                // Zero removes the command timeout, so a long report waits as long as the server
                // takes.
                da.SelectCommand.CommandTimeout = 0;  //unlimited
                // A null code is sent as an empty string, because AddWithValue needs a value to
                // infer the parameter type.
                da.SelectCommand.Parameters.AddWithValue("@musteriKod", musteriKodu ?? "");
                da.Fill(ds);
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Only the first result table is shown. Its column names, which are the SQL
                // aliases, bind to the grid columns through FieldName.
                gridControl1.DataSource = ds.Tables[0];
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // Any error during open, fill or bind ends here. The grid stays unbound and the
                // error message is shown.
                baglanti.Close();
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Every export handler follows this pattern: ask for a file name and write the grid's
        /// current view, with its filters and footer sums, in one format. Cancelling the dialog
        /// writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToPdf(saveFileDialog1.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToCsv(saveFileDialog1.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToRtf(saveFileDialog1.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToXls(saveFileDialog1.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToXlsx(saveFileDialog1.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "HTML Dosyası (*.html)|*.html";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToHtml(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Same pattern as the other exports, with plain text as the output format.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    gridControl1.ExportToText(saveFileDialog1.FileName);
                }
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

        /// <summary>
        /// Ön İzleme Dialog Göster
        /// </summary>
        /// <param name="grid"></param>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            // Without the printing library the grid cannot build a preview, so the user gets a
            // message and nothing opens.
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            // Opens the Preview window.
            grid.ShowPrintPreview();
        }

        /// <summary>
        /// Doğrudan Yazıcıya Veri Gönder
        /// </summary>
        /// <param name="grid"></param>
        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            // Same check as the preview, done before sending the grid straight to the printer.
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.Print();
        }

        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            // The dialog is given this form and the account text box and is shown modally. The
            // query reads txtMusteriKodu.Text only when Sorgula is clicked.
            frmRehberMusteri frmRehberMusteri = new frmRehberMusteri(this, txtMusteriKodu);
            frmRehberMusteri.ShowDialog();
        }

        private void frmSiparisDetayliRapor_Load(object sender, EventArgs e)
        {
            // Selects "Sipariş Tarihi" so btnSorgula_Click always sees a defined date type.
            cmbSiparisTarihTipi.SelectedIndex = 0;
            Depolar();
        }

        /// <summary>
        /// Fills the warehouse list from DEPOLAR in number order. Every item is added ticked, in
        /// the "number;name" form that btnSorgula_Click splits. Any error is swallowed after
        /// closing the connection, which can leave the list empty.
        /// </summary>
        private void Depolar()
        {
            SqlConnection connection = new SqlConnection(frmServerGiris.connString);
            try
            {
                connection.Open();
                string sorgu1 = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";
                SqlCommand command1 = new SqlCommand(sorgu1, connection);
                SqlDataReader reader1 = command1.ExecuteReader();
                // Clearing first keeps a second load from adding each warehouse twice.
                cmbDepolar.Items.Clear();
                while (reader1.Read())
                {
                    cmbDepolar.Items.Add(reader1["dep_no"].ToString() + ";" + reader1["dep_adi"].ToString(), true); //true ise seçili
                }
                reader1.Read();
                connection.Close();
                cmbDepolar.SelectedIndex = 0;
            }
            catch { connection.Close(); }
        }
    }
}
