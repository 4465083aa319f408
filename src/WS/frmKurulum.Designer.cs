namespace WS
{
    partial class frmKurulum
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
            this.lblBaslik = new System.Windows.Forms.Label();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.lblEtiketUnvan = new System.Windows.Forms.Label();
            this.txtEtiketUnvan = new System.Windows.Forms.TextBox();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblDepoNo = new System.Windows.Forms.Label();
            this.numDepoNo = new System.Windows.Forms.NumericUpDown();
            this.btnKur = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numDepoNo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBaslik.Location = new System.Drawing.Point(12, 9);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(400, 24);
            this.lblBaslik.Text = "Sistem Kurulumu";
            // 
            // lblUnvan
            // 
            this.lblUnvan.Location = new System.Drawing.Point(12, 48);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(130, 20);
            this.lblUnvan.Text = "Firma Ünvanı";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(150, 45);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(260, 20);
            this.txtUnvan.TabIndex = 0;
            // 
            // lblEtiketUnvan
            // 
            this.lblEtiketUnvan.Location = new System.Drawing.Point(12, 76);
            this.lblEtiketUnvan.Name = "lblEtiketUnvan";
            this.lblEtiketUnvan.Size = new System.Drawing.Size(130, 20);
            this.lblEtiketUnvan.Text = "Etiket Ünvanı";
            // 
            // txtEtiketUnvan
            // 
            this.txtEtiketUnvan.Location = new System.Drawing.Point(150, 73);
            this.txtEtiketUnvan.Name = "txtEtiketUnvan";
            this.txtEtiketUnvan.Size = new System.Drawing.Size(260, 20);
            this.txtEtiketUnvan.TabIndex = 1;
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 104);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new System.Drawing.Size(130, 20);
            this.lblKullaniciAdi.Text = "Yönetici Kullanıcı Adı";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(150, 101);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(260, 20);
            this.txtKullaniciAdi.TabIndex = 2;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(12, 132);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(130, 20);
            this.lblSifre.Text = "Şifre";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(150, 129);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(260, 20);
            this.txtSifre.TabIndex = 3;
            // 
            // lblDepoNo
            // 
            this.lblDepoNo.Location = new System.Drawing.Point(12, 160);
            this.lblDepoNo.Name = "lblDepoNo";
            this.lblDepoNo.Size = new System.Drawing.Size(130, 20);
            this.lblDepoNo.Text = "Varsayılan Depo No";
            // 
            // numDepoNo
            // 
            this.numDepoNo.Location = new System.Drawing.Point(150, 157);
            this.numDepoNo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numDepoNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDepoNo.Name = "numDepoNo";
            this.numDepoNo.Size = new System.Drawing.Size(80, 20);
            this.numDepoNo.TabIndex = 4;
            this.numDepoNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnKur
            // 
            this.btnKur.Location = new System.Drawing.Point(230, 192);
            this.btnKur.Name = "btnKur";
            this.btnKur.Size = new System.Drawing.Size(88, 28);
            this.btnKur.TabIndex = 5;
            this.btnKur.Text = "Kur";
            this.btnKur.Click += new System.EventHandler(this.btnKur_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.Location = new System.Drawing.Point(322, 192);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(88, 28);
            this.btnIptal.TabIndex = 6;
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // lblMesaj
            // 
            this.lblMesaj.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMesaj.Location = new System.Drawing.Point(12, 228);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(400, 32);
            // 
            // frmKurulum
            // 
            this.AcceptButton = this.btnKur;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(424, 268);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.lblUnvan);
            this.Controls.Add(this.txtUnvan);
            this.Controls.Add(this.lblEtiketUnvan);
            this.Controls.Add(this.txtEtiketUnvan);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.lblDepoNo);
            this.Controls.Add(this.numDepoNo);
            this.Controls.Add(this.btnKur);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.lblMesaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKurulum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kurulum";
            ((System.ComponentModel.ISupportInitialize)(this.numDepoNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Label lblUnvan;
        public System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label lblEtiketUnvan;
        public System.Windows.Forms.TextBox txtEtiketUnvan;
        private System.Windows.Forms.Label lblKullaniciAdi;
        public System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblSifre;
        public System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Label lblDepoNo;
        public System.Windows.Forms.NumericUpDown numDepoNo;
        public System.Windows.Forms.Button btnKur;
        private System.Windows.Forms.Button btnIptal;
        public System.Windows.Forms.Label lblMesaj;
    }
}
