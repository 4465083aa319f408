namespace WS
{
    partial class frmTerminalTahsilat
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalTahsilat));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtUnvanTextBox = new System.Windows.Forms.TextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbSorumlukMerkezi = new System.Windows.Forms.ComboBox();
            this.cmbPlasiyer = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnTahsilatMakbuzuYazdir = new System.Windows.Forms.Button();
            this.btnRehberMusteri = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBakiye = new System.Windows.Forms.Label();
            this.dtpVadeTarihi = new System.Windows.Forms.DateTimePicker();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.panelBanka = new System.Windows.Forms.Panel();
            this.txtCekNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSube = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRehberBanka = new System.Windows.Forms.Button();
            this.txtBanka = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRehberKasaKodlari = new System.Windows.Forms.Button();
            this.txtKasaKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
            this.txtMeblag = new txtFloatTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbOdemeTipi = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVade = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSeciliSatiriSil = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderChaGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaCinsi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaMeblag = new System.Windows.Forms.ColumnHeader();
            this.columnHeadercha_kasa_hizkod = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaDoviz = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBanka.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(232, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(224, 243);
            this.tabPage1.Text = "Ust Bilgi";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblUnvan);
            this.panel1.Controls.Add(this.txtUnvanTextBox);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.cmbSorumlukMerkezi);
            this.panel1.Controls.Add(this.cmbPlasiyer);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnTahsilatMakbuzuYazdir);
            this.panel1.Controls.Add(this.btnRehberMusteri);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 237);
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblUnvan.Location = new System.Drawing.Point(1, 70);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(217, 20);
            this.lblUnvan.Text = "Müşteri Seçmelisiniz";
            // 
            // txtUnvanTextBox
            // 
            this.txtUnvanTextBox.Location = new System.Drawing.Point(3, 214);
            this.txtUnvanTextBox.Name = "txtUnvanTextBox";
            this.txtUnvanTextBox.Size = new System.Drawing.Size(140, 23);
            this.txtUnvanTextBox.TabIndex = 128;
            this.txtUnvanTextBox.Visible = false;
            this.txtUnvanTextBox.TextChanged += new System.EventHandler(this.txtUnvanTextBox_TextChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(1, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(52, 23);
            this.txtEvrakSeri.TabIndex = 125;
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(197, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 124;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(151, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 123;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(174, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 122;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(54, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 121;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(149, 214);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 117;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(0, 119);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 20);
            this.label19.Text = "SRM:";
            // 
            // cmbSorumlukMerkezi
            // 
            this.cmbSorumlukMerkezi.BackColor = System.Drawing.Color.White;
            this.cmbSorumlukMerkezi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbSorumlukMerkezi.Location = new System.Drawing.Point(45, 119);
            this.cmbSorumlukMerkezi.Name = "cmbSorumlukMerkezi";
            this.cmbSorumlukMerkezi.Size = new System.Drawing.Size(178, 19);
            this.cmbSorumlukMerkezi.TabIndex = 113;
            this.cmbSorumlukMerkezi.SelectedIndexChanged += new System.EventHandler(this.cmbSorumlukMerkezi_SelectedIndexChanged);
            // 
            // cmbPlasiyer
            // 
            this.cmbPlasiyer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbPlasiyer.Location = new System.Drawing.Point(45, 95);
            this.cmbPlasiyer.Name = "cmbPlasiyer";
            this.cmbPlasiyer.Size = new System.Drawing.Size(178, 19);
            this.cmbPlasiyer.TabIndex = 112;
            this.cmbPlasiyer.SelectedIndexChanged += new System.EventHandler(this.cmbPlasiyer_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 20);
            this.label18.Text = "Pls:";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 166);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(218, 19);
            this.cmbYazicilar.TabIndex = 111;
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(45, 143);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 110;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(2, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            // 
            // btnTahsilatMakbuzuYazdir
            // 
            this.btnTahsilatMakbuzuYazdir.Location = new System.Drawing.Point(4, 188);
            this.btnTahsilatMakbuzuYazdir.Name = "btnTahsilatMakbuzuYazdir";
            this.btnTahsilatMakbuzuYazdir.Size = new System.Drawing.Size(217, 24);
            this.btnTahsilatMakbuzuYazdir.TabIndex = 109;
            this.btnTahsilatMakbuzuYazdir.Text = "Tahsilat Makbuzu Yazdır";
            this.btnTahsilatMakbuzuYazdir.Click += new System.EventHandler(this.btnTahsilatMakbuzuYazdir_Click);
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.Location = new System.Drawing.Point(179, 47);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(41, 23);
            this.btnRehberMusteri.TabIndex = 2;
            this.btnRehberMusteri.Text = "Seç";
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.BackColor = System.Drawing.Color.White;
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMusteriKodu.Location = new System.Drawing.Point(2, 50);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.ReadOnly = true;
            this.txtMusteriKodu.Size = new System.Drawing.Size(171, 18);
            this.txtMusteriKodu.TabIndex = 1;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(193, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(224, 243);
            this.tabPage2.Text = "Ödeme";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gold;
            this.panel2.Controls.Add(this.lblBakiye);
            this.panel2.Controls.Add(this.dtpVadeTarihi);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Controls.Add(this.panelBanka);
            this.panel2.Controls.Add(this.btnRehberKasaKodlari);
            this.panel2.Controls.Add(this.txtKasaKodu);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbDovizTipi);
            this.panel2.Controls.Add(this.txtMeblag);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbOdemeTipi);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblVade);
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 236);
            // 
            // lblBakiye
            // 
            this.lblBakiye.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBakiye.Location = new System.Drawing.Point(8, 202);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Size = new System.Drawing.Size(204, 20);
            this.lblBakiye.Text = "Bakiye : 00000.00 TL";
            // 
            // dtpVadeTarihi
            // 
            this.dtpVadeTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVadeTarihi.Location = new System.Drawing.Point(53, 161);
            this.dtpVadeTarihi.Name = "dtpVadeTarihi";
            this.dtpVadeTarihi.Size = new System.Drawing.Size(159, 24);
            this.dtpVadeTarihi.TabIndex = 20;
            this.dtpVadeTarihi.Visible = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(160, 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(52, 20);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // panelBanka
            // 
            this.panelBanka.BackColor = System.Drawing.Color.Coral;
            this.panelBanka.Controls.Add(this.txtCekNo);
            this.panelBanka.Controls.Add(this.label8);
            this.panelBanka.Controls.Add(this.txtSube);
            this.panelBanka.Controls.Add(this.label6);
            this.panelBanka.Controls.Add(this.btnRehberBanka);
            this.panelBanka.Controls.Add(this.txtBanka);
            this.panelBanka.Controls.Add(this.label5);
            this.panelBanka.Location = new System.Drawing.Point(4, 79);
            this.panelBanka.Name = "panelBanka";
            this.panelBanka.Size = new System.Drawing.Size(211, 79);
            this.panelBanka.Visible = false;
            // 
            // txtCekNo
            // 
            this.txtCekNo.Location = new System.Drawing.Point(49, 50);
            this.txtCekNo.Name = "txtCekNo";
            this.txtCekNo.Size = new System.Drawing.Size(159, 23);
            this.txtCekNo.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 20);
            this.label8.Text = "Çek No:";
            // 
            // txtSube
            // 
            this.txtSube.BackColor = System.Drawing.Color.White;
            this.txtSube.Location = new System.Drawing.Point(49, 26);
            this.txtSube.Name = "txtSube";
            this.txtSube.ReadOnly = true;
            this.txtSube.Size = new System.Drawing.Size(159, 23);
            this.txtSube.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 20);
            this.label6.Text = "Şube";
            // 
            // btnRehberBanka
            // 
            this.btnRehberBanka.Location = new System.Drawing.Point(156, 4);
            this.btnRehberBanka.Name = "btnRehberBanka";
            this.btnRehberBanka.Size = new System.Drawing.Size(55, 20);
            this.btnRehberBanka.TabIndex = 10;
            this.btnRehberBanka.Text = "Seç";
            this.btnRehberBanka.Click += new System.EventHandler(this.btnRehberBanka_Click);
            // 
            // txtBanka
            // 
            this.txtBanka.BackColor = System.Drawing.Color.White;
            this.txtBanka.Location = new System.Drawing.Point(49, 2);
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.ReadOnly = true;
            this.txtBanka.Size = new System.Drawing.Size(100, 23);
            this.txtBanka.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 20);
            this.label5.Text = "Banka";
            // 
            // btnRehberKasaKodlari
            // 
            this.btnRehberKasaKodlari.Location = new System.Drawing.Point(160, 52);
            this.btnRehberKasaKodlari.Name = "btnRehberKasaKodlari";
            this.btnRehberKasaKodlari.Size = new System.Drawing.Size(55, 20);
            this.btnRehberKasaKodlari.TabIndex = 8;
            this.btnRehberKasaKodlari.Text = "Seç";
            this.btnRehberKasaKodlari.Click += new System.EventHandler(this.btnRehberKasaKodlari_Click);
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.BackColor = System.Drawing.Color.White;
            this.txtKasaKodu.Location = new System.Drawing.Point(53, 50);
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.ReadOnly = true;
            this.txtKasaKodu.Size = new System.Drawing.Size(100, 23);
            this.txtKasaKodu.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.Text = "Kasa";
            // 
            // cmbDovizTipi
            // 
            this.cmbDovizTipi.Items.Add("TL");
            this.cmbDovizTipi.Items.Add("USD");
            this.cmbDovizTipi.Items.Add("EUR");
            this.cmbDovizTipi.Location = new System.Drawing.Point(159, 27);
            this.cmbDovizTipi.Name = "cmbDovizTipi";
            this.cmbDovizTipi.Size = new System.Drawing.Size(56, 23);
            this.cmbDovizTipi.TabIndex = 4;
            // 
            // txtMeblag
            // 
            this.txtMeblag.Location = new System.Drawing.Point(53, 29);
            this.txtMeblag.Name = "txtMeblag";
            this.txtMeblag.Size = new System.Drawing.Size(100, 20);
            this.txtMeblag.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.Text = "Meblağ";
            // 
            // cmbOdemeTipi
            // 
            this.cmbOdemeTipi.Items.Add("NAKIT");
            this.cmbOdemeTipi.Items.Add("KREDIKARTI");
            this.cmbOdemeTipi.Items.Add("CEK");
            this.cmbOdemeTipi.Items.Add("SENET");
            this.cmbOdemeTipi.Location = new System.Drawing.Point(53, 4);
            this.cmbOdemeTipi.Name = "cmbOdemeTipi";
            this.cmbOdemeTipi.Size = new System.Drawing.Size(100, 23);
            this.cmbOdemeTipi.TabIndex = 0;
            this.cmbOdemeTipi.SelectedIndexChanged += new System.EventHandler(this.cmbOdemeTipi_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.Text = "Tipi";
            // 
            // lblVade
            // 
            this.lblVade.Location = new System.Drawing.Point(4, 163);
            this.lblVade.Name = "lblVade";
            this.lblVade.Size = new System.Drawing.Size(52, 20);
            this.lblVade.Text = "Vade";
            this.lblVade.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnSeciliSatiriSil);
            this.tabPage3.Controls.Add(this.lvListeUstBilgi);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(224, 243);
            this.tabPage3.Text = "Liste";
            // 
            // btnSeciliSatiriSil
            // 
            this.btnSeciliSatiriSil.Location = new System.Drawing.Point(4, 4);
            this.btnSeciliSatiriSil.Name = "btnSeciliSatiriSil";
            this.btnSeciliSatiriSil.Size = new System.Drawing.Size(217, 20);
            this.btnSeciliSatiriSil.TabIndex = 1;
            this.btnSeciliSatiriSil.Text = "Seçili Satırı Sil";
            this.btnSeciliSatiriSil.Click += new System.EventHandler(this.btnSeciliSatiriSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaGuid);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaCinsi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaMeblag);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadercha_kasa_hizkod);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaDoviz);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(3, 29);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(218, 211);
            this.lvListeUstBilgi.TabIndex = 0;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderChaGuid
            // 
            this.columnHeaderChaGuid.Text = "Guid";
            this.columnHeaderChaGuid.Width = 10;
            // 
            // columnHeaderChaCinsi
            // 
            this.columnHeaderChaCinsi.Text = "Cinsi";
            this.columnHeaderChaCinsi.Width = 60;
            // 
            // columnHeaderChaMeblag
            // 
            this.columnHeaderChaMeblag.Text = "Meblag";
            this.columnHeaderChaMeblag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderChaMeblag.Width = 60;
            // 
            // columnHeadercha_kasa_hizkod
            // 
            this.columnHeadercha_kasa_hizkod.Text = "Kasa";
            this.columnHeadercha_kasa_hizkod.Width = 60;
            // 
            // columnHeaderChaDoviz
            // 
            this.columnHeaderChaDoviz.Text = "Doviz";
            this.columnHeaderChaDoviz.Width = 60;
            // 
            // frmTerminalTahsilat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalTahsilat";
            this.Text = "Tahsilat";
            this.Load += new System.EventHandler(this.frmTerminalTahsilat_Load);
            this.Closed += new System.EventHandler(this.frmTerminalTahsilat_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelBanka.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbSorumlukMerkezi;
        private System.Windows.Forms.ComboBox cmbPlasiyer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnTahsilatMakbuzuYazdir;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Button btnSeciliSatiriSil;
        private System.Windows.Forms.TextBox txtUnvanTextBox;
        private System.Windows.Forms.ComboBox cmbOdemeTipi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDovizTipi;
        private txtFloatTextBox txtMeblag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelBanka;
        private System.Windows.Forms.Button btnRehberKasaKodlari;
        private System.Windows.Forms.TextBox txtKasaKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpVadeTarihi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.TextBox txtCekNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSube;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnRehberBanka;
        private System.Windows.Forms.TextBox txtBanka;
        private System.Windows.Forms.Label lblVade;
        private System.Windows.Forms.Label lblBakiye;
        private System.Windows.Forms.ColumnHeader columnHeaderChaGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderChaCinsi;
        private System.Windows.Forms.ColumnHeader columnHeaderChaMeblag;
        private System.Windows.Forms.ColumnHeader columnHeadercha_kasa_hizkod;
        private System.Windows.Forms.ColumnHeader columnHeaderChaDoviz;
    }
}
