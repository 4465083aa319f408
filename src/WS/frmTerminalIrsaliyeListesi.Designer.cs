namespace WS
{
    partial class frmTerminalIrsaliyeListesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalIrsaliyeListesi));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_tip = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_cins = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_normal_iade = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_evraktip = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_disticaret_turu = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_sth_exim_kodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_proje_kodu = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_sth_evraktip = new System.Windows.Forms.ComboBox();
            this.cmb_sth_cins = new System.Windows.Forms.ComboBox();
            this.cmb_sth_tip = new System.Windows.Forms.ComboBox();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxKapatAnaSayfa = new System.Windows.Forms.PictureBox();
            this.chk_sth_iade = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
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
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Lime;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(3, 180);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(690, 63);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı ->>";
            this.btnEvrakMasterSec.UseVisualStyleBackColor = false;
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader11,
            this.columnHeader_sth_tip,
            this.columnHeader_sth_cins,
            this.columnHeader_sth_normal_iade,
            this.columnHeader_sth_evraktip,
            this.columnHeader_sth_disticaret_turu,
            this.columnHeader_sth_exim_kodu,
            this.columnHeadersth_proje_kodu});
            this.lvListeMaster.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.GridLines = true;
            this.lvListeMaster.Location = new System.Drawing.Point(6, 249);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(682, 762);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.UseCompatibleStateImageBehavior = false;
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
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ünvan";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader_sth_tip
            // 
            this.columnHeader_sth_tip.Text = "sth_tip";
            // 
            // columnHeader_sth_cins
            // 
            this.columnHeader_sth_cins.Text = "sth_cins";
            // 
            // columnHeader_sth_normal_iade
            // 
            this.columnHeader_sth_normal_iade.Text = "sth_normal_iade";
            // 
            // columnHeader_sth_evraktip
            // 
            this.columnHeader_sth_evraktip.Text = "sth_evraktip";
            // 
            // columnHeader_sth_disticaret_turu
            // 
            this.columnHeader_sth_disticaret_turu.Text = "sth_disticaret_turu";
            // 
            // columnHeader_sth_exim_kodu
            // 
            this.columnHeader_sth_exim_kodu.Text = "sth_exim_kodu";
            // 
            // columnHeadersth_proje_kodu
            // 
            this.columnHeadersth_proje_kodu.Text = "sth_proje_kodu";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmb_sth_evraktip);
            this.panel1.Controls.Add(this.cmb_sth_cins);
            this.panel1.Controls.Add(this.cmb_sth_tip);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBoxKapatAnaSayfa);
            this.panel1.Controls.Add(this.chk_sth_iade);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 174);
            this.panel1.TabIndex = 3;
            // 
            // cmb_sth_evraktip
            // 
            this.cmb_sth_evraktip.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmb_sth_evraktip.Items.AddRange(new object[] {
            "1;Çıkış İrsaliyesi",
            "13;Giriş İrsaliyesi"});
            this.cmb_sth_evraktip.Location = new System.Drawing.Point(409, 126);
            this.cmb_sth_evraktip.Name = "cmb_sth_evraktip";
            this.cmb_sth_evraktip.Size = new System.Drawing.Size(223, 37);
            this.cmb_sth_evraktip.TabIndex = 133;
            this.cmb_sth_evraktip.SelectedIndexChanged += new System.EventHandler(this.cmb_sth_evraktip_SelectedIndexChanged);
            // 
            // cmb_sth_cins
            // 
            this.cmb_sth_cins.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmb_sth_cins.Items.AddRange(new object[] {
            "0;Toptan",
            "1;Perakende",
            "2;Dış Ticaret",
            "12;İthalat-İhracat"});
            this.cmb_sth_cins.Location = new System.Drawing.Point(169, 126);
            this.cmb_sth_cins.Name = "cmb_sth_cins";
            this.cmb_sth_cins.Size = new System.Drawing.Size(234, 37);
            this.cmb_sth_cins.TabIndex = 125;
            this.cmb_sth_cins.SelectedIndexChanged += new System.EventHandler(this.cmbSip_cins_SelectedIndexChanged);
            // 
            // cmb_sth_tip
            // 
            this.cmb_sth_tip.Font = new System.Drawing.Font("Tahoma", 17F);
            this.cmb_sth_tip.Items.AddRange(new object[] {
            "0;Giriş",
            "1;Çıkış "});
            this.cmb_sth_tip.Location = new System.Drawing.Point(76, 127);
            this.cmb_sth_tip.Name = "cmb_sth_tip";
            this.cmb_sth_tip.Size = new System.Drawing.Size(87, 36);
            this.cmb_sth_tip.TabIndex = 124;
            this.cmb_sth_tip.SelectedIndexChanged += new System.EventHandler(this.cmbSip_tip_SelectedIndexChanged);
            // 
            // dtpBitis
            // 
            this.dtpBitis.CalendarFont = new System.Drawing.Font("Tahoma", 18F);
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(252, 86);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(151, 36);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.CalendarFont = new System.Drawing.Font("Tahoma", 18F);
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(76, 86);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(170, 36);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMusteriSec.Image")));
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(409, 44);
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.TabIndex = 134;
            this.pictureBoxMusteriSec.TabStop = false;
            this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click_1);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtMusteriKodu.Location = new System.Drawing.Point(76, 44);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(327, 36);
            this.txtMusteriKodu.TabIndex = 92;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.TabIndex = 135;
            this.label11.Text = "Cari:";
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(638, 119);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(50, 50);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbDepo.Location = new System.Drawing.Point(76, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(327, 37);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.TabIndex = 136;
            this.label3.Text = "Depo:";
            // 
            // pictureBoxKapatAnaSayfa
            // 
            this.pictureBoxKapatAnaSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKapatAnaSayfa.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapatAnaSayfa.Image")));
            this.pictureBoxKapatAnaSayfa.Location = new System.Drawing.Point(648, 0);
            this.pictureBoxKapatAnaSayfa.Name = "pictureBoxKapatAnaSayfa";
            this.pictureBoxKapatAnaSayfa.Size = new System.Drawing.Size(42, 42);
            this.pictureBoxKapatAnaSayfa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapatAnaSayfa.TabIndex = 137;
            this.pictureBoxKapatAnaSayfa.TabStop = false;
            this.pictureBoxKapatAnaSayfa.Click += new System.EventHandler(this.pictureBoxKapatAnaSayfa_Click);
            // 
            // chk_sth_iade
            // 
            this.chk_sth_iade.Font = new System.Drawing.Font("Tahoma", 17F);
            this.chk_sth_iade.Location = new System.Drawing.Point(561, 86);
            this.chk_sth_iade.Name = "chk_sth_iade";
            this.chk_sth_iade.Size = new System.Drawing.Size(118, 27);
            this.chk_sth_iade.TabIndex = 127;
            this.chk_sth_iade.Text = "İade?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Location = new System.Drawing.Point(4, 38);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(696, 1019);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Evrak Detay";
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderStokKodu,
            this.columnHeaderStokAdi,
            this.columnHeaderMiktar,
            this.columnHeaderSatirNo,
            this.columnHeaderAdresNo,
            this.columnHeaderEvrakSeri,
            this.columnHeaderEvrakSira,
            this.columnHeaderUnvan});
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.GridLines = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(3, 52);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(685, 964);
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
            this.columnHeaderStokKodu.Width = 97;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 174;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 80;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 0;
            // 
            // columnHeaderAdresNo
            // 
            this.columnHeaderAdresNo.Text = "AdresNo";
            this.columnHeaderAdresNo.Width = 76;
            // 
            // columnHeaderEvrakSeri
            // 
            this.columnHeaderEvrakSeri.Text = "Seri";
            // 
            // columnHeaderEvrakSira
            // 
            this.columnHeaderEvrakSira.Text = "Sira";
            this.columnHeaderEvrakSira.Width = 79;
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Unvan";
            this.columnHeaderUnvan.Width = 175;
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.BackColor = System.Drawing.Color.White;
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(685, 43);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı İncele";
            this.btnSecveDevamEt.UseVisualStyleBackColor = false;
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
            this.btnCariAramaTemizle.Location = new System.Drawing.Point(648, 6);
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Size = new System.Drawing.Size(40, 40);
            this.btnCariAramaTemizle.TabIndex = 53;
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAramaTemizle.Click += new System.EventHandler(this.btnCariAramaTemizle_Click);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(602, 6);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new System.Drawing.Size(40, 40);
            this.btnCariAra.TabIndex = 52;
            this.btnCariAra.Text = "?";
            this.btnCariAra.Click += new System.EventHandler(this.btnCariAra_Click);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtUnvan.Location = new System.Drawing.Point(340, 9);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(256, 36);
            this.txtUnvan.TabIndex = 51;
            this.txtUnvan.GotFocus += new System.EventHandler(this.txtUnvan_GotFocus);
            this.txtUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtCariKodu.Location = new System.Drawing.Point(125, 8);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(209, 36);
            this.txtCariKodu.TabIndex = 50;
            this.txtCariKodu.GotFocus += new System.EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 17F);
            this.label14.Location = new System.Drawing.Point(8, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 33);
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
            this.lvListeMusteri.Location = new System.Drawing.Point(2, 51);
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.Size = new System.Drawing.Size(686, 542);
            this.lvListeMusteri.TabIndex = 49;
            this.lvListeMusteri.UseCompatibleStateImageBehavior = false;
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
            this.lvListeMusteri.SelectedIndexChanged += new System.EventHandler(this.lvListeMusteri_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cari Kodu";
            this.columnHeader5.Width = 105;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ünvan";
            this.columnHeader6.Width = 429;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "VDairesi";
            this.columnHeader10.Width = 115;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(4, 599);
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(684, 44);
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
            this.lvListeAdresler.Location = new System.Drawing.Point(2, 649);
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.Size = new System.Drawing.Size(687, 367);
            this.lvListeAdresler.TabIndex = 47;
            this.lvListeAdresler.UseCompatibleStateImageBehavior = false;
            this.lvListeAdresler.View = System.Windows.Forms.View.Details;
            this.lvListeAdresler.SelectedIndexChanged += new System.EventHandler(this.lvListeAdresler_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Adres No";
            this.columnHeader7.Width = 71;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Adres";
            this.columnHeader8.Width = 219;
            // 
            // frmTerminalIrsaliyeListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalIrsaliyeListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İrsaliye Listesi";
            this.Load += new System.EventHandler(this.frmTerminalIrsaliyeListesi_Load);
            this.Closed += new System.EventHandler(this.frmTerminalIrsaliyeListesi_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMusteriSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKapatAnaSayfa)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.ColumnHeader columnHeaderEvrakSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderEvrakSira;
        private System.Windows.Forms.ColumnHeader columnHeaderUnvan;
        private System.Windows.Forms.PictureBox pictureBoxKapatAnaSayfa;
        private System.Windows.Forms.CheckBox chk_sth_iade;
        private System.Windows.Forms.ComboBox cmb_sth_cins;
        private System.Windows.Forms.ComboBox cmb_sth_tip;
        private System.Windows.Forms.ComboBox cmb_sth_evraktip;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_tip;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_cins;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_normal_iade;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_evraktip;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_disticaret_turu;
        private System.Windows.Forms.ColumnHeader columnHeader_sth_exim_kodu;
        private System.Windows.Forms.ColumnHeader columnHeadersth_proje_kodu;
    }
}
