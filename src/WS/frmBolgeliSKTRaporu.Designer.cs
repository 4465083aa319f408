namespace WS
{
    partial class frmBolgeliSKTRaporu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbBuyukKucuk = new System.Windows.Forms.ComboBox();
            this.btnSiparisleriTemizle = new System.Windows.Forms.Button();
            this.btnRehberSiparis = new System.Windows.Forms.Button();
            this.cmbSiparis = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBarkodTek = new System.Windows.Forms.CheckBox();
            this.btnRehberBolge = new System.Windows.Forms.Button();
            this.txtBolgeKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRehberDepo = new System.Windows.Forms.Button();
            this.txtGunSayisi = new WS.intTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRehberStok = new System.Windows.Forms.Button();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSorgula = new System.Windows.Forms.Button();
            this.txtDepoKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbBuyukKucuk);
            this.groupBox1.Controls.Add(this.btnSiparisleriTemizle);
            this.groupBox1.Controls.Add(this.btnRehberSiparis);
            this.groupBox1.Controls.Add(this.cmbSiparis);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chkBarkodTek);
            this.groupBox1.Controls.Add(this.btnRehberBolge);
            this.groupBox1.Controls.Add(this.txtBolgeKodu);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnRehberDepo);
            this.groupBox1.Controls.Add(this.txtGunSayisi);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnRehberStok);
            this.groupBox1.Controls.Add(this.btnTXT);
            this.groupBox1.Controls.Add(this.btnHTML);
            this.groupBox1.Controls.Add(this.btnXLSX);
            this.groupBox1.Controls.Add(this.btnPDF);
            this.groupBox1.Controls.Add(this.btnCSV);
            this.groupBox1.Controls.Add(this.btnRTF);
            this.groupBox1.Controls.Add(this.btnXLS);
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Controls.Add(this.btnSorgula);
            this.groupBox1.Controls.Add(this.txtDepoKodu);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtStokKodu);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1349, 718);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SKT Raporu";
            // 
            // cmbBuyukKucuk
            // 
            this.cmbBuyukKucuk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuyukKucuk.FormattingEnabled = true;
            this.cmbBuyukKucuk.Items.AddRange(new object[] {
            ">",
            "<"});
            this.cmbBuyukKucuk.Location = new System.Drawing.Point(835, 12);
            this.cmbBuyukKucuk.Name = "cmbBuyukKucuk";
            this.cmbBuyukKucuk.Size = new System.Drawing.Size(54, 21);
            this.cmbBuyukKucuk.TabIndex = 119;
            // 
            // btnSiparisleriTemizle
            // 
            this.btnSiparisleriTemizle.Location = new System.Drawing.Point(390, 39);
            this.btnSiparisleriTemizle.Name = "btnSiparisleriTemizle";
            this.btnSiparisleriTemizle.Size = new System.Drawing.Size(75, 23);
            this.btnSiparisleriTemizle.TabIndex = 77;
            this.btnSiparisleriTemizle.Text = "Siparişleri Sil";
            this.btnSiparisleriTemizle.UseVisualStyleBackColor = true;
            this.btnSiparisleriTemizle.Click += new System.EventHandler(this.btnSiparisleriTemizle_Click);
            // 
            // btnRehberSiparis
            // 
            this.btnRehberSiparis.Location = new System.Drawing.Point(337, 38);
            this.btnRehberSiparis.Name = "btnRehberSiparis";
            this.btnRehberSiparis.Size = new System.Drawing.Size(44, 23);
            this.btnRehberSiparis.TabIndex = 76;
            this.btnRehberSiparis.Text = "?";
            this.btnRehberSiparis.UseVisualStyleBackColor = true;
            this.btnRehberSiparis.Click += new System.EventHandler(this.btnRehberSiparis_Click);
            // 
            // cmbSiparis
            // 
            this.cmbSiparis.FormattingEnabled = true;
            this.cmbSiparis.Location = new System.Drawing.Point(75, 38);
            this.cmbSiparis.Name = "cmbSiparis";
            this.cmbSiparis.Size = new System.Drawing.Size(256, 21);
            this.cmbSiparis.TabIndex = 75;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 74;
            this.label5.Text = "Sipariş :";
            // 
            // chkBarkodTek
            // 
            this.chkBarkodTek.AutoSize = true;
            this.chkBarkodTek.Checked = true;
            this.chkBarkodTek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBarkodTek.Location = new System.Drawing.Point(713, 16);
            this.chkBarkodTek.Name = "chkBarkodTek";
            this.chkBarkodTek.Size = new System.Drawing.Size(116, 17);
            this.chkBarkodTek.TabIndex = 12;
            this.chkBarkodTek.Text = "Unique Barkodlular";
            this.chkBarkodTek.UseVisualStyleBackColor = true;
            // 
            // btnRehberBolge
            // 
            this.btnRehberBolge.Location = new System.Drawing.Point(663, 13);
            this.btnRehberBolge.Name = "btnRehberBolge";
            this.btnRehberBolge.Size = new System.Drawing.Size(44, 23);
            this.btnRehberBolge.TabIndex = 11;
            this.btnRehberBolge.Text = "?";
            this.btnRehberBolge.UseVisualStyleBackColor = true;
            this.btnRehberBolge.Click += new System.EventHandler(this.btnRehberBolge_Click);
            // 
            // txtBolgeKodu
            // 
            this.txtBolgeKodu.Location = new System.Drawing.Point(557, 15);
            this.txtBolgeKodu.Name = "txtBolgeKodu";
            this.txtBolgeKodu.Size = new System.Drawing.Size(100, 20);
            this.txtBolgeKodu.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(486, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Bölge Kodu:";
            // 
            // btnRehberDepo
            // 
            this.btnRehberDepo.Location = new System.Drawing.Point(359, 10);
            this.btnRehberDepo.Name = "btnRehberDepo";
            this.btnRehberDepo.Size = new System.Drawing.Size(22, 23);
            this.btnRehberDepo.TabIndex = 5;
            this.btnRehberDepo.Text = "?";
            this.btnRehberDepo.UseVisualStyleBackColor = true;
            this.btnRehberDepo.Click += new System.EventHandler(this.btnRehberDepo_Click);
            // 
            // txtGunSayisi
            // 
            this.txtGunSayisi.Location = new System.Drawing.Point(450, 13);
            this.txtGunSayisi.Name = "txtGunSayisi";
            this.txtGunSayisi.Size = new System.Drawing.Size(30, 20);
            this.txtGunSayisi.TabIndex = 7;
            this.txtGunSayisi.Text = "365";
            this.txtGunSayisi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Gün Sayısı";
            // 
            // btnRehberStok
            // 
            this.btnRehberStok.Location = new System.Drawing.Point(182, 11);
            this.btnRehberStok.Name = "btnRehberStok";
            this.btnRehberStok.Size = new System.Drawing.Size(44, 23);
            this.btnRehberStok.TabIndex = 2;
            this.btnRehberStok.Text = "?";
            this.btnRehberStok.UseVisualStyleBackColor = true;
            this.btnRehberStok.Click += new System.EventHandler(this.btnRehberStok_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1291, 11);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 73;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(1244, 11);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 72;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(1201, 11);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 71;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(1013, 11);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 70;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(1060, 11);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 69;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(1107, 11);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 68;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(1154, 11);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 67;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(10, 65);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1334, 643);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // btnSorgula
            // 
            this.btnSorgula.Location = new System.Drawing.Point(912, 11);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(75, 23);
            this.btnSorgula.TabIndex = 13;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.UseVisualStyleBackColor = true;
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // txtDepoKodu
            // 
            this.txtDepoKodu.Location = new System.Drawing.Point(300, 12);
            this.txtDepoKodu.Name = "txtDepoKodu";
            this.txtDepoKodu.Size = new System.Drawing.Size(53, 20);
            this.txtDepoKodu.TabIndex = 3;
            this.txtDepoKodu.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Depo Kodu:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(75, 12);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(100, 20);
            this.txtStokKodu.TabIndex = 1;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stok Kodu:";
            // 
            // frmBolgeliSKTRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 721);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmBolgeliSKTRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SKT Raporu";
            this.Load += new System.EventHandler(this.frmBolgeliSKTRaporu_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDepoKodu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Button btnSorgula;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private System.Windows.Forms.Button btnRehberStok;
        private intTextBox txtGunSayisi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRehberDepo;
        private System.Windows.Forms.Button btnRehberBolge;
        private System.Windows.Forms.TextBox txtBolgeKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkBarkodTek;
        private System.Windows.Forms.Button btnRehberSiparis;
        private System.Windows.Forms.ComboBox cmbSiparis;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSiparisleriTemizle;
        private System.Windows.Forms.ComboBox cmbBuyukKucuk;
    }
}
