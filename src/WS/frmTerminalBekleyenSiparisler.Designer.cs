namespace WS
{
    partial class frmTerminalBekleyenSiparisler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalBekleyenSiparisler));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkOnayli = new System.Windows.Forms.CheckBox();
            this.cmbSip_cins = new System.Windows.Forms.ComboBox();
            this.cmbSip_tip = new System.Windows.Forms.ComboBox();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxKapatAnaSayfa = new System.Windows.Forms.PictureBox();
            this.chkAcik = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnEvragiSec = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisKalan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.txtEximKodu = new System.Windows.Forms.TextBox();
            this.lblEximKodu = new System.Windows.Forms.Label();
            this.btnSiparisNerede = new System.Windows.Forms.Button();
            this.cmbIrsaliyeTipi = new System.Windows.Forms.ComboBox();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCariAramaTemizle = new System.Windows.Forms.Button();
            this.btnCariAra = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeMusteri = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.btnCariSecDevamEt = new System.Windows.Forms.Button();
            this.lvListeAdresler = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusteriSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKapatAnaSayfa)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(704, 1061);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 38);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(696, 1019);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Arama";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Yellow;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(3, 285);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(685, 61);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı ->>";
            this.btnEvrakMasterSec.UseVisualStyleBackColor = false;
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.CheckBoxes = true;
            this.lvListeMaster.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader11,
            this.columnHeader4});
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.GridLines = true;
            this.lvListeMaster.Location = new System.Drawing.Point(3, 352);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(685, 659);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.UseCompatibleStateImageBehavior = false;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 93;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 163;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 138;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Cari";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ünvan";
            this.columnHeader11.Width = 148;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tipi";
            this.columnHeader4.Width = 200;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.chkOnayli);
            this.panel1.Controls.Add(this.cmbSip_cins);
            this.panel1.Controls.Add(this.cmbSip_tip);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBoxKapatAnaSayfa);
            this.panel1.Controls.Add(this.chkAcik);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 277);
            this.panel1.TabIndex = 3;
            // 
            // chkOnayli
            // 
            this.chkOnayli.Checked = true;
            this.chkOnayli.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnayli.Font = new System.Drawing.Font("Tahoma", 18F);
            this.chkOnayli.Location = new System.Drawing.Point(85, 174);
            this.chkOnayli.Name = "chkOnayli";
            this.chkOnayli.Size = new System.Drawing.Size(182, 41);
            this.chkOnayli.TabIndex = 127;
            this.chkOnayli.Text = "Onaylı";
            // 
            // cmbSip_cins
            // 
            this.cmbSip_cins.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbSip_cins.Items.AddRange(new object[] {
            "0;Normal Sipariş",
            "1;Konsinye Sipariş",
            "2;Proforma Sipariş",
            "3;Dış Ticaret Siparişi",
            "4;Fason Siparişi",
            "5;Dahili Sarf Siparişi",
            "6;Depolar Arası Sipariş",
            "7;Satın Alma Talebi",
            "8;Üretim Talebi",
            "9;İş Emirleri"});
            this.cmbSip_cins.Location = new System.Drawing.Point(335, 131);
            this.cmbSip_cins.Name = "cmbSip_cins";
            this.cmbSip_cins.Size = new System.Drawing.Size(206, 37);
            this.cmbSip_cins.TabIndex = 125;
            this.cmbSip_cins.SelectedIndexChanged += new System.EventHandler(this.cmbSip_cins_SelectedIndexChanged);
            // 
            // cmbSip_tip
            // 
            this.cmbSip_tip.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbSip_tip.Items.AddRange(new object[] {
            "0;Talep",
            "1;Temin"});
            this.cmbSip_tip.Location = new System.Drawing.Point(80, 130);
            this.cmbSip_tip.Name = "cmbSip_tip";
            this.cmbSip_tip.Size = new System.Drawing.Size(199, 37);
            this.cmbSip_tip.TabIndex = 124;
            this.cmbSip_tip.SelectedIndexChanged += new System.EventHandler(this.cmbSip_tip_SelectedIndexChanged);
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(335, 89);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(206, 36);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(80, 88);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(199, 36);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(547, 47);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.TabIndex = 128;
            this.pictureBoxMusteriSec.TabStop = false;
            this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click_1);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtMusteriKodu.Location = new System.Drawing.Point(80, 47);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(461, 36);
            this.txtMusteriKodu.TabIndex = 92;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(5, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.TabIndex = 129;
            this.label11.Text = "Cari:";
            // 
            // btnAra
            // 
            this.btnAra.BackColor = System.Drawing.Color.LawnGreen;
            this.btnAra.Location = new System.Drawing.Point(335, 174);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(206, 53);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "Listele";
            this.btnAra.UseVisualStyleBackColor = false;
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbDepo.Location = new System.Drawing.Point(80, 4);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(461, 37);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 130;
            this.label3.Text = "Depo:";
            // 
            // pictureBoxKapatAnaSayfa
            // 
            this.pictureBoxKapatAnaSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKapatAnaSayfa.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapatAnaSayfa.Image")));
            this.pictureBoxKapatAnaSayfa.Location = new System.Drawing.Point(658, 84);
            this.pictureBoxKapatAnaSayfa.Name = "pictureBoxKapatAnaSayfa";
            this.pictureBoxKapatAnaSayfa.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxKapatAnaSayfa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapatAnaSayfa.TabIndex = 131;
            this.pictureBoxKapatAnaSayfa.TabStop = false;
            this.pictureBoxKapatAnaSayfa.Click += new System.EventHandler(this.pictureBoxKapatAnaSayfa_Click);
            // 
            // chkAcik
            // 
            this.chkAcik.Checked = true;
            this.chkAcik.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcik.Font = new System.Drawing.Font("Tahoma", 18F);
            this.chkAcik.Location = new System.Drawing.Point(85, 221);
            this.chkAcik.Name = "chkAcik";
            this.chkAcik.Size = new System.Drawing.Size(194, 36);
            this.chkAcik.TabIndex = 128;
            this.chkAcik.Text = "Açık";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnEvragiSec);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.txtEximKodu);
            this.tabPage2.Controls.Add(this.lblEximKodu);
            this.tabPage2.Controls.Add(this.btnSiparisNerede);
            this.tabPage2.Controls.Add(this.cmbIrsaliyeTipi);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Location = new System.Drawing.Point(4, 38);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(696, 1019);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnEvragiSec
            // 
            this.btnEvragiSec.Location = new System.Drawing.Point(0, 3);
            this.btnEvragiSec.Name = "btnEvragiSec";
            this.btnEvragiSec.Size = new System.Drawing.Size(688, 54);
            this.btnEvragiSec.TabIndex = 95;
            this.btnEvragiSec.Text = "Seç ve Devam Et";
            this.btnEvragiSec.Click += new System.EventHandler(this.btnEvragiSec_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderStokKodu,
            this.columnHeaderStokAdi,
            this.columnHeaderMiktar,
            this.columnHeaderSatirNo,
            this.columnHeaderTeslimMiktar,
            this.columnHeaderSiparisKalan,
            this.columnHeaderAdresNo,
            this.columnHeaderEvrakSeri,
            this.columnHeaderEvrakSira,
            this.columnHeaderUnvan});
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.GridLines = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(3, 63);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(685, 948);
            this.lvListeUstBilgi.TabIndex = 85;
            this.lvListeUstBilgi.UseCompatibleStateImageBehavior = false;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 133;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 233;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 72;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 61;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 118;
            // 
            // columnHeaderSiparisKalan
            // 
            this.columnHeaderSiparisKalan.Text = "Kalan";
            this.columnHeaderSiparisKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeaderAdresNo
            // 
            this.columnHeaderAdresNo.Text = "AdresNo";
            // 
            // columnHeaderEvrakSeri
            // 
            this.columnHeaderEvrakSeri.Text = "Seri";
            // 
            // columnHeaderEvrakSira
            // 
            this.columnHeaderEvrakSira.Text = "Sira";
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Unvan";
            this.columnHeaderUnvan.Width = 175;
            // 
            // txtEximKodu
            // 
            this.txtEximKodu.Location = new System.Drawing.Point(78, 92);
            this.txtEximKodu.Name = "txtEximKodu";
            this.txtEximKodu.Size = new System.Drawing.Size(146, 35);
            this.txtEximKodu.TabIndex = 93;
            // 
            // lblEximKodu
            // 
            this.lblEximKodu.Location = new System.Drawing.Point(3, 95);
            this.lblEximKodu.Name = "lblEximKodu";
            this.lblEximKodu.Size = new System.Drawing.Size(83, 20);
            this.lblEximKodu.TabIndex = 96;
            this.lblEximKodu.Text = "Exim Kodu :";
            // 
            // btnSiparisNerede
            // 
            this.btnSiparisNerede.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnSiparisNerede.Location = new System.Drawing.Point(15, 138);
            this.btnSiparisNerede.Name = "btnSiparisNerede";
            this.btnSiparisNerede.Size = new System.Drawing.Size(183, 32);
            this.btnSiparisNerede.TabIndex = 90;
            this.btnSiparisNerede.Text = "Nerede?";
            this.btnSiparisNerede.Click += new System.EventHandler(this.btnSiparisNerede_Click);
            // 
            // cmbIrsaliyeTipi
            // 
            this.cmbIrsaliyeTipi.Enabled = false;
            this.cmbIrsaliyeTipi.Items.AddRange(new object[] {
            "",
            "TOPTAN SATIS IRSALIYESI",
            "IHRACAT IRSALIYESI",
            "IHRACAT KAYITLI MAL SATIS IRSALIYESI",
            "TOPTAN ALIS IRSALIYESI",
            "",
            "",
            "",
            ""});
            this.cmbIrsaliyeTipi.Location = new System.Drawing.Point(3, 121);
            this.cmbIrsaliyeTipi.Name = "cmbIrsaliyeTipi";
            this.cmbIrsaliyeTipi.Size = new System.Drawing.Size(221, 37);
            this.cmbIrsaliyeTipi.TabIndex = 88;
            this.cmbIrsaliyeTipi.SelectedIndexChanged += new System.EventHandler(this.cmbIrsaliyeTipi_SelectedIndexChanged);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 150);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(120, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 38);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(696, 1019);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cari";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Controls.Add(this.btnCariAramaTemizle);
            this.panel4.Controls.Add(this.btnCariAra);
            this.panel4.Controls.Add(this.txtUnvan);
            this.panel4.Controls.Add(this.txtCariKodu);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.lvListeMusteri);
            this.panel4.Controls.Add(this.btnCariSecDevamEt);
            this.panel4.Controls.Add(this.lvListeAdresler);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(696, 1019);
            this.panel4.TabIndex = 0;
            // 
            // btnCariAramaTemizle
            // 
            this.btnCariAramaTemizle.Location = new System.Drawing.Point(643, 16);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new System.Drawing.Size(45, 45);
            this.btnCariAramaTemizle.TabIndex = 53;
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAramaTemizle.Click += new System.EventHandler(this.btnCariAramaTemizle_Click);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(592, 16);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new System.Drawing.Size(45, 45);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new System.EventHandler(this.btnCariAra_Click);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUnvan.Location = new System.Drawing.Point(337, 21);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(249, 35);
            this.txtUnvan.TabIndex = 51;
            this.txtUnvan.GotFocus += new System.EventHandler(this.txtUnvan_GotFocus);
            this.txtUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCariKodu.Location = new System.Drawing.Point(127, 21);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(204, 35);
            this.txtCariKodu.TabIndex = 50;
            this.txtCariKodu.GotFocus += new System.EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.Location = new System.Drawing.Point(3, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(156, 32);
            this.label14.TabIndex = 54;
            this.label14.Text = "Kod/Adı :";
            // 
            // lvListeMusteri
            // 
            this.lvListeMusteri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader10});
            this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.GridLines = true;
            this.lvListeMusteri.Location = new System.Drawing.Point(3, 64);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new System.Drawing.Size(690, 437);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.UseCompatibleStateImageBehavior = false;
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new System.EventHandler(this.lvListeMusteri_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cari Kodu";
            this.columnHeader5.Width = 75;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ünvan";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "VDairesi";
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(3, 507);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(685, 42);
            this.btnCariSecDevamEt.TabIndex = 48;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click);
            // 
            // lvListeAdresler
            // 
            this.lvListeAdresler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.lvListeAdresler.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.GridLines = true;
            this.lvListeAdresler.Location = new System.Drawing.Point(3, 555);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new System.Drawing.Size(693, 456);
            this.lvListeAdresler.TabIndex = 47;
            this.lvListeAdresler.UseCompatibleStateImageBehavior = false;
            this.lvListeAdresler.View = System.Windows.Forms.View.Details;
            this.lvListeAdresler.SelectedIndexChanged += new System.EventHandler(this.lvListeAdresler_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Adres No";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Adres";
            this.columnHeader8.Width = 200;
            // 
            // frmTerminalBekleyenSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalBekleyenSiparisler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BEKLEYEN SİPARİŞLER";
            this.Load += new System.EventHandler(this.frmTerminalBekleyenSiparisler_Load);
            this.Closed += new System.EventHandler(this.frmTerminalBekleyenSiparisler_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusteriSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKapatAnaSayfa)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimMiktar;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCariAramaTemizle;
        private System.Windows.Forms.Button btnCariAra;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeMusteri;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnCariSecDevamEt;
        private System.Windows.Forms.ListView lvListeAdresler;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresNo;
        private System.Windows.Forms.DateTimePicker dtPBaslangic;
        private System.Windows.Forms.DateTimePicker dtpBitis;
        private System.Windows.Forms.ComboBox cmbIrsaliyeTipi;
        private System.Windows.Forms.Button btnSiparisNerede;
        private System.Windows.Forms.TextBox txtEximKodu;
        private System.Windows.Forms.Label lblEximKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderEvrakSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderEvrakSira;
        private System.Windows.Forms.ColumnHeader columnHeaderUnvan;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisKalan;
        private System.Windows.Forms.PictureBox pictureBoxKapatAnaSayfa;
        private System.Windows.Forms.CheckBox chkOnayli;
        private System.Windows.Forms.ComboBox cmbSip_cins;
        private System.Windows.Forms.ComboBox cmbSip_tip;
        private System.Windows.Forms.CheckBox chkAcik;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnEvragiSec;
    }
}
