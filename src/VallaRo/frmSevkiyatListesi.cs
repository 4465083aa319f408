/*
 * Lists open sales order lines whose deliveries are incomplete, with the warehouse address and
 * batch rows for each stock item, and shows them in a DevExpress grid that can be previewed,
 * printed or exported. On load, the route combo box is filled from the customer table and the
 * approval filter is set to its first entry. The report button turns each filled-in filter box
 * into an extra WHERE fragment with a matching parameter. It then runs the query against the
 * connection string held by frmServerGiris and binds the first result table to the grid. The print
 * and export buttons all work on whatever rows the grid view currently shows.
 */
using System;
using WS;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public class frmSevkiyatListesi : Form
    {
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Button btnGoster;
        private TextBox txtDepoKodu;
        private Label label4;
        private TextBox txtMusteriKodu;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        /// <summary>
        /// Its text is matched exactly against sip_aciklama. The empty first item turns the filter
        /// off.
        /// </summary>
        private ComboBox cmbAciklama;
        private Label label5;
        /// <summary>
        /// Filled by sicilNoDoldur with a leading empty entry. The user can also type into it,
        /// because its style is not DropDownList.
        /// </summary>
        private ComboBox cmbSicilNo;
        private Label label6;
        private TextBox txtEvrakSira;
        private TextBox txtEvrakSeri;
        private Label label7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKADI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSIPMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSIPTESLIMMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKALAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESTEKIMIKTAR;
        /// <summary>
        /// Index 0 ("ONAYLI") keeps orders with a nonzero approving user number. Every other index,
        /// including -1, keeps orders where that number is 0.
        /// </summary>
        private ComboBox cmbSiparisDurumu;
        private Label label8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPARTINO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSKT;
        /// <summary>
        /// Read only when printing starts, so toggling it after the report has been built still
        /// takes effect.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLandsCape;
        private IContainer components = null;
        public frmSevkiyatListesi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each filter fragment is added only when its box has text, so an empty box means no
        /// restriction. The date range and the approval filter are always applied. The fragment
        /// names must stay in step with the parameter names added below.
        /// </summary>
        private void btnGoster_Click(object sender, EventArgs e)
        {
            
            string sql = "";
            string sicilFiltre = "";
            if (cmbSicilNo.Text != "")
            {
                sicilFiltre = " AND CH.cari_sicil_no=@sicilNo";
            }


            string musteriFiltre = "";
            if (this.txtMusteriKodu.Text != "")
            {
                musteriFiltre = " AND CH.cari_kod=@musteriKodu";
            }
            string depoFiltre = "";
            if (this.txtDepoKodu.Text != "")
            {
                // With a depot code given, both the order line and the address row must belong to
                // that depot.
                depoFiltre = " AND SIP.sip_depono=@depoKodu AND AY.DEPONO=@depoKodu";
            }
            else
            {
                // Without a depot code, each address row is still tied to its order line's own
                // depot. This keeps stock from other depots out of the address rows.
                depoFiltre = " AND AY.DEPONO=SIP.sip_depono";
            }

            string seriFiltre = "";
            if (this.txtEvrakSeri.Text != "")
            {
                seriFiltre = " AND SIP.sip_evrakno_seri=@evrakSeri";
            }

            string siraFiltre = "";
            if (this.txtEvrakSira.Text != "")
            {
                siraFiltre = " AND SIP.sip_evrakno_sira=@evrakSira";
            }

            string aciklamaFiltre = "";
            if (this.cmbAciklama.Text != "")
            {
                aciklamaFiltre = " AND SIP.sip_aciklama=@aciklama";
            }
 
            // Dates are sent as typed parameters, so SQL Server's date settings do not matter. The
            // end bound is the start of the day after the last date, so the whole end day is included.
            string tarihFiltre = " AND SIP.sip_teslim_tarih>=@ilkTarih AND SIP.sip_teslim_tarih<@sonTarih ";

            string onay = "";


            // The approval filter depends on the order of the combo box items in
            // InitializeComponent, so reordering those items reverses this filter.
            if (this.cmbSiparisDurumu.SelectedIndex == 0)
            {
                onay = "AND SIP.sip_OnaylayanKulNo>0";
            }
            else
            {
                onay = "AND SIP.sip_OnaylayanKulNo=0";
            }


            // Each order line is joined to every address row of its stock, so its quantities
            // repeat under each address group of that stock. Example: ordered 10 and delivered 4
            // gives KALAN 6 on each address row. ADRESTEKIMIKTAR uses the per-address function
            // when sto_detay_takip is 0 and the batch/lot function otherwise. A missing PARTILOT
            // row falls back to the 1899-01-01 date, so such rows sort first. Rows whose address
            // code is 'RED' are left out. The column aliases must match the grid column
            // FieldNames.
            sql = "SELECT SIP.sip_stok_kod AS STOKKODU,S.sto_isim AS STOKADI,AY.PARTIKODU,AY.LOTNO,SUM((SIP.sip_miktar-SIP.sip_teslim_miktar)) AS KALAN,SUM(SIP.sip_miktar) AS SIPMIKTAR,SUM(SIP.sip_teslim_miktar) AS SIPTESLIMMIKTAR,AY.ADRESKODU AS ADRESKODU,(CASE WHEN S.sto_detay_takip=0 then dbo.mirolia_adrestekiMiktar(SIP.sip_stok_kod,SIP.sip_depono,AY.ADRESKODU) else dbo.mirolia_adrestekiPartiLotMiktar(SIP.sip_stok_kod,AY.PARTIKODU,AY.LOTNO,SIP.sip_depono,AY.ADRESKODU) end) AS ADRESTEKIMIKTAR,ISNULL((SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=SIP.sip_stok_kod AND pl_partikodu=AY.PARTIKODU AND AY.LOTNO=pl_lotno),'1899-01-01') AS SKT from SIPARISLER SIP,STOKLAR S,CARI_HESAPLAR CH,MBTADRESYERLESIM AY WHERE AY.STOKKODU=S.sto_kod AND CH.cari_kod=SIP.sip_musteri_kod AND SIP.sip_stok_kod=S.sto_kod AND SIP.sip_teslim_miktar<SIP.sip_miktar AND SIP.sip_kapat_fl=0  AND SIP.sip_cins=0 AND SIP.sip_tip=0  " + seriFiltre + siraFiltre + sicilFiltre + musteriFiltre + depoFiltre + aciklamaFiltre + tarihFiltre + onay + " AND AY.ADRESKODU<>'RED'  GROUP BY SIP.sip_stok_kod,S.sto_isim,SIP.sip_depono,S.sto_detay_takip,S.sto_birim1_ad,AY.ADRESKODU,AY.PARTIKODU,AY.LOTNO ORDER BY ISNULL((SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=SIP.sip_stok_kod AND pl_partikodu=AY.PARTIKODU AND AY.LOTNO=pl_lotno),'1899-01-01') ASC";


            DataSet dataObjekt = new DataSet();
            dataObjekt.Clear();
            // The grid is unbound before the connection opens, so if the query fails no earlier
            // results stay on screen.
            gridControl1.Refresh();
            this.gridControl1.RefreshDataSource();
            this.gridControl1.DataSource = null;
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, conn);
                // A timeout of 0 makes the command wait with no limit, so a slow report does not
                // stop partway.
                dataAdapter.SelectCommand.CommandTimeout = 0;
                // All the parameters are always added, even when their filter text is absent from
                // the SQL. SqlClient ignores the extra ones, so the filter strings and this list
                // must use the same names.
                dataAdapter.SelectCommand.Parameters.AddWithValue("@sicilNo", cmbSicilNo.Text);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@musteriKodu", txtMusteriKodu.Text);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@depoKodu", txtDepoKodu.Text);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@aciklama", cmbAciklama.Text);
                dataAdapter.SelectCommand.Parameters.Add("@ilkTarih", SqlDbType.DateTime).Value = this.dateTimePicker1.Value.Date;
                dataAdapter.SelectCommand.Parameters.Add("@sonTarih", SqlDbType.DateTime).Value = this.dateTimePicker2.Value.Date.AddDays(1);
                // The single SELECT fills Tables[0], which is the table bound below.
                dataAdapter.Fill(dataObjekt);
                // Group footers are needed to show the group sums defined in InitializeComponent
                // whenever the user groups by a column.
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                this.gridControl1.RefreshDataSource();
                this.gridControl1.DataSource = null;
                this.gridControl1.DataSource = dataObjekt.Tables[0];
                conn.Dispose();
                conn.Close();
               
                
            }
            catch (Exception ex)
            {
                conn.Close();
                // Any exception, whether from connecting, from SQL or from binding, ends up here
                // and leaves the grid unbound.
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Raised when the grid is previewed or printed. The page is switched to landscape only
        /// when the box is ticked; otherwise the default orientation is kept.
        /// </summary>
        private void gridView1_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            if (chkLandsCape.Checked)
            {
                ps.PageSettings.Landscape = true;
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
        /// The availability check shows a message instead of opening a preview when the printing
        /// library cannot be loaded.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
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

        /// <summary>
        /// Every export handler follows the same pattern: it asks for a path with a single-format
        /// filter and writes the grid's current view, so column filters and grouping carry into the
        /// file. Cancelling the dialog writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // This guards against an OK result that comes with an empty path.
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToPdf(saveFileDialog.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToCsv(saveFileDialog.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToRtf(saveFileDialog.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToXls(saveFileDialog.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToXlsx(saveFileDialog.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "HTML Dosyası (*.html)|*.html";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToHtml(saveFileDialog.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    gridControl1.ExportToText(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// The combo box is filled before the approval index is set. Both happen before any report
        /// can run, so btnGoster_Click always sees index 0 unless the user changes it.
        /// </summary>
        private void frmSevkiyatListesi_Load(object sender, EventArgs e)
        {
            sicilNoDoldur();
            cmbSiparisDurumu.SelectedIndex = 0;
            
        }


        /// <summary>
        /// Items are appended without clearing, so calling this a second time would duplicate the
        /// list. It is called only from Load. A SqlException leaves the list partly filled with no
        /// message, while other exceptions propagate.
        /// </summary>
        private void sicilNoDoldur()
        {
            string sql = "select DISTINCT cari_sicil_no from CARI_HESAPLAR WHERE cari_sicil_no<>'' ORDER BY cari_sicil_no ASC";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand myCommand = new SqlCommand(sql, conn);
                SqlDataReader myReader;
                myReader = myCommand.ExecuteReader();
                
               
                // The empty entry lets the user pick "no route", which disables the route filter.
                cmbSicilNo.Items.Add("");
                while (myReader.Read())
                {

                    cmbSicilNo.Items.Add(myReader["cari_sicil_no"].ToString());
                }
                myReader.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// F10 opens the lookup dialog. Its static search text, column pair, table and extra WHERE
        /// are set before the dialog is created with this text box. ShowDialog blocks until the
        /// lookup closes.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = txtMusteriKodu.Text;
                frmRehberGenel.kolon1 = "cari_kod";
                frmRehberGenel.kolon2 = "cari_unvan1";
                frmRehberGenel.tabloAdi = "CARI_HESAPLAR";
                frmRehberGenel.sqlWhereEkJoin = "";

                frmRehberGenel f = new frmRehberGenel(this, txtMusteriKodu, null);
                f.ShowDialog();
            }
        }
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The column FieldNames STOKKODU, STOKADI, SIPMIKTAR, SIPTESLIMMIKTAR, KALAN, ADRESKODU,
        /// ADRESTEKIMIKTAR, PARTIKODU, LOTNO and SKT must match the SQL aliases in btnGoster_Click.
        /// A renamed alias leaves its column empty and its sums at zero. Footer and group sums use
        /// Count on the stock code and Sum on the four quantity columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkLandsCape = new System.Windows.Forms.CheckBox();
            this.cmbSiparisDurumu = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEvrakSira = new System.Windows.Forms.TextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSicilNo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAciklama = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnGoster = new System.Windows.Forms.Button();
            this.txtDepoKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSTOKKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSIPMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSIPTESLIMMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKALAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESTEKIMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPARTINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSKT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.chkLandsCape);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbSiparisDurumu);
            this.splitContainerControl1.Panel1.Controls.Add(this.label8);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtEvrakSira);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtEvrakSeri);
            this.splitContainerControl1.Panel1.Controls.Add(this.label7);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbSicilNo);
            this.splitContainerControl1.Panel1.Controls.Add(this.label6);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbAciklama);
            this.splitContainerControl1.Panel1.Controls.Add(this.label5);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnOnIzleme);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnYazdir);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnTXT);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnHTML);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLSX);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnPDF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCSV);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnRTF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLS);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnGoster);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtDepoKodu);
            this.splitContainerControl1.Panel1.Controls.Add(this.label4);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtMusteriKodu);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateTimePicker2);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1035, 507);
            this.splitContainerControl1.SplitterPosition = 102;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chkLandsCape
            // 
            this.chkLandsCape.AutoSize = true;
            this.chkLandsCape.Location = new System.Drawing.Point(441, 61);
            this.chkLandsCape.Name = "chkLandsCape";
            this.chkLandsCape.Size = new System.Drawing.Size(85, 17);
            this.chkLandsCape.TabIndex = 103;
            this.chkLandsCape.Text = "Dikey/Yatay";
            this.chkLandsCape.UseVisualStyleBackColor = true;
            // 
            // cmbSiparisDurumu
            // 
            this.cmbSiparisDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisDurumu.FormattingEnabled = true;
            this.cmbSiparisDurumu.Items.AddRange(new object[] {
            "ONAYLI",
            "ONAYSIZ"});
            this.cmbSiparisDurumu.Location = new System.Drawing.Point(122, 58);
            this.cmbSiparisDurumu.Name = "cmbSiparisDurumu";
            this.cmbSiparisDurumu.Size = new System.Drawing.Size(149, 21);
            this.cmbSiparisDurumu.TabIndex = 102;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 101;
            this.label8.Text = "Onay Durumu";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(659, 29);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(114, 20);
            this.txtEvrakSira.TabIndex = 100;
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(605, 29);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(48, 20);
            this.txtEvrakSeri.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(541, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 98;
            this.label7.Text = "Fiş No:";
            // 
            // cmbSicilNo
            // 
            this.cmbSicilNo.FormattingEnabled = true;
            this.cmbSicilNo.Location = new System.Drawing.Point(335, 29);
            this.cmbSicilNo.Name = "cmbSicilNo";
            this.cmbSicilNo.Size = new System.Drawing.Size(200, 21);
            this.cmbSicilNo.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(279, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "Rota";
            // 
            // cmbAciklama
            // 
            this.cmbAciklama.FormattingEnabled = true;
            this.cmbAciklama.Items.AddRange(new object[] {
            "",
            "S1",
            "S2",
            "S3",
            "S4",
            "S5",
            "SAS",
            "EK",
            "BKY"});
            this.cmbAciklama.Location = new System.Drawing.Point(122, 29);
            this.cmbAciklama.Name = "cmbAciklama";
            this.cmbAciklama.Size = new System.Drawing.Size(149, 21);
            this.cmbAciklama.TabIndex = 95;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Parçalı Sevkiyat Seç";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Location = new System.Drawing.Point(540, 57);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(75, 23);
            this.btnOnIzleme.TabIndex = 93;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(621, 57);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 23);
            this.btnYazdir.TabIndex = 92;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(982, 57);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 91;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(935, 57);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 90;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(888, 57);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 89;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(700, 57);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 88;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(747, 57);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 87;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(794, 57);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 86;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(841, 57);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 85;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnGoster
            // 
            this.btnGoster.Location = new System.Drawing.Point(917, 0);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new System.Drawing.Size(75, 23);
            this.btnGoster.TabIndex = 8;
            this.btnGoster.Text = "Raporla";
            this.btnGoster.UseVisualStyleBackColor = true;
            this.btnGoster.Click += new System.EventHandler(this.btnGoster_Click);
            // 
            // txtDepoKodu
            // 
            this.txtDepoKodu.Location = new System.Drawing.Point(842, 2);
            this.txtDepoKodu.Name = "txtDepoKodu";
            this.txtDepoKodu.Size = new System.Drawing.Size(69, 20);
            this.txtDepoKodu.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(778, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Depo Kodu";
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(605, 3);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(168, 20);
            this.txtMusteriKodu.TabIndex = 5;
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Müşteri Kodu";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(335, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Son Tarih";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(71, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İlk Tarih";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1035, 400);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSTOKKODU,
            this.gridColumnSTOKADI,
            this.gridColumnSIPMIKTAR,
            this.gridColumnSIPTESLIMMIKTAR,
            this.gridColumnKALAN,
            this.gridColumnADRESKODU,
            this.gridColumnADRESTEKIMIKTAR,
            this.gridColumnPARTINO,
            this.gridColumnLotNo,
            this.gridColumnSKT});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "STOKKODU", this.gridColumnSTOKKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIPMIKTAR", this.gridColumnSIPMIKTAR, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIPTESLIMMIKTAR", this.gridColumnSIPTESLIMMIKTAR, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALAN", this.gridColumnKALAN, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADRESTEKIMIKTAR", this.gridColumnADRESTEKIMIKTAR, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(gridView1_PrintInitialize);
            // 
            // gridColumnSTOKKODU
            // 
            this.gridColumnSTOKKODU.Caption = "Stok Kodu";
            this.gridColumnSTOKKODU.FieldName = "STOKKODU";
            this.gridColumnSTOKKODU.Name = "gridColumnSTOKKODU";
            this.gridColumnSTOKKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnSTOKKODU.Visible = true;
            this.gridColumnSTOKKODU.VisibleIndex = 0;
            this.gridColumnSTOKKODU.Width = 72;
            // 
            // gridColumnSTOKADI
            // 
            this.gridColumnSTOKADI.Caption = "Stok Adı";
            this.gridColumnSTOKADI.FieldName = "STOKADI";
            this.gridColumnSTOKADI.Name = "gridColumnSTOKADI";
            this.gridColumnSTOKADI.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKADI.Visible = true;
            this.gridColumnSTOKADI.VisibleIndex = 1;
            this.gridColumnSTOKADI.Width = 384;
            // 
            // gridColumnSIPMIKTAR
            // 
            this.gridColumnSIPMIKTAR.Caption = "Sip Miktar";
            this.gridColumnSIPMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSIPMIKTAR.FieldName = "SIPMIKTAR";
            this.gridColumnSIPMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSIPMIKTAR.Name = "gridColumnSIPMIKTAR";
            this.gridColumnSIPMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnSIPMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnSIPMIKTAR.Visible = true;
            this.gridColumnSIPMIKTAR.VisibleIndex = 2;
            this.gridColumnSIPMIKTAR.Width = 52;
            // 
            // gridColumnSIPTESLIMMIKTAR
            // 
            this.gridColumnSIPTESLIMMIKTAR.Caption = "Teslim Miktar";
            this.gridColumnSIPTESLIMMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSIPTESLIMMIKTAR.FieldName = "SIPTESLIMMIKTAR";
            this.gridColumnSIPTESLIMMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSIPTESLIMMIKTAR.Name = "gridColumnSIPTESLIMMIKTAR";
            this.gridColumnSIPTESLIMMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnSIPTESLIMMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnSIPTESLIMMIKTAR.Visible = true;
            this.gridColumnSIPTESLIMMIKTAR.VisibleIndex = 3;
            this.gridColumnSIPTESLIMMIKTAR.Width = 60;
            // 
            // gridColumnKALAN
            // 
            this.gridColumnKALAN.Caption = "Kalan";
            this.gridColumnKALAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKALAN.FieldName = "KALAN";
            this.gridColumnKALAN.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKALAN.Name = "gridColumnKALAN";
            this.gridColumnKALAN.OptionsColumn.AllowEdit = false;
            this.gridColumnKALAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnKALAN.Visible = true;
            this.gridColumnKALAN.VisibleIndex = 4;
            this.gridColumnKALAN.Width = 70;
            // 
            // gridColumnADRESKODU
            // 
            this.gridColumnADRESKODU.Caption = "Adres Kodu";
            this.gridColumnADRESKODU.FieldName = "ADRESKODU";
            this.gridColumnADRESKODU.Name = "gridColumnADRESKODU";
            this.gridColumnADRESKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnADRESKODU.Visible = true;
            this.gridColumnADRESKODU.VisibleIndex = 5;
            // 
            // gridColumnADRESTEKIMIKTAR
            // 
            this.gridColumnADRESTEKIMIKTAR.Caption = "Adresteki Miktar";
            this.gridColumnADRESTEKIMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnADRESTEKIMIKTAR.FieldName = "ADRESTEKIMIKTAR";
            this.gridColumnADRESTEKIMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnADRESTEKIMIKTAR.Name = "gridColumnADRESTEKIMIKTAR";
            this.gridColumnADRESTEKIMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnADRESTEKIMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnADRESTEKIMIKTAR.Visible = true;
            this.gridColumnADRESTEKIMIKTAR.VisibleIndex = 6;
            this.gridColumnADRESTEKIMIKTAR.Width = 100;
            // 
            // gridColumnPARTINO
            // 
            this.gridColumnPARTINO.Caption = "Parti No";
            this.gridColumnPARTINO.FieldName = "PARTIKODU";
            this.gridColumnPARTINO.Name = "gridColumnPARTINO";
            this.gridColumnPARTINO.OptionsColumn.AllowEdit = false;
            this.gridColumnPARTINO.Visible = true;
            this.gridColumnPARTINO.VisibleIndex = 7;
            this.gridColumnPARTINO.Width = 98;
            // 
            // gridColumnLotNo
            // 
            this.gridColumnLotNo.Caption = "LOT";
            this.gridColumnLotNo.FieldName = "LOTNO";
            this.gridColumnLotNo.Name = "gridColumnLotNo";
            this.gridColumnLotNo.OptionsColumn.AllowEdit = false;
            this.gridColumnLotNo.Visible = true;
            this.gridColumnLotNo.VisibleIndex = 8;
            this.gridColumnLotNo.Width = 106;
            // 
            // gridColumnSKT
            // 
            this.gridColumnSKT.Caption = "SKT";
            this.gridColumnSKT.FieldName = "SKT";
            this.gridColumnSKT.Name = "gridColumnSKT";
            this.gridColumnSKT.OptionsColumn.AllowEdit = false;
            this.gridColumnSKT.Visible = true;
            this.gridColumnSKT.VisibleIndex = 9;
            // 
            // frmSevkiyatListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 504);
            this.Controls.Add(this.splitContainerControl1);
            this.KeyPreview = true;
            this.Name = "frmSevkiyatListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEVKİYAT LİSTESİ";
            this.Load += new System.EventHandler(this.frmSevkiyatListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
