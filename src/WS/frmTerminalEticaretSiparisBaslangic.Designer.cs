namespace WS
{
    partial class frmTerminalEticaretSiparisBaslangic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalEticaretSiparisBaslangic));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSevketOnline = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSeciliSiparisSevkEtIlkButton = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnIsaretlileriGoster = new System.Windows.Forms.Button();
            this.btnTopluSiparisNerede = new System.Windows.Forms.Button();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPTT = new System.Windows.Forms.Button();
            this.btnCicek = new System.Windows.Forms.Button();
            this.btnGittiGidiyor = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkTumunuSec = new System.Windows.Forms.CheckBox();
            this.btnAmazon = new System.Windows.Forms.Button();
            this.btnTrendYol = new System.Windows.Forms.Button();
            this.btnHepsiBurada = new System.Windows.Forms.Button();
            this.btnN11 = new System.Windows.Forms.Button();
            this.txtEvrakSiraNo = new intTextBox();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAraKendiMagazamiz = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSiparisNerede = new System.Windows.Forms.Button();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBelgeNo = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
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
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSevketOnline);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.btnSeciliSiparisSevkEtIlkButton);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.btnIsaretlileriGoster);
            this.tabPage1.Controls.Add(this.btnTopluSiparisNerede);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // btnSevketOnline
            // 
            this.btnSevketOnline.BackColor = System.Drawing.Color.Lime;
            this.btnSevketOnline.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSevketOnline.Location = new System.Drawing.Point(71, 108);
            this.btnSevketOnline.Name = "btnSevketOnline";
            this.btnSevketOnline.Size = new System.Drawing.Size(67, 20);
            this.btnSevketOnline.TabIndex = 10;
            this.btnSevketOnline.Text = "Sevket ONL";
            this.btnSevketOnline.Click += new System.EventHandler(this.btnSevketOnline_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(202, 106);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // btnSeciliSiparisSevkEtIlkButton
            // 
            this.btnSeciliSiparisSevkEtIlkButton.BackColor = System.Drawing.Color.Yellow;
            this.btnSeciliSiparisSevkEtIlkButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSeciliSiparisSevkEtIlkButton.Location = new System.Drawing.Point(3, 108);
            this.btnSeciliSiparisSevkEtIlkButton.Name = "btnSeciliSiparisSevkEtIlkButton";
            this.btnSeciliSiparisSevkEtIlkButton.Size = new System.Drawing.Size(67, 20);
            this.btnSeciliSiparisSevkEtIlkButton.TabIndex = 8;
            this.btnSeciliSiparisSevkEtIlkButton.Text = "Sevket OFF";
            this.btnSeciliSiparisSevkEtIlkButton.Click += new System.EventHandler(this.btnSeciliSiparisSevkEtIlkButton_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.Columns.Add(this.columnHeader9);
            this.lvListeMaster.Columns.Add(this.columnHeader11);
            this.lvListeMaster.Columns.Add(this.columnHeader4);
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(0, 130);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 111);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 34;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Cari";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ünvan";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Mağaza";
            this.columnHeader4.Width = 150;
            // 
            // btnIsaretlileriGoster
            // 
            this.btnIsaretlileriGoster.BackColor = System.Drawing.Color.LightGreen;
            this.btnIsaretlileriGoster.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnIsaretlileriGoster.Location = new System.Drawing.Point(115, 157);
            this.btnIsaretlileriGoster.Name = "btnIsaretlileriGoster";
            this.btnIsaretlileriGoster.Size = new System.Drawing.Size(92, 20);
            this.btnIsaretlileriGoster.TabIndex = 6;
            this.btnIsaretlileriGoster.Text = "İşaretli Göster";
            this.btnIsaretlileriGoster.Visible = false;
            this.btnIsaretlileriGoster.Click += new System.EventHandler(this.btnIsaretlileriGoster_Click);
            // 
            // btnTopluSiparisNerede
            // 
            this.btnTopluSiparisNerede.BackColor = System.Drawing.Color.Yellow;
            this.btnTopluSiparisNerede.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnTopluSiparisNerede.Location = new System.Drawing.Point(28, 157);
            this.btnTopluSiparisNerede.Name = "btnTopluSiparisNerede";
            this.btnTopluSiparisNerede.Size = new System.Drawing.Size(38, 20);
            this.btnTopluSiparisNerede.TabIndex = 4;
            this.btnTopluSiparisNerede.Text = "Raf";
            this.btnTopluSiparisNerede.Visible = false;
            this.btnTopluSiparisNerede.Click += new System.EventHandler(this.btnTopluSiparisNerede_Click);
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(141, 108);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(60, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Detay";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.btnPTT);
            this.panel1.Controls.Add(this.btnCicek);
            this.panel1.Controls.Add(this.btnGittiGidiyor);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.chkTumunuSec);
            this.panel1.Controls.Add(this.btnAmazon);
            this.panel1.Controls.Add(this.btnTrendYol);
            this.panel1.Controls.Add(this.btnHepsiBurada);
            this.panel1.Controls.Add(this.btnN11);
            this.panel1.Controls.Add(this.txtEvrakSiraNo);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAraKendiMagazamiz);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 107);
            // 
            // btnPTT
            // 
            this.btnPTT.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnPTT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnPTT.ForeColor = System.Drawing.Color.Black;
            this.btnPTT.Location = new System.Drawing.Point(179, 81);
            this.btnPTT.Name = "btnPTT";
            this.btnPTT.Size = new System.Drawing.Size(45, 23);
            this.btnPTT.TabIndex = 142;
            this.btnPTT.Text = "PTT";
            this.btnPTT.Click += new System.EventHandler(this.btnPTT_Click);
            // 
            // btnCicek
            // 
            this.btnCicek.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
            this.btnCicek.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnCicek.ForeColor = System.Drawing.Color.Black;
            this.btnCicek.Location = new System.Drawing.Point(180, 59);
            this.btnCicek.Name = "btnCicek";
            this.btnCicek.Size = new System.Drawing.Size(44, 23);
            this.btnCicek.TabIndex = 141;
            this.btnCicek.Text = "Çiçek";
            this.btnCicek.Click += new System.EventHandler(this.btnCicek_Click);
            // 
            // btnGittiGidiyor
            // 
            this.btnGittiGidiyor.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnGittiGidiyor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnGittiGidiyor.ForeColor = System.Drawing.Color.Black;
            this.btnGittiGidiyor.Location = new System.Drawing.Point(147, 59);
            this.btnGittiGidiyor.Name = "btnGittiGidiyor";
            this.btnGittiGidiyor.Size = new System.Drawing.Size(33, 23);
            this.btnGittiGidiyor.TabIndex = 140;
            this.btnGittiGidiyor.Text = "GG";
            this.btnGittiGidiyor.Click += new System.EventHandler(this.btnGittiGidiyor_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 81);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // chkTumunuSec
            // 
            this.chkTumunuSec.Location = new System.Drawing.Point(0, 82);
            this.chkTumunuSec.Name = "chkTumunuSec";
            this.chkTumunuSec.Size = new System.Drawing.Size(23, 20);
            this.chkTumunuSec.TabIndex = 135;
            this.chkTumunuSec.Visible = false;
            this.chkTumunuSec.CheckStateChanged += new System.EventHandler(this.chkTumunuSec_CheckStateChanged);
            // 
            // btnAmazon
            // 
            this.btnAmazon.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAmazon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAmazon.Location = new System.Drawing.Point(147, 82);
            this.btnAmazon.Name = "btnAmazon";
            this.btnAmazon.Size = new System.Drawing.Size(33, 20);
            this.btnAmazon.TabIndex = 130;
            this.btnAmazon.Text = "AMZ";
            this.btnAmazon.Click += new System.EventHandler(this.btnAmazon_Click);
            // 
            // btnTrendYol
            // 
            this.btnTrendYol.BackColor = System.Drawing.Color.SandyBrown;
            this.btnTrendYol.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnTrendYol.Location = new System.Drawing.Point(105, 82);
            this.btnTrendYol.Name = "btnTrendYol";
            this.btnTrendYol.Size = new System.Drawing.Size(43, 20);
            this.btnTrendYol.TabIndex = 129;
            this.btnTrendYol.Text = "TYOL";
            this.btnTrendYol.Click += new System.EventHandler(this.btnTrendYol_Click);
            // 
            // btnHepsiBurada
            // 
            this.btnHepsiBurada.BackColor = System.Drawing.Color.DarkOrange;
            this.btnHepsiBurada.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnHepsiBurada.ForeColor = System.Drawing.Color.Black;
            this.btnHepsiBurada.Location = new System.Drawing.Point(63, 82);
            this.btnHepsiBurada.Name = "btnHepsiBurada";
            this.btnHepsiBurada.Size = new System.Drawing.Size(46, 20);
            this.btnHepsiBurada.TabIndex = 128;
            this.btnHepsiBurada.Text = "HB";
            this.btnHepsiBurada.Click += new System.EventHandler(this.btnHepsiBurada_Click);
            // 
            // btnN11
            // 
            this.btnN11.BackColor = System.Drawing.Color.White;
            this.btnN11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnN11.Location = new System.Drawing.Point(28, 82);
            this.btnN11.Name = "btnN11";
            this.btnN11.Size = new System.Drawing.Size(38, 20);
            this.btnN11.TabIndex = 127;
            this.btnN11.Text = "N11";
            this.btnN11.Click += new System.EventHandler(this.btnN11_Click);
            // 
            // txtEvrakSiraNo
            // 
            this.txtEvrakSiraNo.Location = new System.Drawing.Point(46, 61);
            this.txtEvrakSiraNo.Name = "txtEvrakSiraNo";
            this.txtEvrakSiraNo.Size = new System.Drawing.Size(67, 20);
            this.txtEvrakSiraNo.TabIndex = 119;
            this.txtEvrakSiraNo.Text = "0";
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(115, 40);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(109, 20);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(4, 40);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(109, 20);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.BackColor = System.Drawing.Color.White;
            this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(197, 20);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMusteriKodu.Location = new System.Drawing.Point(46, 21);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(149, 19);
            this.txtMusteriKodu.TabIndex = 92;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(4, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 20);
            this.label11.Text = "Cari:";
            // 
            // btnAraKendiMagazamiz
            // 
            this.btnAraKendiMagazamiz.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnAraKendiMagazamiz.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAraKendiMagazamiz.ForeColor = System.Drawing.Color.Black;
            this.btnAraKendiMagazamiz.Location = new System.Drawing.Point(115, 59);
            this.btnAraKendiMagazamiz.Name = "btnAraKendiMagazamiz";
            this.btnAraKendiMagazamiz.Size = new System.Drawing.Size(33, 23);
            this.btnAraKendiMagazamiz.TabIndex = 86;
            this.btnAraKendiMagazamiz.Text = "Biz";
            this.btnAraKendiMagazamiz.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(45, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(182, 19);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 20);
            this.label3.Text = "Depo:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.Text = "No:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSiparisNerede);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSiparisNerede
            // 
            this.btnSiparisNerede.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnSiparisNerede.Location = new System.Drawing.Point(3, 1);
            this.btnSiparisNerede.Name = "btnSiparisNerede";
            this.btnSiparisNerede.Size = new System.Drawing.Size(183, 20);
            this.btnSiparisNerede.TabIndex = 88;
            this.btnSiparisNerede.Text = "Seçili Sip. RAF Göster";
            this.btnSiparisNerede.Click += new System.EventHandler(this.btnSiparisNerede_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 22);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 20);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderBelgeNo);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 40);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 201);
            this.lvListeUstBilgi.TabIndex = 85;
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
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 0;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderBelgeNo
            // 
            this.columnHeaderBelgeNo.Text = "Belge No";
            this.columnHeaderBelgeNo.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 244);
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
            this.panel4.Location = new System.Drawing.Point(-1, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 243);
            // 
            // btnCariAramaTemizle
            // 
            this.btnCariAramaTemizle.Location = new System.Drawing.Point(200, 1);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new System.Drawing.Size(27, 20);
            this.btnCariAramaTemizle.TabIndex = 53;
            this.btnCariAramaTemizle.Text = "C";
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(171, 1);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new System.Drawing.Size(27, 20);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUnvan.Location = new System.Drawing.Point(105, 1);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(63, 19);
            this.txtUnvan.TabIndex = 51;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtCariKodu.Location = new System.Drawing.Point(46, 1);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(53, 19);
            this.txtCariKodu.TabIndex = 50;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(2, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 17);
            this.label14.Text = "Kod/Adı :";
            // 
            // lvListeMusteri
            // 
            this.lvListeMusteri.Columns.Add(this.columnHeader5);
            this.lvListeMusteri.Columns.Add(this.columnHeader6);
            this.lvListeMusteri.Columns.Add(this.columnHeader10);
            this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new System.Drawing.Point(2, 22);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new System.Drawing.Size(225, 95);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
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
            this.columnHeader10.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(3, 220);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnCariSecDevamEt.TabIndex = 48;
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click);
            // 
            // lvListeAdresler
            // 
            this.lvListeAdresler.Columns.Add(this.columnHeader7);
            this.lvListeAdresler.Columns.Add(this.columnHeader8);
            this.lvListeAdresler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.Location = new System.Drawing.Point(3, 118);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new System.Drawing.Size(222, 99);
            this.lvListeAdresler.TabIndex = 47;
            this.lvListeAdresler.View = System.Windows.Forms.View.Details;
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
            // frmTerminalEticaretSiparisBaslangic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalEticaretSiparisBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalEticaretSiparisBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Button btnAraKendiMagazamiz;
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
        private System.Windows.Forms.DateTimePicker dtPBaslangic;
        private System.Windows.Forms.DateTimePicker dtpBitis;
        private intTextBox txtEvrakSiraNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAmazon;
        private System.Windows.Forms.Button btnTrendYol;
        private System.Windows.Forms.Button btnHepsiBurada;
        private System.Windows.Forms.Button btnN11;
        private System.Windows.Forms.Button btnSiparisNerede;
        private System.Windows.Forms.Button btnTopluSiparisNerede;
        private System.Windows.Forms.CheckBox chkTumunuSec;
        private System.Windows.Forms.Button btnIsaretlileriGoster;
        private System.Windows.Forms.ColumnHeader columnHeaderBelgeNo;
        private System.Windows.Forms.Button btnSeciliSiparisSevkEtIlkButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSevketOnline;
        private System.Windows.Forms.Button btnCicek;
        private System.Windows.Forms.Button btnGittiGidiyor;
        private System.Windows.Forms.Button btnPTT;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
