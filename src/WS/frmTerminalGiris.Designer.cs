namespace WS
{
    partial class frmTerminalGiris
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalGiris));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureGiris = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye = new System.Windows.Forms.PictureBox();
            this.pictureSifre = new System.Windows.Forms.PictureBox();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.lblVersiyon = new System.Windows.Forms.Label();
            this.pictureKullanici = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.btnGiris = new System.Windows.Forms.Button();
            this.pictureCikis = new System.Windows.Forms.PictureBox();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.lblKullanici = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.lblTerminalNumarasi = new System.Windows.Forms.Label();
            this.lblVeriTabaniAdi = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxUstLogo = new System.Windows.Forms.PictureBox();
            this.panelBekleyiniz = new System.Windows.Forms.Panel();
            this.lblMesajSistem = new System.Windows.Forms.Label();
            this.pictureBoxWait = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGiris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKlavye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKullanici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCikis)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUstLogo)).BeginInit();
            this.panelBekleyiniz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWait)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTerminalNumarasi);
            this.panel1.Controls.Add(this.lblVeriTabaniAdi);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(0, 208);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 853);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureGiris);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pictureBoxKlavye);
            this.panel2.Controls.Add(this.pictureSifre);
            this.panel2.Controls.Add(this.lblBaslik);
            this.panel2.Controls.Add(this.lblVersiyon);
            this.panel2.Controls.Add(this.pictureKullanici);
            this.panel2.Controls.Add(this.pictureBoxLogo);
            this.panel2.Controls.Add(this.btnGiris);
            this.panel2.Controls.Add(this.pictureCikis);
            this.panel2.Controls.Add(this.txtSifre);
            this.panel2.Controls.Add(this.txtKullaniciAdi);
            this.panel2.Controls.Add(this.lblSifre);
            this.panel2.Controls.Add(this.lblKullanici);
            this.panel2.Controls.Add(this.lblMesaj);
            this.panel2.Location = new System.Drawing.Point(1, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 364);
            this.panel2.TabIndex = 1;
            // 
            // pictureGiris
            // 
            this.pictureGiris.Image = ((System.Drawing.Image)(resources.GetObject("pictureGiris.Image")));
            this.pictureGiris.Location = new System.Drawing.Point(275, 121);
            this.pictureGiris.Name = "pictureGiris";
            this.pictureGiris.Size = new System.Drawing.Size(42, 42);
            this.pictureGiris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureGiris.TabIndex = 0;
            this.pictureGiris.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(176, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(429, 38);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sürüm Tarihi: 09.05.2024 17:51";
            // 
            // pictureBoxKlavye
            // 
            this.pictureBoxKlavye.BackColor = System.Drawing.Color.White;
            this.pictureBoxKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye.Image")));
            this.pictureBoxKlavye.Location = new System.Drawing.Point(650, 3);
            this.pictureBoxKlavye.Name = "pictureBoxKlavye";
            this.pictureBoxKlavye.Size = new System.Drawing.Size(42, 42);
            this.pictureBoxKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye.TabIndex = 5;
            this.pictureBoxKlavye.TabStop = false;
            this.pictureBoxKlavye.Click += new System.EventHandler(this.pictureBoxKlavye_Click);
            // 
            // pictureSifre
            // 
            this.pictureSifre.Image = ((System.Drawing.Image)(resources.GetObject("pictureSifre.Image")));
            this.pictureSifre.Location = new System.Drawing.Point(275, 73);
            this.pictureSifre.Name = "pictureSifre";
            this.pictureSifre.Size = new System.Drawing.Size(42, 42);
            this.pictureSifre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSifre.TabIndex = 1;
            this.pictureSifre.TabStop = false;
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblBaslik.Location = new System.Drawing.Point(146, 318);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(459, 30);
            this.lblBaslik.TabIndex = 9;
            this.lblBaslik.Text = "Norvelia Depo Otomasyonu";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersiyon
            // 
            this.lblVersiyon.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblVersiyon.Location = new System.Drawing.Point(288, 239);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Size = new System.Drawing.Size(131, 40);
            this.lblVersiyon.TabIndex = 3;
            this.lblVersiyon.Text = "1.0.0.4";
            // 
            // pictureKullanici
            // 
            this.pictureKullanici.Image = ((System.Drawing.Image)(resources.GetObject("pictureKullanici.Image")));
            this.pictureKullanici.Location = new System.Drawing.Point(275, 25);
            this.pictureKullanici.Name = "pictureKullanici";
            this.pictureKullanici.Size = new System.Drawing.Size(42, 42);
            this.pictureKullanici.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKullanici.TabIndex = 2;
            this.pictureKullanici.TabStop = false;
            this.pictureKullanici.Click += new System.EventHandler(this.pictureKullanici_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(235, 236);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(45, 40);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 8;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // btnGiris
            // 
            this.btnGiris.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnGiris.Location = new System.Drawing.Point(351, 121);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(100, 42);
            this.btnGiris.TabIndex = 5;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // pictureCikis
            // 
            this.pictureCikis.Image = ((System.Drawing.Image)(resources.GetObject("pictureCikis.Image")));
            this.pictureCikis.Location = new System.Drawing.Point(425, 237);
            this.pictureCikis.Name = "pictureCikis";
            this.pictureCikis.Size = new System.Drawing.Size(45, 40);
            this.pictureCikis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCikis.TabIndex = 7;
            this.pictureCikis.TabStop = false;
            this.pictureCikis.Click += new System.EventHandler(this.pictureCikis_Click);
            // 
            // txtSifre
            // 
            this.txtSifre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.txtSifre.Location = new System.Drawing.Point(351, 78);
            this.txtSifre.MaxLength = 20;
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(100, 35);
            this.txtSifre.TabIndex = 4;
            this.txtSifre.TextChanged += new System.EventHandler(this.txtSifre_TextChanged);
            this.txtSifre.GotFocus += new System.EventHandler(this.txtSifre_GotFocus);
            this.txtSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSifre_KeyDown);
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtKullaniciAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.txtKullaniciAdi.Location = new System.Drawing.Point(351, 25);
            this.txtKullaniciAdi.MaxLength = 20;
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(100, 35);
            this.txtKullaniciAdi.TabIndex = 3;
            this.txtKullaniciAdi.GotFocus += new System.EventHandler(this.txtKullaniciAdi_GotFocus);
            this.txtKullaniciAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKullaniciAdi_KeyDown);
            this.txtKullaniciAdi.LostFocus += new System.EventHandler(this.txtKullaniciAdi_LostFocus);
            // 
            // lblSifre
            // 
            this.lblSifre.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblSifre.Location = new System.Drawing.Point(176, 80);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(81, 37);
            this.lblSifre.TabIndex = 6;
            this.lblSifre.Text = "Şifre:";
            // 
            // lblKullanici
            // 
            this.lblKullanici.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblKullanici.Location = new System.Drawing.Point(77, 24);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(228, 35);
            this.lblKullanici.TabIndex = 7;
            this.lblKullanici.Text = "Kullanıcı Adı :";
            // 
            // lblMesaj
            // 
            this.lblMesaj.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblMesaj.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMesaj.Location = new System.Drawing.Point(162, 175);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(404, 36);
            this.lblMesaj.TabIndex = 8;
            this.lblMesaj.Text = "Kullanıcı Adı ve Şifrenizi giriniz.";
            // 
            // lblTerminalNumarasi
            // 
            this.lblTerminalNumarasi.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTerminalNumarasi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTerminalNumarasi.Location = new System.Drawing.Point(639, 107);
            this.lblTerminalNumarasi.Name = "lblTerminalNumarasi";
            this.lblTerminalNumarasi.Size = new System.Drawing.Size(62, 35);
            this.lblTerminalNumarasi.TabIndex = 1;
            this.lblTerminalNumarasi.Text = "1";
            this.lblTerminalNumarasi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTerminalNumarasi.ParentChanged += new System.EventHandler(this.lblTerminalNumarasi_ParentChanged);
            // 
            // lblVeriTabaniAdi
            // 
            this.lblVeriTabaniAdi.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblVeriTabaniAdi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblVeriTabaniAdi.ForeColor = System.Drawing.Color.White;
            this.lblVeriTabaniAdi.Location = new System.Drawing.Point(3, 107);
            this.lblVeriTabaniAdi.Name = "lblVeriTabaniAdi";
            this.lblVeriTabaniAdi.Size = new System.Drawing.Size(628, 35);
            this.lblVeriTabaniAdi.TabIndex = 4;
            this.lblVeriTabaniAdi.Text = "0001";
            this.lblVeriTabaniAdi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panel3.Controls.Add(this.pictureBoxUstLogo);
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 100);
            this.panel3.TabIndex = 6;
            // 
            // pictureBoxUstLogo
            // 
            this.pictureBoxUstLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxUstLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUstLogo.Image")));
            this.pictureBoxUstLogo.Location = new System.Drawing.Point(48, 5);
            this.pictureBoxUstLogo.Name = "pictureBoxUstLogo";
            this.pictureBoxUstLogo.Size = new System.Drawing.Size(624, 90);
            this.pictureBoxUstLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUstLogo.TabIndex = 0;
            this.pictureBoxUstLogo.TabStop = false;
            this.pictureBoxUstLogo.Click += new System.EventHandler(this.pictureBoxUstLogo_Click);
            // 
            // panelBekleyiniz
            // 
            this.panelBekleyiniz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBekleyiniz.BackColor = System.Drawing.Color.Gold;
            this.panelBekleyiniz.Controls.Add(this.lblMesajSistem);
            this.panelBekleyiniz.Controls.Add(this.pictureBoxWait);
            this.panelBekleyiniz.Location = new System.Drawing.Point(0, 2);
            this.panelBekleyiniz.Name = "panelBekleyiniz";
            this.panelBekleyiniz.Size = new System.Drawing.Size(701, 204);
            this.panelBekleyiniz.TabIndex = 0;
            // 
            // lblMesajSistem
            // 
            this.lblMesajSistem.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblMesajSistem.ForeColor = System.Drawing.Color.Red;
            this.lblMesajSistem.Location = new System.Drawing.Point(8, 123);
            this.lblMesajSistem.Name = "lblMesajSistem";
            this.lblMesajSistem.Size = new System.Drawing.Size(684, 80);
            this.lblMesajSistem.TabIndex = 0;
            this.lblMesajSistem.Text = "Lütfen Sistem Parametreleri ve Yetkileriniz yüklenirken bekleyiniz.....";
            this.lblMesajSistem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxWait
            // 
            this.pictureBoxWait.BackColor = System.Drawing.Color.White;
            this.pictureBoxWait.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWait.Image")));
            this.pictureBoxWait.Location = new System.Drawing.Point(308, 10);
            this.pictureBoxWait.Name = "pictureBoxWait";
            this.pictureBoxWait.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWait.TabIndex = 1;
            this.pictureBoxWait.TabStop = false;
            // 
            // frmTerminalGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.ControlBox = false;
            this.Controls.Add(this.panelBekleyiniz);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IXVONOR-20240509";
            this.Load += new System.EventHandler(this.frmGiris_Load);
            this.Activated += new System.EventHandler(this.frmGiris_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGiris_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGiris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKlavye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKullanici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCikis)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUstLogo)).EndInit();
            this.panelBekleyiniz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWait)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblSifre;
        private System.Windows.Forms.Label lblKullanici;
        private System.Windows.Forms.Button btnGiris;
        private System.Windows.Forms.PictureBox pictureSifre;
        private System.Windows.Forms.PictureBox pictureKullanici;
        private System.Windows.Forms.PictureBox pictureGiris;
        private System.Windows.Forms.PictureBox pictureCikis;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.PictureBox pictureBoxUstLogo;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Label lblTerminalNumarasi;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblVersiyon;
        private System.Windows.Forms.Label lblVeriTabaniAdi;
        private System.Windows.Forms.PictureBox pictureBoxKlavye;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelBekleyiniz;
        private System.Windows.Forms.PictureBox pictureBoxWait;
        private System.Windows.Forms.Label lblMesajSistem;
        private InputPanel inputPanel1 = new InputPanel(); // ekran klavyesi
    }
}
