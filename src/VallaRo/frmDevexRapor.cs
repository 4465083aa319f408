/*
 * Builds a stock-per-address query from three optional filter boxes, fills the grid with the
 * result, and offers print, preview and file export of that grid. The load handler pre-fills the
 * depot filter from the user's default depot. Raporla appends one condition and one parameter per
 * non-empty box before the fixed GROUP BY tail, and the result column names must match the
 * FieldName values set on the grid columns. Every export button goes through DisaAktar, which
 * passes the chosen file name to the grid's matching export method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS;

namespace VallaRo
{
    /// <summary>
    /// Address report (frmAna menu "Adres Raporu", permission ADRES_RAPOR): what stands at each address of the dynamic
    /// depot, from MBTADRESYERLESIM as StokDinamikDepoAdresteNelerVar answers it (entries less exits per stock, lot and
    /// address, with the lot's expiry), optionally for one depot, address or stock; the grid prints and exports as the
    /// dashboard grids do.
    /// </summary>
    public partial class frmDevexRapor : Form
    {
        public frmDevexRapor()
        {
            InitializeComponent();
        }

        private void frmDevexRapor_Load(object sender, EventArgs e)
        {
            // A default depot of 0 or less leaves the filter empty, so the report covers every
            // depot.
            txtDepoKodu.Text = frmServerGiris.kullaniciVarsayilanDepoNo > 0 ? frmServerGiris.kullaniciVarsayilanDepoNo.ToString() : "";
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            List<SqlParameter> parametreler = new List<SqlParameter>();
            // SKT is the latest expiry found in PARTILOT for the same stock, party and lot, and is
            // NULL when no such row exists. The LEFT JOIN keeps rows whose stock code has no
            // STOKLAR entry, with an empty stock name. A 'G' row adds its quantity and any other
            // type subtracts it. A lot entered as 10 and taken out as 4 shows 6, while one entered
            // as 5 and taken out as 5 nets 0 and is dropped by the HAVING clause.
            string sqlSorgu = "SELECT AY.DEPONO,AY.ADRESKODU,AY.STOKKODU,S.sto_isim,AY.PARTIKODU,AY.LOTNO," +
                              "(SELECT MAX(PL.pl_son_kullanim_tar) FROM PARTILOT PL WHERE PL.pl_stokkodu=AY.STOKKODU AND PL.pl_partikodu=AY.PARTIKODU AND PL.pl_lotno=AY.LOTNO) AS SKT," +
                              "SUM(CASE WHEN AY.GIRISCIKISTIPI='G' THEN AY.MIKTAR ELSE -AY.MIKTAR END) AS AdrestekiMiktar " +
                              "FROM MBTADRESYERLESIM AY LEFT JOIN STOKLAR S ON S.sto_kod=AY.STOKKODU WHERE AY.AKTIF=1";
            // Each filter is added only for a non-empty box, and always before the GROUP BY
            // appended below, because SQL needs WHERE conditions ahead of grouping.
            if (txtDepoKodu.Text != "")
            {
                sqlSorgu += " AND AY.DEPONO=@depoKodu";
                parametreler.Add(new SqlParameter("@depoKodu", txtDepoKodu.Text));
            }
            if (txtAdresKodu.Text != "")
            {
                sqlSorgu += " AND AY.ADRESKODU=@adresKodu";
                parametreler.Add(new SqlParameter("@adresKodu", txtAdresKodu.Text));
            }
            if (txtStokKodu.Text != "")
            {
                sqlSorgu += " AND AY.STOKKODU=@stokKodu";
                parametreler.Add(new SqlParameter("@stokKodu", txtStokKodu.Text));
            }
            // Only what still stands at the address.
            sqlSorgu += " GROUP BY AY.DEPONO,AY.ADRESKODU,AY.STOKKODU,S.sto_isim,AY.PARTIKODU,AY.LOTNO" +
                        " HAVING SUM(CASE WHEN AY.GIRISCIKISTIPI='G' THEN AY.MIKTAR ELSE -AY.MIKTAR END)>0" +
                        " ORDER BY AY.DEPONO,AY.ADRESKODU,AY.STOKKODU,AY.PARTIKODU,AY.LOTNO";

            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                da.SelectCommand.Parameters.AddRange(parametreler.ToArray());
                DataTable dt = new DataTable();
                da.Fill(dt);
                gridControl1.DataSource = null;
                gridControl1.DataSource = dt;
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // The connection is closed on both the success path and the error path. A failure
                // leaves the previous grid contents in place, since the grid is rebound only after
                // Fill succeeds.
                baglanti.Close();
                MessageBox.Show(ex.Message);
            }
        }

        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            // Preview and printing both check IsPrintingAvailable first, and show a message
            // instead when printing is unavailable.
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.ShowPrintPreview();
        }

        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            else
                grid.Print();
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        /// <summary>Asks for the file with the filter and hands its name to the export.</summary>
        private void DisaAktar(string filtre, Action<string> aktar)
        {
            // The export runs only when the dialog ends with OK and a file name was given;
            // cancelling does nothing.
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = filtre;
            if (save.ShowDialog() == DialogResult.OK)
            {
                if (save.FileName != "")
                {
                    aktar(save.FileName);
                }
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            // The grid's export method is passed as the Action, so the same dialog logic serves
            // every format; the filter only sets the offered extension.
            DisaAktar("PDF Dosyası (*.pdf)|*.pdf", gridControl1.ExportToPdf);
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            DisaAktar("CSV Dosyası (*.csv)|*.csv", gridControl1.ExportToCsv);
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            DisaAktar("RTF Dosyası (*.rtf)|*.rtf", gridControl1.ExportToRtf);
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            DisaAktar("Excel Dosyası (*.xls)|*.xls", gridControl1.ExportToXls);
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            DisaAktar("Excel Dosyası (*.xlsx)|*.xlsx", gridControl1.ExportToXlsx);
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            DisaAktar("HTML Dosyası (*.html)|*.html", gridControl1.ExportToHtml);
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            DisaAktar("TXT Dosyası (*.txt)|*.txt", gridControl1.ExportToText);
        }
    }
}
