namespace WS
{
    partial class frmTerminalAdresYerlesim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalAdresYerlesim));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblToplamPartiLot = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiraNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSHID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkodTek = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKoliNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTakipNo = new System.Windows.Forms.ColumnHeader();
            this.lblToplamMiktar = new System.Windows.Forms.Label();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSatirSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.lblToplamPartiLot);
            this.panel1.Controls.Add(this.lblToplamMiktar);
            this.panel1.Controls.Add(this.lblSatirSil);
            this.panel1.Controls.Add(this.pictureSatirSil);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.lvListeAdres);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 1061);
            this.panel1.TabIndex = 0;
            // 
            // lblToplamPartiLot
            // 
            this.lblToplamPartiLot.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblToplamPartiLot.Location = new System.Drawing.Point(281, 9);
            this.lblToplamPartiLot.Name = "lblToplamPartiLot";
            this.lblToplamPartiLot.Size = new System.Drawing.Size(288, 20);
            this.lblToplamPartiLot.TabIndex = 0;
            this.lblToplamPartiLot.Text = "Top Pal:0.00";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderID);
            this.lvListeAdres.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdi);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderParti);
            this.lvListeAdres.Columns.Add(this.columnHeaderLot);
            this.lvListeAdres.Columns.Add(this.columnHeaderSeri);
            this.lvListeAdres.Columns.Add(this.columnHeaderSiraNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSHID);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Columns.Add(this.columnHeaderBarkodTek);
            this.lvListeAdres.Columns.Add(this.columnHeaderKoliNo);
            this.lvListeAdres.Columns.Add(this.columnHeaderTakipNo);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.GridLines = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 80);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(698, 978);
            this.lvListeAdres.TabIndex = 0;
            this.lvListeAdres.UseCompatibleStateImageBehavior = false;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 1;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Kodu";
            this.columnHeaderStokKodu.Width = 120;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 150;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 100;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 75;
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri";
            // 
            // columnHeaderSiraNo
            // 
            this.columnHeaderSiraNo.Text = "Sıra";
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            // 
            // columnHeaderSHID
            // 
            this.columnHeaderSHID.Text = "SHID";
            this.columnHeaderSHID.Width = 1;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "BedenKodu";
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BedenNumarasi";
            // 
            // columnHeaderBarkodTek
            // 
            this.columnHeaderBarkodTek.Text = "Barkodtek";
            // 
            // columnHeaderKoliNo
            // 
            this.columnHeaderKoliNo.Text = "Palet No";
            // 
            // columnHeaderTakipNo
            // 
            this.columnHeaderTakipNo.Text = "Takip No";
            this.columnHeaderTakipNo.Width = 1;
            // 
            // lblToplamMiktar
            // 
            this.lblToplamMiktar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblToplamMiktar.Location = new System.Drawing.Point(9, 9);
            this.lblToplamMiktar.Name = "lblToplamMiktar";
            this.lblToplamMiktar.Size = new System.Drawing.Size(266, 20);
            this.lblToplamMiktar.TabIndex = 1;
            this.lblToplamMiktar.Text = "Top Mik:0.00";
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(60, 51);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(165, 23);
            this.lblSatirSil.TabIndex = 2;
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(12, 32);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(42, 42);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.TabIndex = 3;
            this.pictureSatirSil.TabStop = false;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(669, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.TabIndex = 4;
            this.pictureKapat.TabStop = false;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
            // 
            // frmTerminalAdresYerlesim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalAdresYerlesim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Adres Hareketleri";
            this.Load += new System.EventHandler(this.frmTerminalAdresYerlesim_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSatirSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.ColumnHeader columnHeaderSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderSiraNo;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderSHID;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkodTek;
        private System.Windows.Forms.ColumnHeader columnHeaderKoliNo;
        private System.Windows.Forms.Label lblToplamPartiLot;
        private System.Windows.Forms.Label lblToplamMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderTakipNo;
    }
}
