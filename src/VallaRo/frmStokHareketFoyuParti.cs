/*
 * Reports movement rows from MBTADRESYERLESIM for one PARTIKODU and DEPONO within a date range. A
 * button click runs an aggregate query that sums the 'G' and 'C' quantities, writes the two sums
 * and their difference into three read-only boxes, then loads the matching rows into the grid.
 * Both queries open their own connection from frmServerGiris.connString. The export, print and
 * preview buttons all work on whatever the grid currently holds. F10 in either filter box fills
 * static fields on frmRehberGenel before opening it as a modal lookup, so those fields must be set
 * before the dialog is constructed.
 */
namespace VallaRo
{
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using WS;

    public class frmStokHareketFoyuParti : Form
    {
        private SplitContainerControl splitContainerControl1;
        private TextBox txtKalan;
        private Label label7;
        private TextBox txtCikan;
        private Label label6;
        private TextBox txtGiren;
        private Label label5;
        private Button btnGoster;
        private TextBox txtDepoKodu;
        private Label label4;
        private TextBox txtPartiKodu;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumnID;
        private GridColumn gridColumnTarih;
        private GridColumn gridColumnEvrakSeri;
        private GridColumn gridColumnEvrakSira;
        private GridColumn gridColumnEvrakTipi;
        private GridColumn gridColumnGirisCikisTipi;
        private GridColumn gridColumnDepoKodu;
        private GridColumn gridColumnAdresKodu;
        private GridColumn gridColumnStokKodu;
        private GridColumn gridColumnPartiNo;
        private GridColumn gridColumnMiktar;
        private SimpleButton btnOnIzleme;
        private SimpleButton btnYazdir;
        private SimpleButton btnTXT;
        private SimpleButton btnHTML;
        private SimpleButton btnXLSX;
        private SimpleButton btnPDF;
        private SimpleButton btnCSV;
        private SimpleButton btnRTF;
        private SimpleButton btnXLS;
        private GridColumn gridColumnLOTNO;
        private GridColumn gridColumnRampaKodu;
        private GridColumn gridColumnBarkodTek;
        private GridColumn gridColumnKayitZamani;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public frmStokHareketFoyuParti()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each export handler follows the same pattern: ask for a path with a single-format
        /// filter, and write only when the dialog returns OK with a non-empty name. Cancelling does
        /// nothing.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "CSV Dosyası (*.csv)|*.csv";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToCsv(dialog1.FileName);
            }
        }

        private void btnGoster_Click(object sender, EventArgs e)
        {
            // Checks the party code first, then the depot code, and focuses the first empty box.
            // Nothing is queried until both are filled. Only an exactly empty string stops the
            // report; whitespace passes.
            if (this.txtPartiKodu.Text == "")
            {
                this.txtPartiKodu.Focus();
            }
            else if (this.txtDepoKodu.Text == "")
            {
                this.txtDepoKodu.Focus();
            }
            else
            {
                // Conditional sums over one filter give both totals in one row. For example, rows
                // G 10, C 3 and G 5 yield GMIKTAR 15 and CMIKTAR 3. Both date bounds are the
                // pickers' dates at midnight, and both comparisons are inclusive.
                string cmdText = "SELECT SUM((case when GIRISCIKISTIPI='G' THEN MIKTAR ELSE 0 END))  AS GMIKTAR,SUM((case when GIRISCIKISTIPI='C' THEN MIKTAR ELSE 0 END))  AS CMIKTAR FROM MBTADRESYERLESIM " + "WHERE PARTIKODU=@PARTIKODU AND DEPONO=@DEPONO AND TARIH>=@TARIH1 AND TARIH<=@TARIH2 AND AKTIF=1";
                SqlConnection connection = new SqlConnection(frmServerGiris.connString);
                try
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand(cmdText, connection);
                    command.Parameters.AddWithValue("@PARTIKODU", this.txtPartiKodu.Text);
                    command.Parameters.AddWithValue("@DEPONO", this.txtDepoKodu.Text);
                    command.Parameters.AddWithValue("@TARIH1", this.dateTimePicker1.Value.Date);
                    command.Parameters.AddWithValue("@TARIH2", this.dateTimePicker2.Value.Date);
                    SqlDataReader reader = command.ExecuteReader();
                    float girenMiktar = 0f;
                    float cikanMiktar = 0f;
                    float kalanMiktar = 0f;
                    // SUM over a filter with no matching rows still returns one row, but with NULL
                    // in both columns; a NULL total is taken as zero.
                    if (reader.Read())
                    {
                        // Each sum goes through its string form and float.Parse rather than a
                        // typed read.
                        girenMiktar = (reader["GMIKTAR"] == DBNull.Value) ? 0f : float.Parse(reader["GMIKTAR"].ToString());
                        cikanMiktar = (reader["CMIKTAR"] == DBNull.Value) ? 0f : float.Parse(reader["CMIKTAR"].ToString());
                    }
                    reader.Close();
                    connection.Close();
                    // The result is negative when 'C' exceeds 'G'. With the example above it is 15
                    // - 3 = 12.
                    kalanMiktar = girenMiktar - cikanMiktar;
                    // The "0.00" format always shows two decimals with the current culture's
                    // separator, so 12 shows as "12.00".
                    this.txtGiren.Text = string.Format("{0:0.00}", girenMiktar);
                    this.txtCikan.Text = string.Format("{0:0.00}", cikanMiktar);
                    this.txtKalan.Text = string.Format("{0:0.00}", kalanMiktar);
                }
                catch
                {
                    // After a failure here, the three boxes keep their previous text and the row
                    // query below still runs.
                    connection.Close();
                }
                // Uses the same filter as the aggregate query, so the grid rows are the ones that
                // were summed. The rows are ordered by ID.
                string selectCommand = "SELECT AY.* FROM MBTADRESYERLESIM AY " + "WHERE TARIH>=@TARIH1 AND TARIH<=@TARIH2 AND AKTIF=1 AND PARTIKODU=@PARTIKODU AND DEPONO=@DEPONO ORDER BY AY.ID ASC";
                DataSet dataSet = new DataSet();
                dataSet.Clear();
                this.gridControl1.Refresh();
                this.gridControl1.RefreshDataSource();
                // The grid is detached before the fill. If the fill then throws, the grid stays
                // empty instead of showing rows from an earlier report.
                this.gridControl1.DataSource = null;
                SqlConnection connection2 = new SqlConnection(frmServerGiris.connString);
                try
                {
                    connection2.Open();
                    SqlDataAdapter adapter1 = new SqlDataAdapter(selectCommand, connection2);
                    // A timeout of zero lets the fill wait without limit.
                    adapter1.SelectCommand.CommandTimeout = 0;
                    adapter1.SelectCommand.Parameters.AddWithValue("@TARIH1", this.dateTimePicker1.Value.Date);
                    adapter1.SelectCommand.Parameters.AddWithValue("@TARIH2", this.dateTimePicker2.Value.Date);
                    adapter1.SelectCommand.Parameters.AddWithValue("@PARTIKODU", this.txtPartiKodu.Text);
                    adapter1.SelectCommand.Parameters.AddWithValue("@DEPONO", this.txtDepoKodu.Text);
                    adapter1.Fill(dataSet);
                    // Keeps group footers visible, where the Sum summary defined on the Miktar
                    // column is shown once the user groups rows.
                    this.gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    this.gridControl1.Refresh();
                    this.gridControl1.RefreshDataSource();
                    this.gridControl1.DataSource = null;
                    // Binds the first table of the fill. Grid columns pick their values by the
                    // FieldName set in InitializeComponent, which must match the columns that AY.*
                    // returns.
                    this.gridControl1.DataSource = dataSet.Tables[0];
                    connection2.Dispose();
                    connection2.Close();
                }
                catch
                {
                    connection2.Close();
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "HTML Dosyası (*.html)|*.html";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToHtml(dialog1.FileName);
            }
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            // Preview and print both go through helpers that first check printing support.
            this.ShowGridPreview(this.gridControl1);
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToPdf(dialog1.FileName);
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToRtf(dialog1.FileName);
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "TXT Dosyası (*.txt)|*.txt";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToText(dialog1.FileName);
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "Excel Dosyası (*.xls)|*.xls";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToXls(dialog1.FileName);
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if ((dialog1.ShowDialog() == DialogResult.OK) && (dialog1.FileName != ""))
            {
                this.gridControl1.ExportToXlsx(dialog1.FileName);
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            this.PrintGrid(this.gridControl1);
        }

        /// <summary>
        /// Releases the container-owned components when disposing, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmStokHareketFoyuParti_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The vertical split container holds the filters, totals and buttons in Panel1, with its
        /// splitter at 0x3b. Panel2 holds the grid, docked to fill. Sizes and positions are in
        /// pixels, written partly in hex. txtPartiKodu's KeyDown is wired to txtStokKodu_KeyDown,
        /// not to a handler named after the box. Every column has editing turned off, and Miktar
        /// carries a Sum summary.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new SplitContainerControl();
            this.btnOnIzleme = new SimpleButton();
            this.btnYazdir = new SimpleButton();
            this.btnTXT = new SimpleButton();
            this.btnHTML = new SimpleButton();
            this.btnXLSX = new SimpleButton();
            this.btnPDF = new SimpleButton();
            this.btnCSV = new SimpleButton();
            this.btnRTF = new SimpleButton();
            this.btnXLS = new SimpleButton();
            this.txtKalan = new TextBox();
            this.label7 = new Label();
            this.txtCikan = new TextBox();
            this.label6 = new Label();
            this.txtGiren = new TextBox();
            this.label5 = new Label();
            this.btnGoster = new Button();
            this.txtDepoKodu = new TextBox();
            this.label4 = new Label();
            this.txtPartiKodu = new TextBox();
            this.label3 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumnID = new GridColumn();
            this.gridColumnTarih = new GridColumn();
            this.gridColumnEvrakSeri = new GridColumn();
            this.gridColumnEvrakSira = new GridColumn();
            this.gridColumnEvrakTipi = new GridColumn();
            this.gridColumnGirisCikisTipi = new GridColumn();
            this.gridColumnDepoKodu = new GridColumn();
            this.gridColumnAdresKodu = new GridColumn();
            this.gridColumnRampaKodu = new GridColumn();
            this.gridColumnStokKodu = new GridColumn();
            this.gridColumnPartiNo = new GridColumn();
            this.gridColumnLOTNO = new GridColumn();
            this.gridColumnMiktar = new GridColumn();
            this.gridColumnBarkodTek = new GridColumn();
            this.gridColumnKayitZamani = new GridColumn();
            this.splitContainerControl1.BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            base.SuspendLayout();
            this.splitContainerControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnOnIzleme);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnYazdir);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnTXT);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnHTML);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLSX);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnPDF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCSV);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnRTF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLS);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtKalan);
            this.splitContainerControl1.Panel1.Controls.Add(this.label7);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtCikan);
            this.splitContainerControl1.Panel1.Controls.Add(this.label6);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtGiren);
            this.splitContainerControl1.Panel1.Controls.Add(this.label5);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnGoster);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtDepoKodu);
            this.splitContainerControl1.Panel1.Controls.Add(this.label4);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtPartiKodu);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateTimePicker2);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(0x40b, 0x1fb);
            this.splitContainerControl1.SplitterPosition = 0x3b;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.btnOnIzleme.Location = new Point(0x210, 0x1d);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new Size(0x4b, 0x17);
            this.btnOnIzleme.TabIndex = 0x5d;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new EventHandler(this.btnOnIzleme_Click);
            this.btnYazdir.Location = new Point(0x261, 0x1d);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new Size(0x4b, 0x17);
            this.btnYazdir.TabIndex = 0x5c;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.btnTXT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTXT.Location = new Point(0x3d7, 0x1d);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new Size(0x29, 0x17);
            this.btnTXT.TabIndex = 0x5b;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new EventHandler(this.btnTXT_Click);
            this.btnHTML.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHTML.Location = new Point(0x3a8, 0x1d);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new Size(0x29, 0x17);
            this.btnHTML.TabIndex = 90;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new EventHandler(this.btnHTML_Click);
            this.btnXLSX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXLSX.Location = new Point(0x379, 0x1d);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new Size(0x29, 0x17);
            this.btnXLSX.TabIndex = 0x59;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new EventHandler(this.btnXLSX_Click);
            this.btnPDF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPDF.Location = new Point(0x2bd, 0x1d);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new Size(0x29, 0x17);
            this.btnPDF.TabIndex = 0x58;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new EventHandler(this.btnPDF_Click);
            this.btnCSV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCSV.Location = new Point(0x2ec, 0x1d);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new Size(0x29, 0x17);
            this.btnCSV.TabIndex = 0x57;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new EventHandler(this.btnCSV_Click);
            this.btnRTF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRTF.Location = new Point(0x31b, 0x1d);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new Size(0x29, 0x17);
            this.btnRTF.TabIndex = 0x56;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new EventHandler(this.btnRTF_Click);
            this.btnXLS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXLS.Location = new Point(0x34a, 0x1d);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new Size(0x29, 0x17);
            this.btnXLS.TabIndex = 0x55;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new EventHandler(this.btnXLS_Click);
            this.txtKalan.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.txtKalan.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtKalan.Location = new Point(0x199, 0x1d);
            this.txtKalan.Name = "txtKalan";
            this.txtKalan.ReadOnly = true;
            this.txtKalan.Size = new Size(100, 0x17);
            this.txtKalan.TabIndex = 14;
            this.txtKalan.Text = "0";
            this.txtKalan.TextAlign = HorizontalAlignment.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x15f, 0x21);
            this.label7.Name = "label7";
            this.label7.Size = new Size(40, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Kalan :";
            this.txtCikan.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtCikan.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtCikan.Location = new Point(0xef, 0x1d);
            this.txtCikan.Name = "txtCikan";
            this.txtCikan.ReadOnly = true;
            this.txtCikan.Size = new Size(100, 0x17);
            this.txtCikan.TabIndex = 12;
            this.txtCikan.Text = "0";
            this.txtCikan.TextAlign = HorizontalAlignment.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xb5, 0x21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Çıkan :";
            this.txtGiren.BackColor = Color.FromArgb(0x80, 0xff, 0x80);
            this.txtGiren.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtGiren.Location = new Point(0x47, 0x1d);
            this.txtGiren.Name = "txtGiren";
            this.txtGiren.ReadOnly = true;
            this.txtGiren.Size = new Size(100, 0x17);
            this.txtGiren.TabIndex = 10;
            this.txtGiren.Text = "0";
            this.txtGiren.TextAlign = HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 0x21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x26, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Giren :";
            this.btnGoster.Location = new Point(0x395, 0);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new Size(0x4b, 0x17);
            this.btnGoster.TabIndex = 8;
            this.btnGoster.Text = "Raporla";
            this.btnGoster.UseVisualStyleBackColor = true;
            this.btnGoster.Click += new EventHandler(this.btnGoster_Click);
            this.txtDepoKodu.Location = new Point(0x34a, 2);
            this.txtDepoKodu.Name = "txtDepoKodu";
            this.txtDepoKodu.Size = new Size(0x45, 20);
            this.txtDepoKodu.TabIndex = 7;
            this.txtDepoKodu.KeyDown += new KeyEventHandler(this.txtDepoKodu_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x309, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3d, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Depo Kodu";
            this.txtPartiKodu.Location = new Point(0x25d, 3);
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new Size(0xa8, 20);
            this.txtPartiKodu.TabIndex = 5;
            this.txtPartiKodu.KeyDown += new KeyEventHandler(this.txtStokKodu_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x21d, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x38, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Parti Kodu";
            this.dateTimePicker2.Location = new Point(0x14f, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(200, 20);
            this.dateTimePicker2.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x114, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Son Tarih";
            this.dateTimePicker1.Location = new Point(0x47, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2d, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İlk Tarih";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x40b, 0x1bb);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumnID, this.gridColumnTarih, this.gridColumnEvrakSeri, this.gridColumnEvrakSira, this.gridColumnEvrakTipi, this.gridColumnGirisCikisTipi, this.gridColumnDepoKodu, this.gridColumnAdresKodu, this.gridColumnRampaKodu, this.gridColumnStokKodu, this.gridColumnPartiNo, this.gridColumnLOTNO, this.gridColumnMiktar, this.gridColumnBarkodTek, this.gridColumnKayitZamani });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnTarih.Caption = "Tarih";
            this.gridColumnTarih.DisplayFormat.FormatString = "d";
            this.gridColumnTarih.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumnTarih.FieldName = "TARIH";
            this.gridColumnTarih.GroupFormat.FormatString = "d";
            this.gridColumnTarih.GroupFormat.FormatType = FormatType.DateTime;
            this.gridColumnTarih.Name = "gridColumnTarih";
            this.gridColumnTarih.OptionsColumn.AllowEdit = false;
            this.gridColumnTarih.Visible = true;
            this.gridColumnTarih.VisibleIndex = 0;
            this.gridColumnTarih.Width = 0x4e;
            this.gridColumnEvrakSeri.Caption = "Evrak Seri";
            this.gridColumnEvrakSeri.FieldName = "EVRAKSERI";
            this.gridColumnEvrakSeri.Name = "gridColumnEvrakSeri";
            this.gridColumnEvrakSeri.OptionsColumn.AllowEdit = false;
            this.gridColumnEvrakSeri.Visible = true;
            this.gridColumnEvrakSeri.VisibleIndex = 1;
            this.gridColumnEvrakSeri.Width = 0x3f;
            this.gridColumnEvrakSira.Caption = "Evrak Sıra";
            this.gridColumnEvrakSira.FieldName = "EVRAKSIRA";
            this.gridColumnEvrakSira.Name = "gridColumnEvrakSira";
            this.gridColumnEvrakSira.OptionsColumn.AllowEdit = false;
            this.gridColumnEvrakSira.Visible = true;
            this.gridColumnEvrakSira.VisibleIndex = 2;
            this.gridColumnEvrakSira.Width = 0x3f;
            this.gridColumnEvrakTipi.Caption = "Evrak Tipi";
            this.gridColumnEvrakTipi.FieldName = "EVRAKTIPI";
            this.gridColumnEvrakTipi.Name = "gridColumnEvrakTipi";
            this.gridColumnEvrakTipi.OptionsColumn.AllowEdit = false;
            this.gridColumnEvrakTipi.Visible = true;
            this.gridColumnEvrakTipi.VisibleIndex = 3;
            this.gridColumnEvrakTipi.Width = 0x42;
            this.gridColumnGirisCikisTipi.Caption = "GC";
            this.gridColumnGirisCikisTipi.FieldName = "GIRISCIKISTIPI";
            this.gridColumnGirisCikisTipi.Name = "gridColumnGirisCikisTipi";
            this.gridColumnGirisCikisTipi.OptionsColumn.AllowEdit = false;
            this.gridColumnGirisCikisTipi.Visible = true;
            this.gridColumnGirisCikisTipi.VisibleIndex = 4;
            this.gridColumnGirisCikisTipi.Width = 0x25;
            this.gridColumnDepoKodu.Caption = "Depo Kodu";
            this.gridColumnDepoKodu.FieldName = "DEPONO";
            this.gridColumnDepoKodu.Name = "gridColumnDepoKodu";
            this.gridColumnDepoKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnDepoKodu.Visible = true;
            this.gridColumnDepoKodu.VisibleIndex = 5;
            this.gridColumnDepoKodu.Width = 0x3b;
            this.gridColumnAdresKodu.Caption = "Adres";
            this.gridColumnAdresKodu.FieldName = "ADRESKODU";
            this.gridColumnAdresKodu.Name = "gridColumnAdresKodu";
            this.gridColumnAdresKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnAdresKodu.Visible = true;
            this.gridColumnAdresKodu.VisibleIndex = 6;
            this.gridColumnAdresKodu.Width = 0x2d;
            this.gridColumnRampaKodu.Caption = "Rampa Kodu";
            this.gridColumnRampaKodu.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumnRampaKodu.FieldName = "RAMPAKODU";
            this.gridColumnRampaKodu.Name = "gridColumnRampaKodu";
            this.gridColumnRampaKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnRampaKodu.Visible = true;
            this.gridColumnRampaKodu.VisibleIndex = 7;
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "STOKKODU";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 8;
            this.gridColumnStokKodu.Width = 120;
            this.gridColumnPartiNo.Caption = "Parti";
            this.gridColumnPartiNo.FieldName = "PARTIKODU";
            this.gridColumnPartiNo.Name = "gridColumnPartiNo";
            this.gridColumnPartiNo.OptionsColumn.AllowEdit = false;
            this.gridColumnPartiNo.Visible = true;
            this.gridColumnPartiNo.VisibleIndex = 9;
            this.gridColumnPartiNo.Width = 0x7d;
            this.gridColumnLOTNO.Caption = "Lot No";
            this.gridColumnLOTNO.FieldName = "LOTNO";
            this.gridColumnLOTNO.Name = "gridColumnLOTNO";
            this.gridColumnLOTNO.OptionsColumn.AllowEdit = false;
            this.gridColumnLOTNO.Visible = true;
            this.gridColumnLOTNO.VisibleIndex = 10;
            this.gridColumnMiktar.Caption = "Miktar";
            this.gridColumnMiktar.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumnMiktar.FieldName = "MIKTAR";
            this.gridColumnMiktar.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumnMiktar.Name = "gridColumnMiktar";
            this.gridColumnMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnMiktar.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.gridColumnMiktar.Visible = true;
            this.gridColumnMiktar.VisibleIndex = 11;
            this.gridColumnMiktar.Width = 0x44;
            this.gridColumnBarkodTek.Caption = "Barkodtek";
            this.gridColumnBarkodTek.FieldName = "BARKODTEK";
            this.gridColumnBarkodTek.Name = "gridColumnBarkodTek";
            this.gridColumnBarkodTek.OptionsColumn.AllowEdit = false;
            this.gridColumnBarkodTek.Visible = true;
            this.gridColumnBarkodTek.VisibleIndex = 12;
            this.gridColumnKayitZamani.Caption = "Kayıt Zamanı";
            this.gridColumnKayitZamani.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm:ss";
            this.gridColumnKayitZamani.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumnKayitZamani.FieldName = "KAYITZAMANI";
            this.gridColumnKayitZamani.Name = "gridColumnKayitZamani";
            this.gridColumnKayitZamani.OptionsColumn.AllowEdit = false;
            this.gridColumnKayitZamani.Visible = true;
            this.gridColumnKayitZamani.VisibleIndex = 13;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x40b, 0x1f8);
            base.Controls.Add(this.splitContainerControl1);
            base.KeyPreview = true;
            base.Name = "frmStokHareketFoyuParti";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parti Hareket Föyü - Depo ve Adres Bazında";
            base.Load += new EventHandler(this.frmStokHareketFoyuParti_Load);
            this.splitContainerControl1.EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// IsPrintingAvailable guards the call: without printing support a message box is shown and
        /// nothing is printed.
        /// </summary>
        private void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            }
            else
            {
                grid.Print();
            }
        }

        /// <summary>
        /// Uses the same availability check as PrintGrid, but opens a print preview instead of
        /// printing.
        /// </summary>
        private void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            }
            else
            {
                grid.ShowPrintPreview();
            }
        }

        /// <summary>
        /// On F10, fills frmRehberGenel's static search fields with the depot box's text, the
        /// dep_no and dep_adi columns and the DEPOLAR table. It then shows the lookup modally with
        /// txtDepoKodu as its second constructor argument and null as the third.
        /// </summary>
        private void txtDepoKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.aranacakKelime = this.txtDepoKodu.Text;
                frmRehberGenel.kolon1 = "dep_no";
                frmRehberGenel.kolon2 = "dep_adi";
                frmRehberGenel.kolon3 = "";
                frmRehberGenel.tabloAdi = "DEPOLAR";
                frmRehberGenel.sqlWhereEkJoin = "";
                new frmRehberGenel(this, this.txtDepoKodu, null).ShowDialog();
            }
        }

        /// <summary>
        /// Handles F10 in the party box. kolon3 is not set here, and aranacakKelime is set only
        /// when the box has text. Because these fields are static, anything not set keeps the value
        /// from the previous lookup.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberGenel.kolon1 = "pl_partikodu";
                frmRehberGenel.kolon2 = "pl_stokkodu";
                frmRehberGenel.tabloAdi = "PARTILOT";
                frmRehberGenel.sqlWhereEkJoin = "";
                if (this.txtPartiKodu.Text != "")
                {
                    // The box itself is changed: "AB12" becomes "*AB12*", and pressing F10 again
                    // on that text gives "**AB12**".
                    this.txtPartiKodu.Text = "*" + this.txtPartiKodu.Text + "*";
                    frmRehberGenel.aranacakKelime = this.txtPartiKodu.Text;
                }
                // txtPartiKodu is passed as both the second and third constructor arguments.
                new frmRehberGenel(this, this.txtPartiKodu, this.txtPartiKodu).ShowDialog();
            }
        }
    }
}
