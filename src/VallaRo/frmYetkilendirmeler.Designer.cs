namespace VallaRo
{
    partial class frmYetkilendirmeler
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılmakta olan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnYetkiKopyala = new System.Windows.Forms.Button();
            this.cmbKullanicilar2 = new System.Windows.Forms.ComboBox();
            this.cmbKullanicilar1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbKullanicilar = new System.Windows.Forms.ComboBox();
            this.cmbModuller = new System.Windows.Forms.ComboBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.btnTerminalSil = new System.Windows.Forms.Button();
            this.btnTerminalKaydet = new System.Windows.Forms.Button();
            this.chkIzin = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lvListeYetkiler = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.btnYetkiKopyala);
            this.panel1.Controls.Add(this.cmbKullanicilar2);
            this.panel1.Controls.Add(this.cmbKullanicilar1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbKullanicilar);
            this.panel1.Controls.Add(this.cmbModuller);
            this.panel1.Controls.Add(this.txtID);
            this.panel1.Controls.Add(this.btnTerminalSil);
            this.panel1.Controls.Add(this.btnTerminalKaydet);
            this.panel1.Controls.Add(this.chkIzin);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lvListeYetkiler);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(889, 518);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnYetkiKopyala
            // 
            this.btnYetkiKopyala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYetkiKopyala.Image = global::VallaRo.Properties.Resources.Save;
            this.btnYetkiKopyala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYetkiKopyala.Location = new System.Drawing.Point(554, 58);
            this.btnYetkiKopyala.Name = "btnYetkiKopyala";
            this.btnYetkiKopyala.Size = new System.Drawing.Size(238, 30);
            this.btnYetkiKopyala.TabIndex = 12;
            this.btnYetkiKopyala.Text = "Yetkileri Kopyala";
            this.btnYetkiKopyala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYetkiKopyala.UseVisualStyleBackColor = true;
            this.btnYetkiKopyala.Click += new System.EventHandler(this.btnYetkiKopyala_Click);
            // 
            // cmbKullanicilar2
            // 
            this.cmbKullanicilar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKullanicilar2.FormattingEnabled = true;
            this.cmbKullanicilar2.Location = new System.Drawing.Point(330, 64);
            this.cmbKullanicilar2.Name = "cmbKullanicilar2";
            this.cmbKullanicilar2.Size = new System.Drawing.Size(218, 21);
            this.cmbKullanicilar2.TabIndex = 11;
            // 
            // cmbKullanicilar1
            // 
            this.cmbKullanicilar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKullanicilar1.FormattingEnabled = true;
            this.cmbKullanicilar1.Location = new System.Drawing.Point(105, 64);
            this.cmbKullanicilar1.Name = "cmbKullanicilar1";
            this.cmbKullanicilar1.Size = new System.Drawing.Size(218, 21);
            this.cmbKullanicilar1.TabIndex = 10;
            this.cmbKullanicilar1.SelectedIndexChanged += new System.EventHandler(this.cmbKullanicilar1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(10, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Kopyalama :";
            // 
            // cmbKullanicilar
            // 
            this.cmbKullanicilar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKullanicilar.FormattingEnabled = true;
            this.cmbKullanicilar.Location = new System.Drawing.Point(105, 27);
            this.cmbKullanicilar.Name = "cmbKullanicilar";
            this.cmbKullanicilar.Size = new System.Drawing.Size(218, 21);
            this.cmbKullanicilar.TabIndex = 8;
            this.cmbKullanicilar.SelectedIndexChanged += new System.EventHandler(this.cmbKullanicilar_SelectedIndexChanged);
            // 
            // cmbModuller
            // 
            this.cmbModuller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModuller.FormattingEnabled = true;
            this.cmbModuller.Items.AddRange(new object[] {
            "SUPERVISOR",
            "STOK_KARTI",
            "PARTI_LOT_KARTI",
            "PARTI_LOT_KARTI_SILME",
            "PARTI_LOT_KARTI_DUZENLEME",
            "MAL_KABUL",
            "PLANLI_MAL_KABUL",
            "SICAK_SATIS_MAL_KABUL",
            "SEVKIYAT",
            "ADRES_YERDEGISTIRME",
            "DINAMIK_DEPO_DUZELTME",
            "DINAMIK_DEPO_STOKGOR",
            "PLANLI_SEVKIYAT",
            "DEPOLAR_ARASI_SIPARIS",
            "DEPOLAR_ARASI_SEVKIYAT",
            "DEPO_GIRIS_FISI",
            "DEPO_CIKIS_FISI",
            "PLANLI_DEPOLAR_ARASI_SEVKIYAT",
            "PROFORMA_SIPARIS",
            "REYON_SIPARIS",
            "SAYIM",
            "ETIKET_YAZDIRMA",
            "SEVKIYAT_ETIKETI_YAZDIRMA",
            "SIPARIS_YAZDIRMA",
            "IRSALIYE_YAZDIRMA",
            "DAT_YAZDIRMA",
            "FATURA_YAZDIRMA",
            "ESKI_EVRAKLARI_DEGISTIRME",
            "ESKI_EVRAKLARI_SILME",
            "FIYAT_GOR",
            "DIGER_DEPO_FIYAT_GOR",
            "DIGER_DEPO_STOK_GOR",
            "AYARLAR",
            "PARTILOT_KISIT",
            "ETIKET_ALBA",
            "ADRES_KAYITLARI",
            "ADRES_RAPOR",
            "URETIM",
            "FIRE",
            "URETIM_SARF_VERME",
            "SARF_GIRIS",
            "SARF_CIKIS",
            "IHRAC_KAYITLI_MAL_SATIS_IRSALIYESI",
            "IHRAC_KAYITLI_MAL_SATIS_IRSALIYESI_KONTROLLU",
            "IHRACAT_IRSALIYESI",
            "IHRACAT_IRSALIYESI_KONTROLLU"});
            this.cmbModuller.Location = new System.Drawing.Point(329, 27);
            this.cmbModuller.Name = "cmbModuller";
            this.cmbModuller.Size = new System.Drawing.Size(325, 21);
            this.cmbModuller.TabIndex = 4;
            this.cmbModuller.SelectedIndexChanged += new System.EventHandler(this.cmbModuller_SelectedIndexChanged);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(105, 3);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 20);
            this.txtID.TabIndex = 1;
            this.txtID.Visible = false;
            // 
            // btnTerminalSil
            // 
            this.btnTerminalSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTerminalSil.Image = global::VallaRo.Properties.Resources.Delete;
            this.btnTerminalSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTerminalSil.Location = new System.Drawing.Point(798, 24);
            this.btnTerminalSil.Name = "btnTerminalSil";
            this.btnTerminalSil.Size = new System.Drawing.Size(80, 30);
            this.btnTerminalSil.TabIndex = 7;
            this.btnTerminalSil.Text = "Sil";
            this.btnTerminalSil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTerminalSil.UseVisualStyleBackColor = true;
            this.btnTerminalSil.Click += new System.EventHandler(this.btnTerminalSil_Click);
            // 
            // btnTerminalKaydet
            // 
            this.btnTerminalKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTerminalKaydet.Image = global::VallaRo.Properties.Resources.Add;
            this.btnTerminalKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTerminalKaydet.Location = new System.Drawing.Point(712, 24);
            this.btnTerminalKaydet.Name = "btnTerminalKaydet";
            this.btnTerminalKaydet.Size = new System.Drawing.Size(80, 30);
            this.btnTerminalKaydet.TabIndex = 6;
            this.btnTerminalKaydet.Text = "Kaydet";
            this.btnTerminalKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTerminalKaydet.UseVisualStyleBackColor = true;
            this.btnTerminalKaydet.Click += new System.EventHandler(this.btnTerminalKaydet_Click);
            // 
            // chkIzin
            // 
            this.chkIzin.AutoSize = true;
            this.chkIzin.Checked = true;
            this.chkIzin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIzin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIzin.Location = new System.Drawing.Point(660, 31);
            this.chkIzin.Name = "chkIzin";
            this.chkIzin.Size = new System.Drawing.Size(46, 17);
            this.chkIzin.TabIndex = 5;
            this.chkIzin.Text = "İzin";
            this.chkIzin.UseVisualStyleBackColor = true;
            this.chkIzin.CheckedChanged += new System.EventHandler(this.chkAktif_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(10, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Kullanıcı Adı:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Terminallerimiz";
            // 
            // lvListeYetkiler
            // 
            this.lvListeYetkiler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lvListeYetkiler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader4});
            this.lvListeYetkiler.FullRowSelect = true;
            this.lvListeYetkiler.GridLines = true;
            this.lvListeYetkiler.Location = new System.Drawing.Point(3, 90);
            this.lvListeYetkiler.Name = "lvListeYetkiler";
            this.lvListeYetkiler.Size = new System.Drawing.Size(875, 413);
            this.lvListeYetkiler.TabIndex = 5;
            this.lvListeYetkiler.UseCompatibleStateImageBehavior = false;
            this.lvListeYetkiler.View = System.Windows.Forms.View.Details;
            this.lvListeYetkiler.DoubleClick += new System.EventHandler(this.lvListeYetkiler_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 26;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Kullanıcı Adı";
            this.columnHeader2.Width = 93;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Mikro Görünen Adı";
            this.columnHeader5.Width = 148;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Modül Kodu";
            this.columnHeader3.Width = 526;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "İzin";
            // 
            // frmYetkilendirmeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 523);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(900, 562);
            this.MinimumSize = new System.Drawing.Size(900, 562);
            this.Name = "frmYetkilendirmeler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yetkilendirmeler";
            this.Load += new System.EventHandler(this.frmYetkilendirmeler_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmYetkilendirmeler_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvListeYetkiler;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnTerminalSil;
        private System.Windows.Forms.Button btnTerminalKaydet;
        private System.Windows.Forms.CheckBox chkIzin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.ComboBox cmbModuller;
        private System.Windows.Forms.ComboBox cmbKullanicilar;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ComboBox cmbKullanicilar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbKullanicilar2;
        private System.Windows.Forms.Button btnYetkiKopyala;
    }
}
