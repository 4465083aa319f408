namespace WS
{
    partial class frmNorraNixPartiLotRezervasyon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnREZERVEKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPARTKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSKT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESTEKIMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnULKE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMUSTERIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnANAGRUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnALTGRUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKATEGORI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGoster = new System.Windows.Forms.Button();
            this.txtKayitSayisi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLotNo = new intTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSorguGoster = new System.Windows.Forms.Button();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(0, 65);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1350, 456);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kayıtlar";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(553, 24);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(75, 23);
            this.btnOnIzleme.TabIndex = 84;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(634, 24);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 23);
            this.btnYazdir.TabIndex = 83;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1008, 24);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 76;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(961, 24);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 75;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(914, 24);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 74;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(726, 24);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 73;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(773, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 72;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(820, 24);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 71;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(867, 24);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 70;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1346, 433);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_EditorKeyPress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnREZERVEKODU,
            this.gridColumnSTOKKODU,
            this.gridColumnSTOKADI,
            this.gridColumnPARTKODU,
            this.gridColumnLOTNO,
            this.gridColumnADRESKODU,
            this.gridColumnACIKLAMA,
            this.gridColumnSKT,
            this.gridColumnUT,
            this.gridColumnMIKTAR,
            this.gridColumnADRESTEKIMIKTAR,
            this.gridColumnULKE,
            this.gridColumnMUSTERIKODU,
            this.gridColumnANAGRUP,
            this.gridColumnALTGRUP,
            this.gridColumnKATEGORI});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ADRESKODU", this.gridColumnADRESKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "STOKKODU", this.gridColumnSTOKKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "PARTINO", this.gridColumnPARTKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MIKTAR", this.gridColumnUT, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnREZERVEKODU
            // 
            this.gridColumnREZERVEKODU.Caption = "REZERVEKODU";
            this.gridColumnREZERVEKODU.FieldName = "REZERVEKODU";
            this.gridColumnREZERVEKODU.Name = "gridColumnREZERVEKODU";
            this.gridColumnREZERVEKODU.Visible = true;
            this.gridColumnREZERVEKODU.VisibleIndex = 1;
            this.gridColumnREZERVEKODU.Width = 149;
            // 
            // gridColumnSTOKKODU
            // 
            this.gridColumnSTOKKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnSTOKKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnSTOKKODU.Caption = "STOKKODU";
            this.gridColumnSTOKKODU.FieldName = "STOKKODU";
            this.gridColumnSTOKKODU.Name = "gridColumnSTOKKODU";
            this.gridColumnSTOKKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnSTOKKODU.Visible = true;
            this.gridColumnSTOKKODU.VisibleIndex = 2;
            // 
            // gridColumnSTOKADI
            // 
            this.gridColumnSTOKADI.Caption = "STOKADI";
            this.gridColumnSTOKADI.FieldName = "STOKADI";
            this.gridColumnSTOKADI.Name = "gridColumnSTOKADI";
            this.gridColumnSTOKADI.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKADI.Visible = true;
            this.gridColumnSTOKADI.VisibleIndex = 3;
            this.gridColumnSTOKADI.Width = 149;
            // 
            // gridColumnPARTKODU
            // 
            this.gridColumnPARTKODU.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnPARTKODU.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnPARTKODU.Caption = "PARTIKODU";
            this.gridColumnPARTKODU.FieldName = "PARTIKODU";
            this.gridColumnPARTKODU.Name = "gridColumnPARTKODU";
            this.gridColumnPARTKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnPARTKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPARTKODU.Visible = true;
            this.gridColumnPARTKODU.VisibleIndex = 4;
            this.gridColumnPARTKODU.Width = 127;
            // 
            // gridColumnLOTNO
            // 
            this.gridColumnLOTNO.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnLOTNO.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnLOTNO.Caption = "LOTNO";
            this.gridColumnLOTNO.FieldName = "LOTNO";
            this.gridColumnLOTNO.Name = "gridColumnLOTNO";
            this.gridColumnLOTNO.OptionsColumn.AllowEdit = false;
            this.gridColumnLOTNO.Visible = true;
            this.gridColumnLOTNO.VisibleIndex = 5;
            this.gridColumnLOTNO.Width = 39;
            // 
            // gridColumnADRESKODU
            // 
            this.gridColumnADRESKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnADRESKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnADRESKODU.Caption = "ADRESKODU";
            this.gridColumnADRESKODU.FieldName = "ADRESKODU";
            this.gridColumnADRESKODU.Name = "gridColumnADRESKODU";
            this.gridColumnADRESKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnADRESKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnADRESKODU.Visible = true;
            this.gridColumnADRESKODU.VisibleIndex = 6;
            this.gridColumnADRESKODU.Width = 83;
            // 
            // gridColumnACIKLAMA
            // 
            this.gridColumnACIKLAMA.Caption = "ACIKLAMA";
            this.gridColumnACIKLAMA.FieldName = "ACIKLAMA";
            this.gridColumnACIKLAMA.Name = "gridColumnACIKLAMA";
            this.gridColumnACIKLAMA.OptionsColumn.AllowEdit = false;
            this.gridColumnACIKLAMA.Visible = true;
            this.gridColumnACIKLAMA.VisibleIndex = 7;
            this.gridColumnACIKLAMA.Width = 142;
            // 
            // gridColumnSKT
            // 
            this.gridColumnSKT.Caption = "SKT";
            this.gridColumnSKT.DisplayFormat.FormatString = "d";
            this.gridColumnSKT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnSKT.FieldName = "SKT";
            this.gridColumnSKT.Name = "gridColumnSKT";
            this.gridColumnSKT.OptionsColumn.AllowEdit = false;
            this.gridColumnSKT.Visible = true;
            this.gridColumnSKT.VisibleIndex = 8;
            this.gridColumnSKT.Width = 71;
            // 
            // gridColumnUT
            // 
            this.gridColumnUT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnUT.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnUT.Caption = "UT";
            this.gridColumnUT.DisplayFormat.FormatString = "d";
            this.gridColumnUT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnUT.FieldName = "UT";
            this.gridColumnUT.GroupFormat.FormatString = "d";
            this.gridColumnUT.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnUT.Name = "gridColumnUT";
            this.gridColumnUT.OptionsColumn.AllowEdit = false;
            this.gridColumnUT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnUT.Visible = true;
            this.gridColumnUT.VisibleIndex = 9;
            this.gridColumnUT.Width = 96;
            // 
            // gridColumnMIKTAR
            // 
            this.gridColumnMIKTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnMIKTAR.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMIKTAR.Caption = "MIKTAR";
            this.gridColumnMIKTAR.FieldName = "MIKTAR";
            this.gridColumnMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.Name = "gridColumnMIKTAR";
            this.gridColumnMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnMIKTAR.Visible = true;
            this.gridColumnMIKTAR.VisibleIndex = 10;
            this.gridColumnMIKTAR.Width = 37;
            // 
            // gridColumnADRESTEKIMIKTAR
            // 
            this.gridColumnADRESTEKIMIKTAR.Caption = "ADRESTEKIMIKTAR";
            this.gridColumnADRESTEKIMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnADRESTEKIMIKTAR.FieldName = "ADRESTEKIMIKTAR";
            this.gridColumnADRESTEKIMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnADRESTEKIMIKTAR.Name = "gridColumnADRESTEKIMIKTAR";
            this.gridColumnADRESTEKIMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnADRESTEKIMIKTAR.Visible = true;
            this.gridColumnADRESTEKIMIKTAR.VisibleIndex = 11;
            this.gridColumnADRESTEKIMIKTAR.Width = 37;
            // 
            // gridColumnULKE
            // 
            this.gridColumnULKE.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnULKE.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnULKE.Caption = "ULKE";
            this.gridColumnULKE.FieldName = "ULKE";
            this.gridColumnULKE.Name = "gridColumnULKE";
            this.gridColumnULKE.OptionsColumn.AllowEdit = false;
            this.gridColumnULKE.Visible = true;
            this.gridColumnULKE.VisibleIndex = 12;
            this.gridColumnULKE.Width = 46;
            // 
            // gridColumnMUSTERIKODU
            // 
            this.gridColumnMUSTERIKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnMUSTERIKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMUSTERIKODU.Caption = "MUSTERIKODU";
            this.gridColumnMUSTERIKODU.FieldName = "MUSTERIKODU";
            this.gridColumnMUSTERIKODU.Name = "gridColumnMUSTERIKODU";
            this.gridColumnMUSTERIKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnMUSTERIKODU.Visible = true;
            this.gridColumnMUSTERIKODU.VisibleIndex = 13;
            this.gridColumnMUSTERIKODU.Width = 46;
            // 
            // gridColumnANAGRUP
            // 
            this.gridColumnANAGRUP.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnANAGRUP.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnANAGRUP.Caption = "ANAGRUP";
            this.gridColumnANAGRUP.FieldName = "ANAGRUP";
            this.gridColumnANAGRUP.Name = "gridColumnANAGRUP";
            this.gridColumnANAGRUP.OptionsColumn.AllowEdit = false;
            this.gridColumnANAGRUP.Visible = true;
            this.gridColumnANAGRUP.VisibleIndex = 14;
            this.gridColumnANAGRUP.Width = 71;
            // 
            // gridColumnALTGRUP
            // 
            this.gridColumnALTGRUP.Caption = "ALTGRUP";
            this.gridColumnALTGRUP.FieldName = "ALTGRUP";
            this.gridColumnALTGRUP.Name = "gridColumnALTGRUP";
            this.gridColumnALTGRUP.OptionsColumn.AllowEdit = false;
            this.gridColumnALTGRUP.Visible = true;
            this.gridColumnALTGRUP.VisibleIndex = 15;
            this.gridColumnALTGRUP.Width = 63;
            // 
            // gridColumnKATEGORI
            // 
            this.gridColumnKATEGORI.Caption = "KATEGORI";
            this.gridColumnKATEGORI.FieldName = "KATEGORI";
            this.gridColumnKATEGORI.Name = "gridColumnKATEGORI";
            this.gridColumnKATEGORI.OptionsColumn.AllowEdit = false;
            this.gridColumnKATEGORI.Visible = true;
            this.gridColumnKATEGORI.VisibleIndex = 16;
            this.gridColumnKATEGORI.Width = 97;
            // 
            // btnGoster
            // 
            this.btnGoster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoster.Location = new System.Drawing.Point(882, 19);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new System.Drawing.Size(46, 23);
            this.btnGoster.TabIndex = 88;
            this.btnGoster.Text = "Göster";
            this.btnGoster.UseVisualStyleBackColor = true;
            this.btnGoster.Click += new System.EventHandler(this.btnGoster_Click);
            // 
            // txtKayitSayisi
            // 
            this.txtKayitSayisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKayitSayisi.Location = new System.Drawing.Point(821, 21);
            this.txtKayitSayisi.Name = "txtKayitSayisi";
            this.txtKayitSayisi.Size = new System.Drawing.Size(55, 20);
            this.txtKayitSayisi.TabIndex = 87;
            this.txtKayitSayisi.Text = "10";
            this.txtKayitSayisi.TextChanged += new System.EventHandler(this.txtKayitSayisi_TextChanged);
            this.txtKayitSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKayitSayisi_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(768, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "K.Sayısı:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Stok Kodu:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(72, 19);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(175, 20);
            this.txtStokKodu.TabIndex = 2;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.Location = new System.Drawing.Point(318, 19);
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(193, 20);
            this.txtPartiKodu.TabIndex = 4;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(253, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Parti Kodu:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(514, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Lot No:";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(564, 20);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(187, 20);
            this.txtLotNo.TabIndex = 89;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSorguGoster);
            this.groupBox1.Controls.Add(this.txtLotNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtStokKodu);
            this.groupBox1.Controls.Add(this.btnGoster);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtKayitSayisi);
            this.groupBox1.Controls.Add(this.txtPartiKodu);
            this.groupBox1.Location = new System.Drawing.Point(4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1344, 54);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre";
            // 
            // btnSorguGoster
            // 
            this.btnSorguGoster.Location = new System.Drawing.Point(1246, 18);
            this.btnSorguGoster.Name = "btnSorguGoster";
            this.btnSorguGoster.Size = new System.Drawing.Size(92, 23);
            this.btnSorguGoster.TabIndex = 90;
            this.btnSorguGoster.Text = "Sorgu Göster";
            this.btnSorguGoster.UseVisualStyleBackColor = true;
            this.btnSorguGoster.Click += new System.EventHandler(this.btnSorguGoster_Click);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowFocus = false;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 0;
            // 
            // frmNorraNixPartiLotRezervasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 521);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmNorraNixPartiLotRezervasyon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adres Palet Rezervasyonu";
            this.Load += new System.EventHandler(this.frmNorraNixPartiLotRezervasyon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPARTKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSKT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESTEKIMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnULKE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMUSTERIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnANAGRUP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnALTGRUP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKATEGORI;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private System.Windows.Forms.TextBox txtKayitSayisi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGoster;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private intTextBox txtLotNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnACIKLAMA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREZERVEKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKADI;
        private System.Windows.Forms.Button btnSorguGoster;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
    }
}
