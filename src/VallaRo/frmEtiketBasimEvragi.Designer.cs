namespace VallaRo
{
    partial class frmEtiketBasimEvragi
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDepoGirisFisiKaydedilsinmi = new System.Windows.Forms.CheckBox();
            this.chkDATKaydedilsinmi = new System.Windows.Forms.CheckBox();
            this.cmbCikisDepo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbGirisDepo = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkPartiFormati = new System.Windows.Forms.CheckBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.cmbYazici = new System.Windows.Forms.ComboBox();
            this.btnIleri = new System.Windows.Forms.Button();
            this.btnGeri = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnTemizle = new System.Windows.Forms.Button();
            this.txtKutuMiktari = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMarkaKodu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblStokKisaIsmi = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtIsEmriNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbAmbalajTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStokYabanciIsim = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEvrakSira = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.güncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPartiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmbalajSekli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsEmriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYabanciIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKisaIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOzelKod1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOzelKod2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOzelKod3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYazdirildimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYazdirmaSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarkodTek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPALETNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkDepoGirisFisiKaydedilsinmi);
            this.groupBox1.Controls.Add(this.chkDATKaydedilsinmi);
            this.groupBox1.Controls.Add(this.cmbCikisDepo);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbGirisDepo);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.chkPartiFormati);
            this.groupBox1.Controls.Add(this.cmbEtiketTipi);
            this.groupBox1.Controls.Add(this.cmbYazici);
            this.groupBox1.Controls.Add(this.btnIleri);
            this.groupBox1.Controls.Add(this.btnGeri);
            this.groupBox1.Controls.Add(this.btnYazdir);
            this.groupBox1.Controls.Add(this.btnTemizle);
            this.groupBox1.Controls.Add(this.txtKutuMiktari);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtMarkaKodu);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lblStokKisaIsmi);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtIsEmriNo);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblStokAdi);
            this.groupBox1.Controls.Add(this.btnEkle);
            this.groupBox1.Controls.Add(this.txtMiktar);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbAmbalajTipi);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtLotNo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPartiKodu);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtStokKodu);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblStokYabanciIsim);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtEvrakSira);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtEvrakSeri);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1023, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bilgileri Giriniz";
            // 
            // chkDepoGirisFisiKaydedilsinmi
            // 
            this.chkDepoGirisFisiKaydedilsinmi.AutoSize = true;
            this.chkDepoGirisFisiKaydedilsinmi.Location = new System.Drawing.Point(792, 153);
            this.chkDepoGirisFisiKaydedilsinmi.Name = "chkDepoGirisFisiKaydedilsinmi";
            this.chkDepoGirisFisiKaydedilsinmi.Size = new System.Drawing.Size(198, 17);
            this.chkDepoGirisFisiKaydedilsinmi.TabIndex = 38;
            this.chkDepoGirisFisiKaydedilsinmi.Text = "Depo Giriş Fişi Olarak Kaydedilsin";
            this.chkDepoGirisFisiKaydedilsinmi.UseVisualStyleBackColor = true;
            // 
            // chkDATKaydedilsinmi
            // 
            this.chkDATKaydedilsinmi.AutoSize = true;
            this.chkDATKaydedilsinmi.Checked = true;
            this.chkDATKaydedilsinmi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDATKaydedilsinmi.Location = new System.Drawing.Point(792, 176);
            this.chkDATKaydedilsinmi.Name = "chkDATKaydedilsinmi";
            this.chkDATKaydedilsinmi.Size = new System.Drawing.Size(191, 17);
            this.chkDATKaydedilsinmi.TabIndex = 37;
            this.chkDATKaydedilsinmi.Text = "Depo Transfer Olarak Kaydolsun";
            this.chkDATKaydedilsinmi.UseVisualStyleBackColor = true;
            // 
            // cmbCikisDepo
            // 
            this.cmbCikisDepo.FormattingEnabled = true;
            this.cmbCikisDepo.Location = new System.Drawing.Point(350, 130);
            this.cmbCikisDepo.Name = "cmbCikisDepo";
            this.cmbCikisDepo.Size = new System.Drawing.Size(158, 21);
            this.cmbCikisDepo.TabIndex = 36;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(275, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "Hedef Depo:";
            // 
            // cmbGirisDepo
            // 
            this.cmbGirisDepo.FormattingEnabled = true;
            this.cmbGirisDepo.Location = new System.Drawing.Point(89, 127);
            this.cmbGirisDepo.Name = "cmbGirisDepo";
            this.cmbGirisDepo.Size = new System.Drawing.Size(184, 21);
            this.cmbGirisDepo.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Giriş Depo:";
            // 
            // chkPartiFormati
            // 
            this.chkPartiFormati.AutoSize = true;
            this.chkPartiFormati.Location = new System.Drawing.Point(785, 13);
            this.chkPartiFormati.Name = "chkPartiFormati";
            this.chkPartiFormati.Size = new System.Drawing.Size(145, 17);
            this.chkPartiFormati.TabIndex = 32;
            this.chkPartiFormati.Text = "Parti Formatı: ggAAyyyy";
            this.chkPartiFormati.UseVisualStyleBackColor = true;
            this.chkPartiFormati.CheckedChanged += new System.EventHandler(this.chkPartiFormati_CheckedChanged);
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtiketTipi.FormattingEnabled = true;
            this.cmbEtiketTipi.Location = new System.Drawing.Point(518, 127);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(376, 21);
            this.cmbEtiketTipi.TabIndex = 31;
            // 
            // cmbYazici
            // 
            this.cmbYazici.BackColor = System.Drawing.Color.Yellow;
            this.cmbYazici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYazici.FormattingEnabled = true;
            this.cmbYazici.Location = new System.Drawing.Point(518, 99);
            this.cmbYazici.Name = "cmbYazici";
            this.cmbYazici.Size = new System.Drawing.Size(376, 21);
            this.cmbYazici.TabIndex = 30;
            // 
            // btnIleri
            // 
            this.btnIleri.Location = new System.Drawing.Point(741, 11);
            this.btnIleri.Name = "btnIleri";
            this.btnIleri.Size = new System.Drawing.Size(38, 23);
            this.btnIleri.TabIndex = 29;
            this.btnIleri.Text = ">";
            this.btnIleri.UseVisualStyleBackColor = true;
            this.btnIleri.Click += new System.EventHandler(this.btnIleri_Click);
            // 
            // btnGeri
            // 
            this.btnGeri.Location = new System.Drawing.Point(697, 11);
            this.btnGeri.Name = "btnGeri";
            this.btnGeri.Size = new System.Drawing.Size(38, 23);
            this.btnGeri.TabIndex = 28;
            this.btnGeri.Text = "<";
            this.btnGeri.UseVisualStyleBackColor = true;
            this.btnGeri.Click += new System.EventHandler(this.btnGeri_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(942, 37);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 47);
            this.btnYazdir.TabIndex = 27;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.UseVisualStyleBackColor = true;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTemizle
            // 
            this.btnTemizle.Location = new System.Drawing.Point(942, 12);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(75, 23);
            this.btnTemizle.TabIndex = 26;
            this.btnTemizle.TabStop = false;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.UseVisualStyleBackColor = true;
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // txtKutuMiktari
            // 
            this.txtKutuMiktari.Location = new System.Drawing.Point(350, 103);
            this.txtKutuMiktari.Name = "txtKutuMiktari";
            this.txtKutuMiktari.Size = new System.Drawing.Size(158, 22);
            this.txtKutuMiktari.TabIndex = 24;
            this.txtKutuMiktari.Leave += new System.EventHandler(this.txtKutuMiktari_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Kutu Miktar:";
            // 
            // txtMarkaKodu
            // 
            this.txtMarkaKodu.Location = new System.Drawing.Point(89, 103);
            this.txtMarkaKodu.Name = "txtMarkaKodu";
            this.txtMarkaKodu.Size = new System.Drawing.Size(184, 22);
            this.txtMarkaKodu.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Marka Kodu :";
            // 
            // lblStokKisaIsmi
            // 
            this.lblStokKisaIsmi.AutoSize = true;
            this.lblStokKisaIsmi.Location = new System.Drawing.Point(450, 42);
            this.lblStokKisaIsmi.Name = "lblStokKisaIsmi";
            this.lblStokKisaIsmi.Size = new System.Drawing.Size(19, 13);
            this.lblStokKisaIsmi.TabIndex = 9;
            this.lblStokKisaIsmi.Text = "....";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(379, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Kısa İsmi :";
            // 
            // txtIsEmriNo
            // 
            this.txtIsEmriNo.Location = new System.Drawing.Point(448, 12);
            this.txtIsEmriNo.Name = "txtIsEmriNo";
            this.txtIsEmriNo.Size = new System.Drawing.Size(242, 22);
            this.txtIsEmriNo.TabIndex = 5;
            this.txtIsEmriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIsEmriNo_KeyDown);
            this.txtIsEmriNo.Leave += new System.EventHandler(this.txtIsEmriNo_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(378, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "İş Emri No:";
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.AutoSize = true;
            this.lblStokAdi.Location = new System.Drawing.Point(91, 87);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(19, 13);
            this.lblStokAdi.TabIndex = 12;
            this.lblStokAdi.Text = "....";
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(900, 95);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(117, 53);
            this.btnEkle.TabIndex = 25;
            this.btnEkle.Text = "Kaydet";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(896, 62);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(40, 22);
            this.txtMiktar.TabIndex = 20;
            this.txtMiktar.Text = "0";
            this.txtMiktar.Leave += new System.EventHandler(this.txtMiktar_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(808, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Etiket Miktarı:";
            // 
            // cmbAmbalajTipi
            // 
            this.cmbAmbalajTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbalajTipi.FormattingEnabled = true;
            this.cmbAmbalajTipi.Items.AddRange(new object[] {
            "SECINIZ",
            "ORIJINAL",
            "ALTERNATIF"});
            this.cmbAmbalajTipi.Location = new System.Drawing.Point(681, 62);
            this.cmbAmbalajTipi.Name = "cmbAmbalajTipi";
            this.cmbAmbalajTipi.Size = new System.Drawing.Size(121, 21);
            this.cmbAmbalajTipi.TabIndex = 18;
            this.cmbAmbalajTipi.SelectedIndexChanged += new System.EventHandler(this.cmbAmbalajTipi_SelectedIndexChanged);
            this.cmbAmbalajTipi.Leave += new System.EventHandler(this.cmbAmbalajTipi_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(604, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Ambalaj Tipi:";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(561, 62);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(40, 22);
            this.txtLotNo.TabIndex = 16;
            this.txtLotNo.Text = "0";
            this.txtLotNo.Leave += new System.EventHandler(this.txtLotNo_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(511, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Lot No:";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.Location = new System.Drawing.Point(350, 62);
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(158, 22);
            this.txtPartiKodu.TabIndex = 14;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            this.txtPartiKodu.Leave += new System.EventHandler(this.txtPartiKodu_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(274, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Parti Kodu :";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(89, 62);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(184, 22);
            this.txtStokKodu.TabIndex = 11;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            this.txtStokKodu.Leave += new System.EventHandler(this.txtStokKodu_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Stok Kodu :";
            // 
            // lblStokYabanciIsim
            // 
            this.lblStokYabanciIsim.AutoSize = true;
            this.lblStokYabanciIsim.Location = new System.Drawing.Point(91, 42);
            this.lblStokYabanciIsim.Name = "lblStokYabanciIsim";
            this.lblStokYabanciIsim.Size = new System.Drawing.Size(19, 13);
            this.lblStokYabanciIsim.TabIndex = 7;
            this.lblStokYabanciIsim.Text = "....";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Yabancı İsmi";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(269, 13);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(100, 22);
            this.txtEvrakSira.TabIndex = 3;
            this.txtEvrakSira.Leave += new System.EventHandler(this.txtEvrakSira_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Evrak Sıra :";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(90, 14);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(100, 22);
            this.txtEvrakSeri.TabIndex = 1;
            this.txtEvrakSeri.Leave += new System.EventHandler(this.txtEvrakSeri_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Evrak Seri :";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(0, 209);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1037, 509);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Evrak Detay";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1033, 484);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.güncelleToolStripMenuItem,
            this.silToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(121, 48);
            // 
            // güncelleToolStripMenuItem
            // 
            this.güncelleToolStripMenuItem.Name = "güncelleToolStripMenuItem";
            this.güncelleToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.güncelleToolStripMenuItem.Text = "Güncelle";
            this.güncelleToolStripMenuItem.Click += new System.EventHandler(this.güncelleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnPartiKodu,
            this.gridColumnLotNo,
            this.gridColumnMiktar,
            this.gridColumnAmbalajSekli,
            this.gridColumnIsEmriNo,
            this.gridColumnYabanciIsmi,
            this.gridColumnStokKisaIsmi,
            this.gridColumnOzelKod1,
            this.gridColumnOzelKod2,
            this.gridColumnOzelKod3,
            this.gridColumnYazdirildimi,
            this.gridColumnYazdirmaSayisi,
            this.gridColumnDepoKodu,
            this.gridColumnBarkod,
            this.gridColumnBarkodTek,
            this.gridColumnPALETNO});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MIKTAR", this.gridColumnMiktar, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "YAZDIRMASAYISI", this.gridColumnYazdirmaSayisi, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, " YAZDIRILDIMI", this.gridColumnYazdirildimi, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnStokKodu
            // 
            this.gridColumnStokKodu.Caption = "STOKKODU";
            this.gridColumnStokKodu.FieldName = "STOKKODU";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 0;
            this.gridColumnStokKodu.Width = 51;
            // 
            // gridColumnStokAdi
            // 
            this.gridColumnStokAdi.Caption = "STOKADI";
            this.gridColumnStokAdi.FieldName = "STOKADI";
            this.gridColumnStokAdi.Name = "gridColumnStokAdi";
            this.gridColumnStokAdi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokAdi.Visible = true;
            this.gridColumnStokAdi.VisibleIndex = 1;
            this.gridColumnStokAdi.Width = 115;
            // 
            // gridColumnPartiKodu
            // 
            this.gridColumnPartiKodu.Caption = "PARTIKODU";
            this.gridColumnPartiKodu.FieldName = "PARTIKODU";
            this.gridColumnPartiKodu.Name = "gridColumnPartiKodu";
            this.gridColumnPartiKodu.Visible = true;
            this.gridColumnPartiKodu.VisibleIndex = 2;
            this.gridColumnPartiKodu.Width = 91;
            // 
            // gridColumnLotNo
            // 
            this.gridColumnLotNo.Caption = "L";
            this.gridColumnLotNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnLotNo.FieldName = "LOTNO";
            this.gridColumnLotNo.Name = "gridColumnLotNo";
            this.gridColumnLotNo.Visible = true;
            this.gridColumnLotNo.VisibleIndex = 3;
            this.gridColumnLotNo.Width = 20;
            // 
            // gridColumnMiktar
            // 
            this.gridColumnMiktar.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gridColumnMiktar.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMiktar.Caption = "MIKTAR";
            this.gridColumnMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMiktar.FieldName = "MIKTAR";
            this.gridColumnMiktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMiktar.Name = "gridColumnMiktar";
            this.gridColumnMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnMiktar.Visible = true;
            this.gridColumnMiktar.VisibleIndex = 4;
            this.gridColumnMiktar.Width = 29;
            // 
            // gridColumnAmbalajSekli
            // 
            this.gridColumnAmbalajSekli.Caption = "AMBALAJ";
            this.gridColumnAmbalajSekli.FieldName = "AMBALAJSEKLI";
            this.gridColumnAmbalajSekli.Name = "gridColumnAmbalajSekli";
            this.gridColumnAmbalajSekli.OptionsColumn.AllowEdit = false;
            this.gridColumnAmbalajSekli.Visible = true;
            this.gridColumnAmbalajSekli.VisibleIndex = 5;
            this.gridColumnAmbalajSekli.Width = 34;
            // 
            // gridColumnIsEmriNo
            // 
            this.gridColumnIsEmriNo.Caption = "İŞ EMRİ NO";
            this.gridColumnIsEmriNo.FieldName = "ISEMRINO";
            this.gridColumnIsEmriNo.Name = "gridColumnIsEmriNo";
            this.gridColumnIsEmriNo.OptionsColumn.AllowEdit = false;
            this.gridColumnIsEmriNo.Visible = true;
            this.gridColumnIsEmriNo.VisibleIndex = 6;
            this.gridColumnIsEmriNo.Width = 64;
            // 
            // gridColumnYabanciIsmi
            // 
            this.gridColumnYabanciIsmi.Caption = "YABANCI ISMI";
            this.gridColumnYabanciIsmi.FieldName = "STOKYABANCIISMI";
            this.gridColumnYabanciIsmi.Name = "gridColumnYabanciIsmi";
            this.gridColumnYabanciIsmi.OptionsColumn.AllowEdit = false;
            this.gridColumnYabanciIsmi.Visible = true;
            this.gridColumnYabanciIsmi.VisibleIndex = 7;
            this.gridColumnYabanciIsmi.Width = 113;
            // 
            // gridColumnStokKisaIsmi
            // 
            this.gridColumnStokKisaIsmi.Caption = "KISA İSMİ";
            this.gridColumnStokKisaIsmi.FieldName = "STOKKISAISMI";
            this.gridColumnStokKisaIsmi.Name = "gridColumnStokKisaIsmi";
            this.gridColumnStokKisaIsmi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKisaIsmi.Visible = true;
            this.gridColumnStokKisaIsmi.VisibleIndex = 8;
            this.gridColumnStokKisaIsmi.Width = 96;
            // 
            // gridColumnOzelKod1
            // 
            this.gridColumnOzelKod1.Caption = "MARKA KODU";
            this.gridColumnOzelKod1.FieldName = "MARKAKODU";
            this.gridColumnOzelKod1.Name = "gridColumnOzelKod1";
            this.gridColumnOzelKod1.OptionsColumn.AllowEdit = false;
            this.gridColumnOzelKod1.Visible = true;
            this.gridColumnOzelKod1.VisibleIndex = 9;
            this.gridColumnOzelKod1.Width = 51;
            // 
            // gridColumnOzelKod2
            // 
            this.gridColumnOzelKod2.Caption = "KUTU MIKTARI";
            this.gridColumnOzelKod2.FieldName = "KUTUMIKTARI";
            this.gridColumnOzelKod2.Name = "gridColumnOzelKod2";
            this.gridColumnOzelKod2.OptionsColumn.AllowEdit = false;
            this.gridColumnOzelKod2.Visible = true;
            this.gridColumnOzelKod2.VisibleIndex = 10;
            this.gridColumnOzelKod2.Width = 32;
            // 
            // gridColumnOzelKod3
            // 
            this.gridColumnOzelKod3.Caption = "ÖZEL KOD 3";
            this.gridColumnOzelKod3.FieldName = "OZELKOD3";
            this.gridColumnOzelKod3.Name = "gridColumnOzelKod3";
            this.gridColumnOzelKod3.OptionsColumn.AllowEdit = false;
            this.gridColumnOzelKod3.Visible = true;
            this.gridColumnOzelKod3.VisibleIndex = 11;
            this.gridColumnOzelKod3.Width = 20;
            // 
            // gridColumnYazdirildimi
            // 
            this.gridColumnYazdirildimi.Caption = "YAZDIRILDIMI";
            this.gridColumnYazdirildimi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnYazdirildimi.FieldName = "YAZDIRILDIMI";
            this.gridColumnYazdirildimi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnYazdirildimi.Name = "gridColumnYazdirildimi";
            this.gridColumnYazdirildimi.Visible = true;
            this.gridColumnYazdirildimi.VisibleIndex = 12;
            this.gridColumnYazdirildimi.Width = 30;
            // 
            // gridColumnYazdirmaSayisi
            // 
            this.gridColumnYazdirmaSayisi.Caption = "YAZDIRMA SAYISI";
            this.gridColumnYazdirmaSayisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnYazdirmaSayisi.FieldName = "YAZDIRMASAYISI";
            this.gridColumnYazdirmaSayisi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnYazdirmaSayisi.Name = "gridColumnYazdirmaSayisi";
            this.gridColumnYazdirmaSayisi.OptionsColumn.AllowEdit = false;
            this.gridColumnYazdirmaSayisi.Visible = true;
            this.gridColumnYazdirmaSayisi.VisibleIndex = 13;
            this.gridColumnYazdirmaSayisi.Width = 42;
            // 
            // gridColumnDepoKodu
            // 
            this.gridColumnDepoKodu.Caption = "DEPO KODU";
            this.gridColumnDepoKodu.FieldName = "DEPOKODU";
            this.gridColumnDepoKodu.Name = "gridColumnDepoKodu";
            this.gridColumnDepoKodu.Visible = true;
            this.gridColumnDepoKodu.VisibleIndex = 14;
            this.gridColumnDepoKodu.Width = 58;
            // 
            // gridColumnBarkod
            // 
            this.gridColumnBarkod.Caption = "BARKOD";
            this.gridColumnBarkod.FieldName = "BARKOD";
            this.gridColumnBarkod.Name = "gridColumnBarkod";
            this.gridColumnBarkod.OptionsColumn.AllowEdit = false;
            this.gridColumnBarkod.Visible = true;
            this.gridColumnBarkod.VisibleIndex = 15;
            this.gridColumnBarkod.Width = 143;
            // 
            // gridColumnBarkodTek
            // 
            this.gridColumnBarkodTek.Caption = "TEK BARKOD";
            this.gridColumnBarkodTek.FieldName = "BARKODTEK";
            this.gridColumnBarkodTek.Name = "gridColumnBarkodTek";
            this.gridColumnBarkodTek.OptionsColumn.AllowEdit = false;
            this.gridColumnBarkodTek.Visible = true;
            this.gridColumnBarkodTek.VisibleIndex = 16;
            this.gridColumnBarkodTek.Width = 200;
            // 
            // gridColumnPALETNO
            // 
            this.gridColumnPALETNO.Caption = "PALETNO";
            this.gridColumnPALETNO.FieldName = "PALETNO";
            this.gridColumnPALETNO.Name = "gridColumnPALETNO";
            this.gridColumnPALETNO.Visible = true;
            this.gridColumnPALETNO.VisibleIndex = 17;
            // 
            // frmEtiketBasimEvragi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 721);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KeyPreview = true;
            this.Name = "frmEtiketBasimEvragi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETİKET BASIM EVRAĞI";
            this.Load += new System.EventHandler(this.frmEtiketBasimEvragi_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEtiketBasimEvragi_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEtiketBasimEvragi_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbAmbalajTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStokYabanciIsim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEvrakSira;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIsEmriNo;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPartiKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsEmriNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYabanciIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOzelKod1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOzelKod2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOzelKod3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmbalajSekli;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYazdirildimi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYazdirmaSayisi;
        private System.Windows.Forms.TextBox txtKutuMiktari;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMarkaKodu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblStokKisaIsmi;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKisaIsmi;
        private System.Windows.Forms.ToolStripMenuItem güncelleToolStripMenuItem;
        private System.Windows.Forms.Button btnTemizle;
        private System.Windows.Forms.Button btnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDepoKodu;
        private System.Windows.Forms.Button btnIleri;
        private System.Windows.Forms.Button btnGeri;
        private System.Windows.Forms.ComboBox cmbYazici;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBarkodTek;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.CheckBox chkPartiFormati;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPALETNO;
        private System.Windows.Forms.CheckBox chkDATKaydedilsinmi;
        private System.Windows.Forms.ComboBox cmbCikisDepo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbGirisDepo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkDepoGirisFisiKaydedilsinmi;
    }
}
