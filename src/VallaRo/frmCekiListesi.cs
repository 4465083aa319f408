/*
 * Builds a packing-list query from a date range, customer code and order number, shows the result
 * in a DevExpress grid, and can run the same query again to feed a printable report.
 * btnRaporla_Click composes the SQL and stores it in sqlRapor, along with the customer and order
 * texts it binds as parameters. btnRaporOnIzleme_Click reuses those three fields, so it does
 * nothing until Listele has run once, and it uses the filters as they were at that click, not the
 * current text boxes. The lookup buttons and F10 keys set static fields on frmRehberGenel before
 * opening it on the target text box. The print and export buttons work on whatever the grid
 * currently holds.
 */
using System;
using WS;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using VallaRo.EtiketSablonlari;
namespace VallaRo
{
    public partial class frmCekiListesi : Form
    {
        /// <summary>
        /// Empty until the first Listele click; a non-empty value is what enables the report
        /// preview.
        /// </summary>
        public string sqlRapor = "";
        private string musteriRapor = "";
        private string siparisRapor = "";
         public frmCekiListesi()
        {
            InitializeComponent();
        }
         /// <summary>
         /// Opens the grid preview only when the grid reports printing as available; otherwise it
         /// shows a message box.
         /// </summary>
         private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
         {
             if (!grid.IsPrintingAvailable)
             {
                 MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
             }
             else grid.ShowPrintPreview();
         }
         /// <summary>
         /// Prints directly only when the grid reports printing as available; otherwise it shows a
         /// message box.
         /// </summary>
         private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
         {
             if (!grid.IsPrintingAvailable)
             {
                 MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
             }
             else grid.Print();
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
         /// This and the six export handlers below share one pattern: a save dialog with a single
         /// filter, and a write only on OK with a non-empty file name. Cancelling does nothing.
         /// </summary>
         private void btnPDF_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "PDF Dosyası (*.pdf)|*.pdf";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToPdf(save.FileName);
                 }
             }
         }

         private void btnCSV_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "CSV Dosyası (*.csv)|*.csv";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToCsv(save.FileName);
                 }
             }
         }

         private void btnRTF_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "RTF Dosyası (*.rtf)|*.rtf";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToRtf(save.FileName);
                 }
             }
         }

         private void btnXLS_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "Excel Dosyası (*.xls)|*.xls";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToXls(save.FileName);
                 }
             }
         }

         private void btnXLSX_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToXlsx(save.FileName);
                 }
             }
         }

         private void btnHTML_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "HTML Dosyası (*.html)|*.html";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToHtml(save.FileName);
                 }
             }

         }

         private void btnTXT_Click(object sender, EventArgs e)
         {
             SaveFileDialog save = new SaveFileDialog();
             save.Filter = "TXT Dosyası (*.txt)|*.txt";
             if (save.ShowDialog() == DialogResult.OK)
             {
                 if (save.FileName != "")
                 {
                     gridControl1.ExportToText(save.FileName);
                 }
             }
         }

        /// <summary>
        /// Builds the WHERE tail from three optional fragments, each starting with " AND", so any
        /// of them can be empty without breaking the SQL. Customer and order go in as parameters,
        /// while the dates are written into the text.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            
                // Both ends of the range are inclusive and use only the day part of each picker,
                // formatted month/day/year.
                string tarih = " AND (S.STHAR_TARIH>='" + dateTimePicker1.Value.ToString("MM/dd/yyyy") + "' AND S.STHAR_TARIH<='" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "')";
                string musteri = "";
                if(txtMusteriKodu.Text!="")
                {
                    musteri = " AND S.STHAR_CARIKOD=@musteri";
                }
                string siparis = "";
                if (txtSiparisNumarasi.Text != "")
                {
                    siparis = " AND S.FISNO=@siparis";
                }
                // A given order number drops the date filter, so the order is found whatever dates
                // are picked.
                if (txtSiparisNumarasi.Text != "")
                {
                    tarih = "";
                }
                // Captured here so the report preview binds exactly the values this query used.
                musteriRapor = txtMusteriKodu.Text;
                siparisRapor = txtSiparisNumarasi.Text;
                // Joins order lines (S, type '6') to product-tree rows (R) where the line's item
                // is the parent and R.HAM_KODU the component. MIKTAR = line qty × R.MIKTAR, e.g. 2
                // × 3 = 6. AGIRLIK = unit weight × R.MIKTAR × MIKTAR, e.g. 1.5 × 3 × 6 = 27. HACIM
                // = EN×BOY×GENISLIK/1,000,000, rounded to 3 places and scaled the same way; for
                // example, 100×200×50 gives 1.000. HAVING keeps only components that are
                // themselves parents in TBLSTOKURM.
                string sql = "SELECT " +
                    "FISNO=S.FISNO, STOKADI=ST.STOK_ADI,STOKADI_ING =(SELECT TOP 1 SE.INGISIM FROM TBLSTSABITEK SE WHERE SE.STOK_KODU=R.HAM_KODU)," +
                    "MIKTAR=S.STHAR_GCMIK*R.MIKTAR," +
                    "AGIRLIK=ST.BIRIM_AGIRLIK*R.MIKTAR * (S.STHAR_GCMIK*R.MIKTAR)," +
                     "HACIM=ROUND(((ST.EN*ST.BOY*ST.GENISLIK)/1000000),3)*R.MIKTAR* (S.STHAR_GCMIK*R.MIKTAR)," +
                     "MUSTERI= (SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M WHERE M.CARI_KOD=S.STHAR_ACIKLAMA)," +
                     "MUSTERIADRES= (SELECT dbo.TRK(M.CARI_ADRES) + '-' +  dbo.TRK(M.CARI_ILCE) + '' + dbo.TRK(M.CARI_IL) + ' TEL:' + M.CARI_TEL FROM TBLCASABIT M WHERE M.CARI_KOD=S.STHAR_ACIKLAMA)," +
                      "SEVKMUSTERIADRES= (SELECT dbo.TRK(M.CARI_ADRES) + '-' +  dbo.TRK(M.CARI_ILCE) + '' + dbo.TRK(M.CARI_IL) + ' TEL: ' + CARI_TEL FROM TBLCASABIT M,TBLSIPAMAS SM WHERE SM.FATIRS_NO=S.FISNO AND M.CARI_KOD=SM.CARI_KOD2)," +
                      "SEVKMUSTERI= (SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M,TBLSIPAMAS SM WHERE SM.FATIRS_NO=S.FISNO AND M.CARI_KOD=SM.CARI_KOD2) " +
                      "from TBLSIPATRA S,TBLSTOKURM R,TBLSTSABIT ST WHERE ST.STOK_KODU=R.HAM_KODU AND S.STOK_KODU=R.MAMUL_KODU AND S.STHAR_FTIRSIP='6' "+siparis+tarih+musteri+
                      " GROUP BY R.HAM_KODU,S.INCKEYNO,S.STOK_KODU,ST.STOK_ADI,S.STHAR_GCMIK,S.STHAR_GCMIK2,R.MIKTAR,S.SIRA,S.FISNO,R.MAMUL_KODU,ST.EN,ST.BOY,ST.GENISLIK,ST.BIRIM_AGIRLIK,S.STHAR_CARIKOD,S.STHAR_ACIKLAMA HAVING (SELECT COUNT(*) FROM TBLSTOKURM RR WHERE RR.MAMUL_KODU=R.HAM_KODU)>0 ORDER BY S.SIRA ASC";
                // Stored before execution, so the preview will retry this query even if the grid
                // load below fails.
                sqlRapor = sql;
                 DataSet ds = new DataSet();
                 ds.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            // Clearing the grid first means a failed query leaves it empty instead of showing the
            // previous result.
            gridControl1.DataSource = null;
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            
            try
                {
                    conn.Open();
                    SqlDataAdapter adp = new SqlDataAdapter(sql, conn);
                    // A timeout of 0 lets the query run without a time limit.
                    adp.SelectCommand.CommandTimeout = 0;
                    // Both parameters are always added, so one parameter set fits every
                    // combination of filter clauses.
                    adp.SelectCommand.Parameters.AddWithValue("@musteri", musteriRapor);
                    adp.SelectCommand.Parameters.AddWithValue("@siparis", siparisRapor);
                    adp.Fill(ds);
                    // Keeps group footers shown even for groups with no summaries.
                    gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                    
                    gridControl1.Refresh();
                    gridControl1.RefreshDataSource();
                    gridControl1.DataSource = null;
                    // Binds only the first result table; the query returns one.
                    gridControl1.DataSource = ds.Tables[0];
                    conn.Dispose();
                    conn.Close();
                }
                catch
                {
                    // Any failure closes the connection with no message, leaving the grid empty.
                    conn.Close();
                }
            
          
        }

        /// <summary>
        /// F10 opens the shared lookup for customer codes. Its settings live in static fields, so
        /// every field is set before the form is created.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = txtMusteriKodu.Text;
                frmRehberGenel.kolon1 = "CARI_KOD";
                frmRehberGenel.kolon2 = "CARI_ISIM";
                frmRehberGenel.tabloAdi = "TBLCASABIT";
                // Cleared explicitly because the order lookup leaves its join text in this static
                // field.
                frmRehberGenel.sqlWhereEkJoin = "";
                frmRehberGenel frm = new frmRehberGenel(this, txtMusteriKodu, null);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same lookup as F10 in the customer box, started from the button.
        /// </summary>
        private void btnRehberMusteri1_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtMusteriKodu.Text;
            frmRehberGenel.kolon1 = "CARI_KOD";
            frmRehberGenel.kolon2 = "CARI_ISIM";
            frmRehberGenel.tabloAdi = "TBLCASABIT";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frm = new frmRehberGenel(this, txtMusteriKodu, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// F10 opens an order lookup over orders of type 6, the same type the report query filters
        /// on. Each order is joined to a customer through either of its two customer columns.
        /// </summary>
        private void txtSiparisNumarasi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = txtSiparisNumarasi.Text;
                frmRehberGenel.kolon1 = "FATIRS_NO";
                frmRehberGenel.kolon2 = "CARI_ISIM";
                frmRehberGenel.tabloAdi = "TBLSIPAMAS SM,TBLCASABIT M";
                if (txtMusteriKodu.Text == "")
                {
                    frmRehberGenel.sqlWhereEkJoin = " AND (SM.CARI_KOD2=M.CARI_KOD OR SM.CARI_KODU=M.CARI_KOD) AND SM.FTIRSIP=6 ";
                }
                else
                {
                    // With a customer entered, the list is narrowed to orders naming it in either
                    // column. Single quotes are doubled for the SQL literal, so O'K becomes
                    // 'O''K'.
                    frmRehberGenel.sqlWhereEkJoin = " AND (SM.CARI_KOD2=M.CARI_KOD OR SM.CARI_KODU=M.CARI_KOD) AND SM.FTIRSIP=6 AND (SM.CARI_KOD2='" + txtMusteriKodu.Text.Replace("'", "''") + "' OR SM.CARI_KODU='" + txtMusteriKodu.Text.Replace("'", "''") + "')";
                }
                frmRehberGenel frm = new frmRehberGenel(this, txtSiparisNumarasi, null);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same order lookup as F10 in the order box, started from the button.
        /// </summary>
        private void btnRehberSiparis_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtSiparisNumarasi.Text;
            frmRehberGenel.kolon1 = "FATIRS_NO";
            frmRehberGenel.kolon2 = "CARI_ISIM";
            frmRehberGenel.tabloAdi = "TBLSIPAMAS SM,TBLCASABIT M";
            if (txtMusteriKodu.Text == "")
            {
                frmRehberGenel.sqlWhereEkJoin = " AND (SM.CARI_KOD2=M.CARI_KOD OR SM.CARI_KODU=M.CARI_KOD) AND SM.FTIRSIP=6 ";
            }
            else
            {
                frmRehberGenel.sqlWhereEkJoin = " AND (SM.CARI_KOD2=M.CARI_KOD OR SM.CARI_KODU=M.CARI_KOD) AND SM.FTIRSIP=6 AND (SM.CARI_KOD2='" + txtMusteriKodu.Text.Replace("'", "''") + "' OR SM.CARI_KODU='" + txtMusteriKodu.Text.Replace("'", "''") + "')";
            }
            frmRehberGenel frm = new frmRehberGenel(this, txtSiparisNumarasi, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reruns the stored query with the captured parameters and turns each row into a
        /// CekiListesi item for the report. Items are numbered from 1 in the query's S.SIRA order.
        /// </summary>
        private void btnRaporOnIzleme_Click(object sender, EventArgs e)
        {
            if (sqlRapor != "")
            {
                // Used only as a holder; its Lists collection carries the rows to the report.
                CekiListesi list = new CekiListesi();
                SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sqlRapor, conn);
                    cmd.Parameters.AddWithValue("@musteri", musteriRapor);
                    cmd.Parameters.AddWithValue("@siparis", siparisRapor);
                    SqlDataReader dr = null;
                    dr=cmd.ExecuteReader();
                    int sira = 1;
                    while (dr.Read())
                    {
                        CekiListesi cls = new CekiListesi();
                        cls.SiraNumarasi = sira;
                        // Puts the English name on a second line, prefixed by a backslash, under
                        // the local name.
                        cls.StokAdi = dr["STOKADI"].ToString() + "\n\\" + dr["STOKADI_ING"].ToString();
                        // Numeric columns go through their string form and Double.Parse under the
                        // current culture.
                        cls.Agirlik = Double.Parse(dr["AGIRLIK"].ToString());
                        cls.Miktar = Double.Parse(dr["MIKTAR"].ToString());
                        cls.Hacim = Double.Parse(dr["HACIM"].ToString());
                        cls.Musteri = dr["MUSTERI"].ToString();
                        cls.MusteriAdres = dr["MUSTERIADRES"].ToString();
                        cls.SevkMusteri = dr["SEVKMUSTERI"].ToString();
                        cls.SevkMusteriAdres = dr["SEVKMUSTERIADRES"].ToString();
                        // The list date is always today, not any date from the order rows.
                        cls.ListeTarihi = DateTime.Today;
                                           
                        list.Lists.Add(cls);
                        sira = sira + 1;
                    }
                    dr.Close();
                    conn.Close();

                    // Built only after every row is read and the connection closed, so the preview
                    // gets the complete list.
                    CekiListesiReport etket = new CekiListesiReport();
                    etket.DataSource = list.Lists;
                    etket.ShowPreview();
                }
                catch
                {
                    // Any failure closes the connection and shows no preview and no message.
                    conn.Close();
                }

            }
        }

    }
}
