namespace WS
{
    partial class frmSerbestRaporlar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnSerbestSorguDizayn = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKayitliDizaynlar = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRaporDizayndaGor = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.cmbEvrakTipleri = new System.Windows.Forms.ComboBox();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalistir = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKayitliRaporlar = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnSerbestSorguDizayn);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbKayitliDizaynlar);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnRaporDizayndaGor);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnYazdir);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnOnIzleme);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnTXT);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnHTML);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbEvrakTipleri);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLSX);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnPDF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCSV);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnRTF);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXLS);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCalistir);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbKayitliRaporlar);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1141, 523);
            this.splitContainerControl1.SplitterPosition = 72;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnSerbestSorguDizayn
            // 
            this.btnSerbestSorguDizayn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerbestSorguDizayn.Location = new System.Drawing.Point(665, 5);
            this.btnSerbestSorguDizayn.Name = "btnSerbestSorguDizayn";
            this.btnSerbestSorguDizayn.Size = new System.Drawing.Size(118, 23);
            this.btnSerbestSorguDizayn.TabIndex = 72;
            this.btnSerbestSorguDizayn.Text = "Rapor Tasarla";
            this.btnSerbestSorguDizayn.Click += new System.EventHandler(this.btnSerbestSorguDizayn_Click);
            // 
            // cmbKayitliDizaynlar
            // 
            this.cmbKayitliDizaynlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKayitliDizaynlar.FormattingEnabled = true;
            this.cmbKayitliDizaynlar.Items.AddRange(new object[] {
            "RAPOR",
            "FATURA",
            "IRSALIYE",
            "MUSTERI",
            "STOK",
            "BARKOD",
            "URETIM",
            "ADISYON",
            "ZIYARET",
            "TAHSILAT",
            "CARIHESAP",
            "DINAMIKDEPO"});
            this.cmbKayitliDizaynlar.Location = new System.Drawing.Point(155, 36);
            this.cmbKayitliDizaynlar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbKayitliDizaynlar.Name = "cmbKayitliDizaynlar";
            this.cmbKayitliDizaynlar.Size = new System.Drawing.Size(504, 21);
            this.cmbKayitliDizaynlar.TabIndex = 71;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(128, 13);
            this.labelControl2.TabIndex = 70;
            this.labelControl2.Text = "Kayıtlı Raporlar Dizaynları :";
            // 
            // btnRaporDizayndaGor
            // 
            this.btnRaporDizayndaGor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporDizayndaGor.Location = new System.Drawing.Point(664, 34);
            this.btnRaporDizayndaGor.Name = "btnRaporDizayndaGor";
            this.btnRaporDizayndaGor.Size = new System.Drawing.Size(118, 23);
            this.btnRaporDizayndaGor.TabIndex = 69;
            this.btnRaporDizayndaGor.Text = "Dizaynda Gör";
            this.btnRaporDizayndaGor.Click += new System.EventHandler(this.btnRaporDizayndaGor_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(909, 34);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.TabIndex = 68;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(815, 34);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.TabIndex = 67;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1093, 5);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 66;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(1046, 5);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 65;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // cmbEvrakTipleri
            // 
            this.cmbEvrakTipleri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvrakTipleri.FormattingEnabled = true;
            this.cmbEvrakTipleri.Items.AddRange(new object[] {
            "RAPOR",
            "FATURA",
            "IRSALIYE",
            "MUSTERI",
            "STOK",
            "BARKOD",
            "URETIM",
            "ADISYON",
            "ZIYARET",
            "TAHSILAT",
            "CARIHESAP",
            "DINAMIKDEPO"});
            this.cmbEvrakTipleri.Location = new System.Drawing.Point(155, 5);
            this.cmbEvrakTipleri.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbEvrakTipleri.Name = "cmbEvrakTipleri";
            this.cmbEvrakTipleri.Size = new System.Drawing.Size(100, 21);
            this.cmbEvrakTipleri.TabIndex = 55;
            this.cmbEvrakTipleri.SelectedIndexChanged += new System.EventHandler(this.cmbEvrakTipleri_SelectedIndexChanged);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(1003, 5);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 11;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(815, 5);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 10;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(862, 5);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 9;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(909, 5);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 8;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(956, 5);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 7;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnCalistir
            // 
            this.btnCalistir.Location = new System.Drawing.Point(542, 5);
            this.btnCalistir.Name = "btnCalistir";
            this.btnCalistir.Size = new System.Drawing.Size(117, 23);
            this.btnCalistir.TabIndex = 2;
            this.btnCalistir.Text = "Raporla";
            this.btnCalistir.Click += new System.EventHandler(this.btnCalistir_Click);
            // 
            // cmbKayitliRaporlar
            // 
            this.cmbKayitliRaporlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKayitliRaporlar.FormattingEnabled = true;
            this.cmbKayitliRaporlar.Location = new System.Drawing.Point(260, 5);
            this.cmbKayitliRaporlar.Name = "cmbKayitliRaporlar";
            this.cmbKayitliRaporlar.Size = new System.Drawing.Size(276, 21);
            this.cmbKayitliRaporlar.TabIndex = 1;
            this.cmbKayitliRaporlar.SelectedIndexChanged += new System.EventHandler(this.cmbKayitliRaporlar_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kayıtlı Raporlar:";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1137, 442);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // frmSerbestRaporlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 523);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmSerbestRaporlar";
            this.Text = "Raporlar";
            this.Load += new System.EventHandler(this.frmSerbestRaporlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.ComboBox cmbKayitliRaporlar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCalistir;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private System.Windows.Forms.ComboBox cmbEvrakTipleri;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnRaporDizayndaGor;
        private System.Windows.Forms.ComboBox cmbKayitliDizaynlar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSerbestSorguDizayn;
    }
}
