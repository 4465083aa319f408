namespace WS
{
    partial class frmSayimDuzeltme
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
            this.txtYeniFisNo = new intTextBox();
            this.btnFisiYenidenKaydet = new System.Windows.Forms.Button();
            this.btnSayimiGeriAl = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnIleri = new System.Windows.Forms.Button();
            this.btnGeri = new System.Windows.Forms.Button();
            this.chkSayilmayanlariSifirla = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtKesinlestirmTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.btnKesinlestir = new System.Windows.Forms.Button();
            this.btnSorgula = new System.Windows.Forms.Button();
            this.txtSayimNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOkutulanBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEVRAKSIRA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDEPOKONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPARTIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSERINUMARASI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTERMINALNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAKTIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBedenKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBEDENNUMARASI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnONAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBAGLISATIRID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtYeniFisNo);
            this.groupControl1.Controls.Add(this.btnFisiYenidenKaydet);
            this.groupControl1.Controls.Add(this.btnSayimiGeriAl);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.btnIleri);
            this.groupControl1.Controls.Add(this.btnGeri);
            this.groupControl1.Controls.Add(this.chkSayilmayanlariSifirla);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.dtKesinlestirmTarihi);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.cmbDepo);
            this.groupControl1.Controls.Add(this.lblMesaj);
            this.groupControl1.Controls.Add(this.btnKesinlestir);
            this.groupControl1.Controls.Add(this.btnSorgula);
            this.groupControl1.Controls.Add(this.txtSayimNo);
            this.groupControl1.Controls.Add(this.label1);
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
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1143, 521);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kayıtlar";
            // 
            // txtYeniFisNo
            // 
            this.txtYeniFisNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYeniFisNo.Location = new System.Drawing.Point(833, 53);
            this.txtYeniFisNo.Name = "txtYeniFisNo";
            this.txtYeniFisNo.Size = new System.Drawing.Size(161, 20);
            this.txtYeniFisNo.TabIndex = 103;
            this.txtYeniFisNo.Text = "0";
            this.txtYeniFisNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFisiYenidenKaydet
            // 
            this.btnFisiYenidenKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFisiYenidenKaydet.Location = new System.Drawing.Point(1013, 52);
            this.btnFisiYenidenKaydet.Name = "btnFisiYenidenKaydet";
            this.btnFisiYenidenKaydet.Size = new System.Drawing.Size(122, 23);
            this.btnFisiYenidenKaydet.TabIndex = 102;
            this.btnFisiYenidenKaydet.Text = "Fişi Yeniden Olustur";
            this.btnFisiYenidenKaydet.UseVisualStyleBackColor = true;
            this.btnFisiYenidenKaydet.Click += new System.EventHandler(this.btnFisiYenidenKaydet_Click);
            // 
            // btnSayimiGeriAl
            // 
            this.btnSayimiGeriAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSayimiGeriAl.Location = new System.Drawing.Point(1141, 52);
            this.btnSayimiGeriAl.Name = "btnSayimiGeriAl";
            this.btnSayimiGeriAl.Size = new System.Drawing.Size(122, 23);
            this.btnSayimiGeriAl.TabIndex = 103;
            this.btnSayimiGeriAl.Text = "Sayımı Geri Al";
            this.btnSayimiGeriAl.UseVisualStyleBackColor = true;
            this.btnSayimiGeriAl.Click += new System.EventHandler(this.btnSayimiGeriAl_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(501, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(264, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Sadece Onaylanmış Sayımlar Kesinleştirilebilir";
            // 
            // btnIleri
            // 
            this.btnIleri.Location = new System.Drawing.Point(458, 21);
            this.btnIleri.Name = "btnIleri";
            this.btnIleri.Size = new System.Drawing.Size(60, 23);
            this.btnIleri.TabIndex = 100;
            this.btnIleri.Text = "İleri";
            this.btnIleri.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnIleri.UseVisualStyleBackColor = true;
            this.btnIleri.Click += new System.EventHandler(this.btnIleri_Click);
            // 
            // btnGeri
            // 
            this.btnGeri.Location = new System.Drawing.Point(392, 21);
            this.btnGeri.Name = "btnGeri";
            this.btnGeri.Size = new System.Drawing.Size(60, 23);
            this.btnGeri.TabIndex = 99;
            this.btnGeri.Text = "Geri";
            this.btnGeri.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnGeri.UseVisualStyleBackColor = true;
            this.btnGeri.Click += new System.EventHandler(this.btnGeri_Click);
            // 
            // chkSayilmayanlariSifirla
            // 
            this.chkSayilmayanlariSifirla.AutoSize = true;
            this.chkSayilmayanlariSifirla.Location = new System.Drawing.Point(308, 80);
            this.chkSayilmayanlariSifirla.Name = "chkSayilmayanlariSifirla";
            this.chkSayilmayanlariSifirla.Size = new System.Drawing.Size(187, 17);
            this.chkSayilmayanlariSifirla.TabIndex = 98;
            this.chkSayilmayanlariSifirla.Text = "Seçili depoda Sayılmayanları Sıfırla";
            this.chkSayilmayanlariSifirla.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(5, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Kesinlestirme Tarihi:";
            // 
            // dtKesinlestirmTarihi
            // 
            this.dtKesinlestirmTarihi.Location = new System.Drawing.Point(149, 75);
            this.dtKesinlestirmTarihi.Name = "dtKesinlestirmTarihi";
            this.dtKesinlestirmTarihi.Size = new System.Drawing.Size(153, 20);
            this.dtKesinlestirmTarihi.TabIndex = 96;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(5, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Kesinleştirlecek Depo :";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(149, 48);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(153, 21);
            this.cmbDepo.TabIndex = 90;
            // 
            // lblMesaj
            // 
            this.lblMesaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMesaj.Location = new System.Drawing.Point(898, 80);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(237, 13);
            this.lblMesaj.TabIndex = 89;
            this.lblMesaj.Text = "Kesinleştirme yaparken lütfen bekleyiniz.";
            this.lblMesaj.Visible = false;
            // 
            // btnKesinlestir
            // 
            this.btnKesinlestir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKesinlestir.Location = new System.Drawing.Point(789, 75);
            this.btnKesinlestir.Name = "btnKesinlestir";
            this.btnKesinlestir.Size = new System.Drawing.Size(103, 23);
            this.btnKesinlestir.TabIndex = 88;
            this.btnKesinlestir.Text = "Kesinleştir";
            this.btnKesinlestir.UseVisualStyleBackColor = true;
            this.btnKesinlestir.Click += new System.EventHandler(this.btnKesinlestir_Click);
            // 
            // btnSorgula
            // 
            this.btnSorgula.Location = new System.Drawing.Point(308, 21);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(75, 23);
            this.btnSorgula.TabIndex = 87;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.UseVisualStyleBackColor = true;
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // txtSayimNo
            // 
            this.txtSayimNo.Location = new System.Drawing.Point(149, 23);
            this.txtSayimNo.Name = "txtSayimNo";
            this.txtSayimNo.Size = new System.Drawing.Size(153, 20);
            this.txtSayimNo.TabIndex = 86;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(5, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Sayım No";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(648, 25);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(75, 23);
            this.btnOnIzleme.TabIndex = 84;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(729, 25);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 23);
            this.btnYazdir.TabIndex = 83;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1094, 24);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 76;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(1047, 24);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 75;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(1000, 24);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 74;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(812, 24);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 73;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(859, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 72;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(906, 24);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 71;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(953, 24);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 70;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(-4, 115);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1139, 404);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_EditorKeyPress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnOkutulanBarkod,
            this.gridColumnEVRAKSIRA,
            this.gridColumnDEPOKONO,
            this.gridColumnADRESKODU,
            this.gridColumnSTOKKODU,
            this.gridColumnStokAdi,
            this.gridColumnPARTIKODU,
            this.gridColumnLOTNO,
            this.gridColumnSERINUMARASI,
            this.gridColumnMIKTAR,
            this.gridColumnTARIH,
            this.gridColumnTERMINALNO,
            this.gridColumnAKTIF,
            this.gridColumnBedenKodu,
            this.gridColumnBEDENNUMARASI,
            this.gridColumnONAY,
            this.gridColumnBAGLISATIRID});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ADRESKODU", this.gridColumnADRESKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "STOKKODU", this.gridColumnSTOKKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "PARTINO", this.gridColumnPARTIKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MIKTAR", this.gridColumnMIKTAR, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 0;
            this.gridColumnID.Width = 20;
            // 
            // gridColumnOkutulanBarkod
            // 
            this.gridColumnOkutulanBarkod.Caption = "BARKOD";
            this.gridColumnOkutulanBarkod.FieldName = "OKUTULANBARKOD";
            this.gridColumnOkutulanBarkod.Name = "gridColumnOkutulanBarkod";
            this.gridColumnOkutulanBarkod.OptionsColumn.AllowEdit = false;
            this.gridColumnOkutulanBarkod.Visible = true;
            this.gridColumnOkutulanBarkod.VisibleIndex = 1;
            // 
            // gridColumnEVRAKSIRA
            // 
            this.gridColumnEVRAKSIRA.Caption = "SAYIM NO";
            this.gridColumnEVRAKSIRA.FieldName = "EVRAKSIRA";
            this.gridColumnEVRAKSIRA.Name = "gridColumnEVRAKSIRA";
            this.gridColumnEVRAKSIRA.Visible = true;
            this.gridColumnEVRAKSIRA.VisibleIndex = 2;
            this.gridColumnEVRAKSIRA.Width = 73;
            // 
            // gridColumnDEPOKONO
            // 
            this.gridColumnDEPOKONO.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnDEPOKONO.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnDEPOKONO.Caption = "DEPO KODU";
            this.gridColumnDEPOKONO.FieldName = "DEPONO";
            this.gridColumnDEPOKONO.Name = "gridColumnDEPOKONO";
            this.gridColumnDEPOKONO.Visible = true;
            this.gridColumnDEPOKONO.VisibleIndex = 3;
            this.gridColumnDEPOKONO.Width = 57;
            // 
            // gridColumnADRESKODU
            // 
            this.gridColumnADRESKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnADRESKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnADRESKODU.Caption = "ADRES KODU";
            this.gridColumnADRESKODU.FieldName = "ADRESKODU";
            this.gridColumnADRESKODU.Name = "gridColumnADRESKODU";
            this.gridColumnADRESKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnADRESKODU.Visible = true;
            this.gridColumnADRESKODU.VisibleIndex = 4;
            this.gridColumnADRESKODU.Width = 57;
            // 
            // gridColumnSTOKKODU
            // 
            this.gridColumnSTOKKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnSTOKKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnSTOKKODU.Caption = "STOK KODU";
            this.gridColumnSTOKKODU.FieldName = "STOKKODU";
            this.gridColumnSTOKKODU.Name = "gridColumnSTOKKODU";
            this.gridColumnSTOKKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnSTOKKODU.Visible = true;
            this.gridColumnSTOKKODU.VisibleIndex = 5;
            this.gridColumnSTOKKODU.Width = 86;
            // 
            // gridColumnStokAdi
            // 
            this.gridColumnStokAdi.Caption = "STOK ADI";
            this.gridColumnStokAdi.FieldName = "sto_isim";
            this.gridColumnStokAdi.Name = "gridColumnStokAdi";
            this.gridColumnStokAdi.Visible = true;
            this.gridColumnStokAdi.VisibleIndex = 6;
            // 
            // gridColumnPARTIKODU
            // 
            this.gridColumnPARTIKODU.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnPARTIKODU.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnPARTIKODU.Caption = "PARTINO";
            this.gridColumnPARTIKODU.FieldName = "PARTIKODU";
            this.gridColumnPARTIKODU.Name = "gridColumnPARTIKODU";
            this.gridColumnPARTIKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPARTIKODU.Visible = true;
            this.gridColumnPARTIKODU.VisibleIndex = 7;
            this.gridColumnPARTIKODU.Width = 144;
            // 
            // gridColumnLOTNO
            // 
            this.gridColumnLOTNO.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnLOTNO.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnLOTNO.Caption = "LOTNO";
            this.gridColumnLOTNO.FieldName = "LOTNO";
            this.gridColumnLOTNO.Name = "gridColumnLOTNO";
            this.gridColumnLOTNO.Visible = true;
            this.gridColumnLOTNO.VisibleIndex = 8;
            // 
            // gridColumnSERINUMARASI
            // 
            this.gridColumnSERINUMARASI.Caption = "SERİ NUMARASI";
            this.gridColumnSERINUMARASI.FieldName = "SERINUMARASI";
            this.gridColumnSERINUMARASI.Name = "gridColumnSERINUMARASI";
            this.gridColumnSERINUMARASI.Visible = true;
            this.gridColumnSERINUMARASI.VisibleIndex = 9;
            this.gridColumnSERINUMARASI.Width = 107;
            // 
            // gridColumnMIKTAR
            // 
            this.gridColumnMIKTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnMIKTAR.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMIKTAR.Caption = "MİKTAR";
            this.gridColumnMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.FieldName = "MIKTAR";
            this.gridColumnMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.Name = "gridColumnMIKTAR";
            this.gridColumnMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnMIKTAR.Visible = true;
            this.gridColumnMIKTAR.VisibleIndex = 10;
            this.gridColumnMIKTAR.Width = 116;
            // 
            // gridColumnTARIH
            // 
            this.gridColumnTARIH.Caption = "YERLEŞTİRME TARİHİ";
            this.gridColumnTARIH.FieldName = "TARIH";
            this.gridColumnTARIH.Name = "gridColumnTARIH";
            this.gridColumnTARIH.Visible = true;
            this.gridColumnTARIH.VisibleIndex = 11;
            this.gridColumnTARIH.Width = 107;
            // 
            // gridColumnTERMINALNO
            // 
            this.gridColumnTERMINALNO.Caption = "TERMINAL ID";
            this.gridColumnTERMINALNO.FieldName = "TERMINALNO";
            this.gridColumnTERMINALNO.Name = "gridColumnTERMINALNO";
            this.gridColumnTERMINALNO.OptionsColumn.AllowEdit = false;
            this.gridColumnTERMINALNO.Visible = true;
            this.gridColumnTERMINALNO.VisibleIndex = 12;
            this.gridColumnTERMINALNO.Width = 70;
            // 
            // gridColumnAKTIF
            // 
            this.gridColumnAKTIF.AppearanceCell.BackColor = System.Drawing.Color.Red;
            this.gridColumnAKTIF.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnAKTIF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAKTIF.FieldName = "AKTIF";
            this.gridColumnAKTIF.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAKTIF.Name = "gridColumnAKTIF";
            this.gridColumnAKTIF.Visible = true;
            this.gridColumnAKTIF.VisibleIndex = 13;
            this.gridColumnAKTIF.Width = 74;
            // 
            // gridColumnBedenKodu
            // 
            this.gridColumnBedenKodu.Caption = "BEDEN KODU";
            this.gridColumnBedenKodu.FieldName = "BEDENKODU";
            this.gridColumnBedenKodu.Name = "gridColumnBedenKodu";
            this.gridColumnBedenKodu.Visible = true;
            this.gridColumnBedenKodu.VisibleIndex = 14;
            // 
            // gridColumnBEDENNUMARASI
            // 
            this.gridColumnBEDENNUMARASI.Caption = "BEDEN NUMARASI";
            this.gridColumnBEDENNUMARASI.FieldName = "BEDENNUMARASI";
            this.gridColumnBEDENNUMARASI.Name = "gridColumnBEDENNUMARASI";
            this.gridColumnBEDENNUMARASI.Visible = true;
            this.gridColumnBEDENNUMARASI.VisibleIndex = 15;
            // 
            // gridColumnONAY
            // 
            this.gridColumnONAY.Caption = "ONAY";
            this.gridColumnONAY.FieldName = "ONAY";
            this.gridColumnONAY.Name = "gridColumnONAY";
            this.gridColumnONAY.Visible = true;
            this.gridColumnONAY.VisibleIndex = 16;
            // 
            // gridColumnBAGLISATIRID
            // 
            this.gridColumnBAGLISATIRID.Caption = "BAGLISATIRID";
            this.gridColumnBAGLISATIRID.FieldName = "BAGLISATIRID";
            this.gridColumnBAGLISATIRID.Name = "gridColumnBAGLISATIRID";
            this.gridColumnBAGLISATIRID.OptionsColumn.AllowEdit = false;
            // 
            // frmSayimDuzeltme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 521);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmSayimDuzeltme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adres Sayım Düzeltme İşlemleri";
            this.Load += new System.EventHandler(this.frmSayimDuzeltme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPARTIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTARIH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTERMINALNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDEPOKONO;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAKTIF;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private System.Windows.Forms.Button btnSorgula;
        private System.Windows.Forms.TextBox txtSayimNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEVRAKSIRA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSERINUMARASI;
        private System.Windows.Forms.Button btnKesinlestir;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtKesinlestirmTarihi;
        private System.Windows.Forms.CheckBox chkSayilmayanlariSifirla;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBedenKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBEDENNUMARASI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOkutulanBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnONAY;
        private System.Windows.Forms.Button btnIleri;
        private System.Windows.Forms.Button btnGeri;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBAGLISATIRID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private intTextBox txtYeniFisNo;
        private System.Windows.Forms.Button btnFisiYenidenKaydet;
        private System.Windows.Forms.Button btnSayimiGeriAl;
    }
}
