namespace VallaRo
{
    partial class frmPatronRaporu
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnFinans = new System.Windows.Forms.Button();
            this.btnAlisSatis = new System.Windows.Forms.Button();
            this.btnSiparisler = new System.Windows.Forms.Button();
            this.btnPlasiyerler = new System.Windows.Forms.Button();
            this.btnBolgeler = new System.Windows.Forms.Button();
            this.btnSektorler = new System.Windows.Forms.Button();
            this.btnUrunler = new System.Windows.Forms.Button();
            this.btnAna = new System.Windows.Forms.Button();
            this.dtBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.btnGoster = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.splitContainer1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1281, 776);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Rapor";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 21);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.btnGoster);
            this.splitContainer1.Panel1.Controls.Add(this.dtBitisTarihi);
            this.splitContainer1.Panel1.Controls.Add(this.dtBaslangicTarihi);
            this.splitContainer1.Panel1.Controls.Add(this.btnFinans);
            this.splitContainer1.Panel1.Controls.Add(this.btnAlisSatis);
            this.splitContainer1.Panel1.Controls.Add(this.btnSiparisler);
            this.splitContainer1.Panel1.Controls.Add(this.btnPlasiyerler);
            this.splitContainer1.Panel1.Controls.Add(this.btnBolgeler);
            this.splitContainer1.Panel1.Controls.Add(this.btnSektorler);
            this.splitContainer1.Panel1.Controls.Add(this.btnUrunler);
            this.splitContainer1.Panel1.Controls.Add(this.btnAna);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Size = new System.Drawing.Size(1277, 753);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnFinans
            // 
            this.btnFinans.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnFinans.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFinans.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnFinans.Image = global::VallaRo.Properties.Resources.line_chart_icon;
            this.btnFinans.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFinans.Location = new System.Drawing.Point(96, 287);
            this.btnFinans.Name = "btnFinans";
            this.btnFinans.Size = new System.Drawing.Size(80, 87);
            this.btnFinans.TabIndex = 7;
            this.btnFinans.Text = "Finans";
            this.btnFinans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFinans.UseVisualStyleBackColor = false;
            this.btnFinans.Click += new System.EventHandler(this.btnFinans_Click);
            // 
            // btnAlisSatis
            // 
            this.btnAlisSatis.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnAlisSatis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAlisSatis.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnAlisSatis.Image = global::VallaRo.Properties.Resources.dollar_rotation_icon;
            this.btnAlisSatis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAlisSatis.Location = new System.Drawing.Point(10, 287);
            this.btnAlisSatis.Name = "btnAlisSatis";
            this.btnAlisSatis.Size = new System.Drawing.Size(80, 87);
            this.btnAlisSatis.TabIndex = 6;
            this.btnAlisSatis.Text = "Alış Satış";
            this.btnAlisSatis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAlisSatis.UseVisualStyleBackColor = false;
            this.btnAlisSatis.Click += new System.EventHandler(this.btnAlisSatis_Click);
            // 
            // btnSiparisler
            // 
            this.btnSiparisler.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnSiparisler.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSiparisler.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnSiparisler.Image = global::VallaRo.Properties.Resources.Checklist_icon;
            this.btnSiparisler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSiparisler.Location = new System.Drawing.Point(96, 194);
            this.btnSiparisler.Name = "btnSiparisler";
            this.btnSiparisler.Size = new System.Drawing.Size(80, 87);
            this.btnSiparisler.TabIndex = 5;
            this.btnSiparisler.Text = "Siparişler";
            this.btnSiparisler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiparisler.UseVisualStyleBackColor = false;
            this.btnSiparisler.Click += new System.EventHandler(this.btnSiparisler_Click);
            // 
            // btnPlasiyerler
            // 
            this.btnPlasiyerler.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnPlasiyerler.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPlasiyerler.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnPlasiyerler.Image = global::VallaRo.Properties.Resources.Male_icon;
            this.btnPlasiyerler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPlasiyerler.Location = new System.Drawing.Point(10, 194);
            this.btnPlasiyerler.Name = "btnPlasiyerler";
            this.btnPlasiyerler.Size = new System.Drawing.Size(80, 87);
            this.btnPlasiyerler.TabIndex = 4;
            this.btnPlasiyerler.Text = "Plasiyerler";
            this.btnPlasiyerler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPlasiyerler.UseVisualStyleBackColor = false;
            this.btnPlasiyerler.Click += new System.EventHandler(this.btnPlasiyerler_Click);
            // 
            // btnBolgeler
            // 
            this.btnBolgeler.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnBolgeler.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBolgeler.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnBolgeler.Image = global::VallaRo.Properties.Resources.statistics_market_icon;
            this.btnBolgeler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBolgeler.Location = new System.Drawing.Point(96, 101);
            this.btnBolgeler.Name = "btnBolgeler";
            this.btnBolgeler.Size = new System.Drawing.Size(80, 87);
            this.btnBolgeler.TabIndex = 3;
            this.btnBolgeler.Text = "Bölgeler";
            this.btnBolgeler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBolgeler.UseVisualStyleBackColor = false;
            this.btnBolgeler.Click += new System.EventHandler(this.btnBolgeler_Click);
            // 
            // btnSektorler
            // 
            this.btnSektorler.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnSektorler.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSektorler.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnSektorler.Image = global::VallaRo.Properties.Resources.flow_market_icon;
            this.btnSektorler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSektorler.Location = new System.Drawing.Point(10, 101);
            this.btnSektorler.Name = "btnSektorler";
            this.btnSektorler.Size = new System.Drawing.Size(80, 87);
            this.btnSektorler.TabIndex = 2;
            this.btnSektorler.Text = "Sektörler";
            this.btnSektorler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSektorler.UseVisualStyleBackColor = false;
            this.btnSektorler.Click += new System.EventHandler(this.btnSektorler_Click);
            // 
            // btnUrunler
            // 
            this.btnUrunler.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnUrunler.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunler.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnUrunler.Image = global::VallaRo.Properties.Resources.dollar_stats_icon;
            this.btnUrunler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUrunler.Location = new System.Drawing.Point(96, 9);
            this.btnUrunler.Name = "btnUrunler";
            this.btnUrunler.Size = new System.Drawing.Size(80, 87);
            this.btnUrunler.TabIndex = 1;
            this.btnUrunler.Text = "Ürünler";
            this.btnUrunler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUrunler.UseVisualStyleBackColor = false;
            this.btnUrunler.Click += new System.EventHandler(this.btnUrunler_Click);
            // 
            // btnAna
            // 
            this.btnAna.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAna.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAna.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnAna.Image = global::VallaRo.Properties.Resources.bank_icon;
            this.btnAna.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAna.Location = new System.Drawing.Point(10, 8);
            this.btnAna.Name = "btnAna";
            this.btnAna.Size = new System.Drawing.Size(80, 87);
            this.btnAna.TabIndex = 0;
            this.btnAna.Text = "Ana";
            this.btnAna.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAna.UseVisualStyleBackColor = false;
            this.btnAna.Click += new System.EventHandler(this.btnAna_Click);
            // 
            // dtBaslangicTarihi
            // 
            this.dtBaslangicTarihi.Location = new System.Drawing.Point(10, 380);
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.Size = new System.Drawing.Size(166, 20);
            this.dtBaslangicTarihi.TabIndex = 8;
            // 
            // dtBitisTarihi
            // 
            this.dtBitisTarihi.Location = new System.Drawing.Point(10, 406);
            this.dtBitisTarihi.Name = "dtBitisTarihi";
            this.dtBitisTarihi.Size = new System.Drawing.Size(166, 20);
            this.dtBitisTarihi.TabIndex = 9;
            // 
            // btnGoster
            // 
            this.btnGoster.BackColor = System.Drawing.Color.Gold;
            this.btnGoster.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGoster.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnGoster.Image = global::VallaRo.Properties.Resources.Market_Analysis_icon__1_;
            this.btnGoster.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGoster.Location = new System.Drawing.Point(10, 432);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new System.Drawing.Size(166, 87);
            this.btnGoster.TabIndex = 10;
            this.btnGoster.Text = "Göster";
            this.btnGoster.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGoster.UseVisualStyleBackColor = false;
            this.btnGoster.Click += new System.EventHandler(this.btnGoster_Click);
            // 
            // frmPatronRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1281, 776);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmPatronRaporu";
            this.Text = "Patron";
            this.Load += new System.EventHandler(this.frmPatronRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnUrunler;
        private System.Windows.Forms.Button btnAna;
        private System.Windows.Forms.Button btnPlasiyerler;
        private System.Windows.Forms.Button btnBolgeler;
        private System.Windows.Forms.Button btnSektorler;
        private System.Windows.Forms.Button btnFinans;
        private System.Windows.Forms.Button btnAlisSatis;
        private System.Windows.Forms.Button btnSiparisler;
        private System.Windows.Forms.Button btnGoster;
        private System.Windows.Forms.DateTimePicker dtBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtBaslangicTarihi;
    }
}
