namespace VallaRo
{
    partial class frmPartiLotTakip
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtBaslangic = new System.Windows.Forms.DateTimePicker();
            this.dtBitis = new System.Windows.Forms.DateTimePicker();
            this.btnListele = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAcilisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPartiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSKT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtBaslangic);
            this.groupBox1.Controls.Add(this.dtBitis);
            this.groupBox1.Controls.Add(this.btnListele);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1003, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Açılış Tarihi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tarih:";
            // 
            // dtBaslangic
            // 
            this.dtBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBaslangic.Location = new System.Drawing.Point(50, 13);
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Size = new System.Drawing.Size(100, 20);
            this.dtBaslangic.TabIndex = 2;
            // 
            // dtBitis
            // 
            this.dtBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBitis.Location = new System.Drawing.Point(160, 13);
            this.dtBitis.Name = "dtBitis";
            this.dtBitis.Size = new System.Drawing.Size(100, 20);
            this.dtBitis.TabIndex = 3;
            // 
            // btnListele
            // 
            this.btnListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnListele.Location = new System.Drawing.Point(921, 12);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(75, 23);
            this.btnListele.TabIndex = 4;
            this.btnListele.Text = "Listele";
            this.btnListele.UseVisualStyleBackColor = true;
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Location = new System.Drawing.Point(4, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1003, 556);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Yeni Açılan Parti Lot Kartları";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(6, 19);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(991, 531);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAcilisTarihi,
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnPartiKodu,
            this.gridColumnLotNo,
            this.gridColumnSKT,
            this.gridColumnUretimTarihi,
            this.gridColumnAciklama});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // gridColumnAcilisTarihi
            // 
            this.gridColumnAcilisTarihi.Caption = "Açılış Tarihi";
            this.gridColumnAcilisTarihi.DisplayFormat.FormatString = "g";
            this.gridColumnAcilisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnAcilisTarihi.FieldName = "pl_create_date";
            this.gridColumnAcilisTarihi.Name = "gridColumnAcilisTarihi";
            this.gridColumnAcilisTarihi.Visible = true;
            this.gridColumnAcilisTarihi.VisibleIndex = 0;
            // 
            // gridColumnStokKodu
            // 
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "pl_stokkodu";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 1;
            // 
            // gridColumnStokAdi
            // 
            this.gridColumnStokAdi.Caption = "Stok Adı";
            this.gridColumnStokAdi.FieldName = "sto_isim";
            this.gridColumnStokAdi.Name = "gridColumnStokAdi";
            this.gridColumnStokAdi.Visible = true;
            this.gridColumnStokAdi.VisibleIndex = 2;
            // 
            // gridColumnPartiKodu
            // 
            this.gridColumnPartiKodu.Caption = "Parti Kodu";
            this.gridColumnPartiKodu.FieldName = "pl_partikodu";
            this.gridColumnPartiKodu.Name = "gridColumnPartiKodu";
            this.gridColumnPartiKodu.Visible = true;
            this.gridColumnPartiKodu.VisibleIndex = 3;
            // 
            // gridColumnLotNo
            // 
            this.gridColumnLotNo.Caption = "Lot No";
            this.gridColumnLotNo.FieldName = "pl_lotno";
            this.gridColumnLotNo.Name = "gridColumnLotNo";
            this.gridColumnLotNo.Visible = true;
            this.gridColumnLotNo.VisibleIndex = 4;
            // 
            // gridColumnSKT
            // 
            this.gridColumnSKT.Caption = "Son Kullanma Tarihi";
            this.gridColumnSKT.DisplayFormat.FormatString = "d";
            this.gridColumnSKT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnSKT.FieldName = "pl_son_kullanim_tar";
            this.gridColumnSKT.Name = "gridColumnSKT";
            this.gridColumnSKT.Visible = true;
            this.gridColumnSKT.VisibleIndex = 5;
            // 
            // gridColumnUretimTarihi
            // 
            this.gridColumnUretimTarihi.Caption = "Üretim Tarihi";
            this.gridColumnUretimTarihi.DisplayFormat.FormatString = "d";
            this.gridColumnUretimTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnUretimTarihi.FieldName = "pl_uretim_tar";
            this.gridColumnUretimTarihi.Name = "gridColumnUretimTarihi";
            this.gridColumnUretimTarihi.Visible = true;
            this.gridColumnUretimTarihi.VisibleIndex = 6;
            // 
            // gridColumnAciklama
            // 
            this.gridColumnAciklama.Caption = "Açıklama";
            this.gridColumnAciklama.FieldName = "pl_aciklama";
            this.gridColumnAciklama.Name = "gridColumnAciklama";
            this.gridColumnAciklama.Visible = true;
            this.gridColumnAciklama.VisibleIndex = 7;
            // 
            // frmPartiLotTakip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 618);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmPartiLotTakip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeni Açılan Parti Lot Kartları";
            this.Load += new System.EventHandler(this.frmPartiLotTakip_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtBaslangic;
        private System.Windows.Forms.DateTimePicker dtBitis;
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAcilisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPartiKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSKT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAciklama;
    }
}
