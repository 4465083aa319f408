namespace WS
{
    partial class frmIrsaliyeETicaret
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtEvrakSira = new WS.intTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.btnCEStok = new System.Windows.Forms.Button();
            this.btnAramaStok = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.lvBedenListesi = new System.Windows.Forms.ListView();
            this.chBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.chBedenAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureBoxMusteriSec = new System.Windows.Forms.PictureBox();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCariAramaTemizle = new System.Windows.Forms.Button();
            this.btnCariAra = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeMusteri = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.btnCariSecDevamEt = new System.Windows.Forms.Button();
            this.lvListeAdresler = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblIslemTuru = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblCariUnvani = new System.Windows.Forms.Label();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.txtYeniMiktar = new WS.txtFloatTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAdresKodu = new System.Windows.Forms.ComboBox();
            this.txtFiyat = new WS.txtFloatTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnVergiSifirla = new System.Windows.Forms.Button();
            this.btnNumericIslemSil = new System.Windows.Forms.Button();
            this.buttonVirgul = new System.Windows.Forms.Button();
            this.button0 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblIndirimToplami = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblAraToplam = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblGenelToplam = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblKDVToplami = new System.Windows.Forms.Label();
            this.btnStokAra = new System.Windows.Forms.Button();
            this.buttonStok1 = new System.Windows.Forms.Button();
            this.buttonStok3 = new System.Windows.Forms.Button();
            this.buttonStok2 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonStok41 = new System.Windows.Forms.Button();
            this.buttonStok45 = new System.Windows.Forms.Button();
            this.buttonStok42 = new System.Windows.Forms.Button();
            this.buttonStok44 = new System.Windows.Forms.Button();
            this.buttonStok43 = new System.Windows.Forms.Button();
            this.buttonStok36 = new System.Windows.Forms.Button();
            this.buttonStok40 = new System.Windows.Forms.Button();
            this.buttonStok37 = new System.Windows.Forms.Button();
            this.buttonStok39 = new System.Windows.Forms.Button();
            this.buttonStok38 = new System.Windows.Forms.Button();
            this.buttonStok31 = new System.Windows.Forms.Button();
            this.buttonStok35 = new System.Windows.Forms.Button();
            this.buttonStok32 = new System.Windows.Forms.Button();
            this.buttonStok34 = new System.Windows.Forms.Button();
            this.buttonStok33 = new System.Windows.Forms.Button();
            this.buttonStok26 = new System.Windows.Forms.Button();
            this.buttonStok30 = new System.Windows.Forms.Button();
            this.buttonStok27 = new System.Windows.Forms.Button();
            this.buttonStok29 = new System.Windows.Forms.Button();
            this.buttonStok28 = new System.Windows.Forms.Button();
            this.buttonStok21 = new System.Windows.Forms.Button();
            this.buttonStok25 = new System.Windows.Forms.Button();
            this.buttonStok22 = new System.Windows.Forms.Button();
            this.buttonStok24 = new System.Windows.Forms.Button();
            this.buttonStok23 = new System.Windows.Forms.Button();
            this.buttonStok16 = new System.Windows.Forms.Button();
            this.buttonStok20 = new System.Windows.Forms.Button();
            this.buttonStok17 = new System.Windows.Forms.Button();
            this.buttonStok19 = new System.Windows.Forms.Button();
            this.buttonStok18 = new System.Windows.Forms.Button();
            this.buttonStok11 = new System.Windows.Forms.Button();
            this.buttonStok15 = new System.Windows.Forms.Button();
            this.buttonStok12 = new System.Windows.Forms.Button();
            this.buttonStok14 = new System.Windows.Forms.Button();
            this.buttonStok13 = new System.Windows.Forms.Button();
            this.buttonStok6 = new System.Windows.Forms.Button();
            this.buttonStok10 = new System.Windows.Forms.Button();
            this.buttonStok7 = new System.Windows.Forms.Button();
            this.buttonStok9 = new System.Windows.Forms.Button();
            this.buttonStok8 = new System.Windows.Forms.Button();
            this.buttonStok5 = new System.Windows.Forms.Button();
            this.buttonStok4 = new System.Windows.Forms.Button();
            this.txtIskonto = new WS.txtFloatTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtKoliNo = new WS.intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new WS.intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAracTipi = new System.Windows.Forms.Label();
            this.lblMarkaAdi = new System.Windows.Forms.Label();
            this.btnIskontoUygula = new System.Windows.Forms.Button();
            this.txtAracModel = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxStokResim = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtBedenAdi);
            this.tabPage1.Controls.Add(this.txtBedenNumarasi);
            this.tabPage1.Controls.Add(this.txtModelKodu);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtBedenKodu);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lblDepodakiMiktar);
            this.tabPage1.Controls.Add(this.txtFiyat);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtKoliNo);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.lblBirimAdi);
            this.tabPage1.Controls.Add(this.btnEkle);
            this.tabPage1.Controls.Add(this.txtAdresKodu);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtMiktar);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtStokAdi);
            this.tabPage1.Controls.Add(this.txtStokKodu);
            this.tabPage1.Controls.Add(this.txtBarkod);
            this.tabPage1.Controls.Add(this.txtCevrim);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.btnMiktarDegistir);
            this.tabPage1.Controls.Add(this.txtYeniMiktar);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.pictureSatirSil);
            this.tabPage1.Controls.Add(this.lvListeUstBilgi);
            this.tabPage1.Controls.Add(this.lblSatirSil);
            this.tabPage1.Controls.Add(this.btnCEStok);
            this.tabPage1.Controls.Add(this.btnAramaStok);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.lblIslemTuru);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.lblCariUnvani);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.btnVergiSifirla);
            this.tabPage1.Controls.Add(this.btnNumericIslemSil);
            this.tabPage1.Controls.Add(this.buttonVirgul);
            this.tabPage1.Controls.Add(this.button0);
            this.tabPage1.Controls.Add(this.button9);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.button7);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.lblIndirimToplami);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.lblAraToplam);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.lblGenelToplam);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.lblKDVToplami);
            this.tabPage1.Controls.Add(this.btnStokAra);
            this.tabPage1.Controls.Add(this.buttonStok1);
            this.tabPage1.Controls.Add(this.buttonStok3);
            this.tabPage1.Controls.Add(this.buttonStok2);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.buttonStok41);
            this.tabPage1.Controls.Add(this.buttonStok45);
            this.tabPage1.Controls.Add(this.buttonStok42);
            this.tabPage1.Controls.Add(this.buttonStok44);
            this.tabPage1.Controls.Add(this.buttonStok43);
            this.tabPage1.Controls.Add(this.buttonStok36);
            this.tabPage1.Controls.Add(this.buttonStok40);
            this.tabPage1.Controls.Add(this.buttonStok37);
            this.tabPage1.Controls.Add(this.buttonStok39);
            this.tabPage1.Controls.Add(this.buttonStok38);
            this.tabPage1.Controls.Add(this.buttonStok31);
            this.tabPage1.Controls.Add(this.buttonStok35);
            this.tabPage1.Controls.Add(this.buttonStok32);
            this.tabPage1.Controls.Add(this.buttonStok34);
            this.tabPage1.Controls.Add(this.buttonStok33);
            this.tabPage1.Controls.Add(this.buttonStok26);
            this.tabPage1.Controls.Add(this.buttonStok30);
            this.tabPage1.Controls.Add(this.buttonStok27);
            this.tabPage1.Controls.Add(this.buttonStok29);
            this.tabPage1.Controls.Add(this.buttonStok28);
            this.tabPage1.Controls.Add(this.buttonStok21);
            this.tabPage1.Controls.Add(this.buttonStok25);
            this.tabPage1.Controls.Add(this.buttonStok22);
            this.tabPage1.Controls.Add(this.buttonStok24);
            this.tabPage1.Controls.Add(this.buttonStok23);
            this.tabPage1.Controls.Add(this.buttonStok16);
            this.tabPage1.Controls.Add(this.buttonStok20);
            this.tabPage1.Controls.Add(this.buttonStok17);
            this.tabPage1.Controls.Add(this.buttonStok19);
            this.tabPage1.Controls.Add(this.buttonStok18);
            this.tabPage1.Controls.Add(this.buttonStok11);
            this.tabPage1.Controls.Add(this.buttonStok15);
            this.tabPage1.Controls.Add(this.buttonStok12);
            this.tabPage1.Controls.Add(this.buttonStok14);
            this.tabPage1.Controls.Add(this.buttonStok13);
            this.tabPage1.Controls.Add(this.buttonStok6);
            this.tabPage1.Controls.Add(this.buttonStok10);
            this.tabPage1.Controls.Add(this.buttonStok7);
            this.tabPage1.Controls.Add(this.buttonStok9);
            this.tabPage1.Controls.Add(this.buttonStok8);
            this.tabPage1.Controls.Add(this.buttonStok5);
            this.tabPage1.Controls.Add(this.buttonStok4);
            this.tabPage1.Controls.Add(this.txtIskonto);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.lblAracTipi);
            this.tabPage1.Controls.Add(this.lblMarkaAdi);
            this.tabPage1.Controls.Add(this.btnIskontoUygula);
            this.tabPage1.Controls.Add(this.txtAracModel);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.pictureBoxStokResim);
            this.tabPage1.Text = "Fiş";
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.pictureBoxMusteriSec);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(227, 243);
            this.panel1.Name = "panel1";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(58, 23);
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            this.txtEvrakSira.TextChanged += new System.EventHandler(this.txtEvrakSira_TextChanged);
            this.txtEvrakSira.Leave += new System.EventHandler(this.txtEvrakSira_Leave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            this.label1.Name = "label1";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
            this.dtEvrakTarihi.Size = new System.Drawing.Size(166, 20);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 103);
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Depo";
            this.label3.Name = "label3";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 122);
            this.cmbDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvBedenListesi);
            this.tabPage4.Text = "Arama";
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // btnCEStok
            // 
            this.btnCEStok.Location = new System.Drawing.Point(312, 249);
            this.btnCEStok.Size = new System.Drawing.Size(140, 40);
            this.btnCEStok.Text = "C E Stok";
            this.btnCEStok.Name = "btnCEStok";
            // 
            // btnAramaStok
            // 
            this.btnAramaStok.Location = new System.Drawing.Point(6, 295);
            this.btnAramaStok.Size = new System.Drawing.Size(140, 40);
            this.btnAramaStok.Text = "Arama Stok";
            this.btnAramaStok.Name = "btnAramaStok";
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.TextChanged += new System.EventHandler(this.txtStokAdiArama_TextChanged);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.TextChanged += new System.EventHandler(this.txtStokKoduArama_TextChanged);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            this.label13.Name = "label13";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(3, 221);
            this.btnDevam.Size = new System.Drawing.Size(127, 20);
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvBedenListesi
            // 
            this.lvBedenListesi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBedenKodu,
            this.chBedenAdi,
            this.columnHeader3});
            this.lvBedenListesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvBedenListesi.FullRowSelect = true;
            this.lvBedenListesi.Location = new System.Drawing.Point(3, 118);
            this.lvBedenListesi.Size = new System.Drawing.Size(221, 99);
            this.lvBedenListesi.View = System.Windows.Forms.View.Details;
            this.lvBedenListesi.Name = "lvBedenListesi";
            // 
            // chBedenKodu
            // 
            this.chBedenKodu.Text = "BedenKodu";
            this.chBedenKodu.Width = 125;
            // 
            // chBedenAdi
            // 
            this.chBedenAdi.Text = "Beden Adi";
            this.chBedenAdi.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 221);
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(93, 20);
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            this.txtEvrakSeri.Leave += new System.EventHandler(this.txtEvrakSeri_Leave);
            this.txtEvrakSeri.TextChanged += new System.EventHandler(this.txtEvrakSeri_TextChanged);
            // 
            // pictureBoxMusteriSec
            // 
            this.pictureBoxMusteriSec.Location = new System.Drawing.Point(196, 77);
            this.pictureBoxMusteriSec.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxMusteriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMusteriSec.Name = "pictureBoxMusteriSec";
            this.pictureBoxMusteriSec.Click += new System.EventHandler(this.pictureBoxMusteriSec_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(58, 77);
            this.txtMusteriKodu.Size = new System.Drawing.Size(137, 23);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(5, 78);
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Cari:";
            this.label11.Name = "label11";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Text = "Cari";
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnCariAramaTemizle);
            this.panel4.Controls.Add(this.btnCariAra);
            this.panel4.Controls.Add(this.txtUnvan);
            this.panel4.Controls.Add(this.txtCariKodu);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.lvListeMusteri);
            this.panel4.Controls.Add(this.btnCariSecDevamEt);
            this.panel4.Controls.Add(this.lvListeAdresler);
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Location = new System.Drawing.Point(-2, 1);
            this.panel4.Size = new System.Drawing.Size(232, 243);
            this.panel4.Name = "panel4";
            // 
            // btnCariAramaTemizle
            // 
            this.btnCariAramaTemizle.Location = new System.Drawing.Point(200, 1);
            this.btnCariAramaTemizle.Size = new System.Drawing.Size(27, 20);
            this.btnCariAramaTemizle.Text = "C";
            this.btnCariAramaTemizle.Name = "btnCariAramaTemizle";
            this.btnCariAramaTemizle.Click += new System.EventHandler(this.btnCariAramaTemizle_Click_1);
            // 
            // btnCariAra
            // 
            this.btnCariAra.Location = new System.Drawing.Point(171, 1);
            this.btnCariAra.Size = new System.Drawing.Size(27, 20);
            this.btnCariAra.Text = "?";
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Click += new System.EventHandler(this.btnCariAra_Click_1);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtUnvan.Location = new System.Drawing.Point(105, 1);
            this.txtUnvan.Size = new System.Drawing.Size(63, 19);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.GotFocus += new System.EventHandler(this.txtUnvan_GotFocus);
            this.txtUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnvan_KeyDown);
            this.txtUnvan.TextChanged += new System.EventHandler(this.txtUnvan_TextChanged);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtCariKodu.Location = new System.Drawing.Point(46, 1);
            this.txtCariKodu.Size = new System.Drawing.Size(53, 19);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.GotFocus += new System.EventHandler(this.txtCariKodu_GotFocus);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            this.txtCariKodu.TextChanged += new System.EventHandler(this.txtCariKodu_TextChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(2, 3);
            this.label14.Size = new System.Drawing.Size(45, 17);
            this.label14.Text = "Kod/Adı :";
            this.label14.Name = "label14";
            // 
            // lvListeMusteri
            // 
            this.lvListeMusteri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader10});
            this.lvListeMusteri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeMusteri.FullRowSelect = true;
            this.lvListeMusteri.Location = new System.Drawing.Point(2, 22);
            this.lvListeMusteri.Size = new System.Drawing.Size(225, 95);
            this.lvListeMusteri.View = System.Windows.Forms.View.Details;
            this.lvListeMusteri.Name = "lvListeMusteri";
            this.lvListeMusteri.SelectedIndexChanged += new System.EventHandler(this.lvListeMusteri_SelectedIndexChanged_1);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cari Kodu";
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ünvan";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "VDairesi";
            this.columnHeader10.Width = 60;
            // 
            // btnCariSecDevamEt
            // 
            this.btnCariSecDevamEt.Location = new System.Drawing.Point(3, 220);
            this.btnCariSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnCariSecDevamEt.Text = "Seç ve Devam Et";
            this.btnCariSecDevamEt.Visible = false;
            this.btnCariSecDevamEt.Name = "btnCariSecDevamEt";
            this.btnCariSecDevamEt.Click += new System.EventHandler(this.btnCariSecDevamEt_Click_1);
            // 
            // lvListeAdresler
            // 
            this.lvListeAdresler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader6});
            this.lvListeAdresler.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdresler.FullRowSelect = true;
            this.lvListeAdresler.Location = new System.Drawing.Point(3, 118);
            this.lvListeAdresler.Size = new System.Drawing.Size(222, 99);
            this.lvListeAdresler.View = System.Windows.Forms.View.Details;
            this.lvListeAdresler.Name = "lvListeAdresler";
            this.lvListeAdresler.SelectedIndexChanged += new System.EventHandler(this.lvListeAdresler_SelectedIndexChanged_1);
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
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(46, 208);
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(140, 32);
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 187);
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.Name = "cmbYazicilar";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 173);
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            this.label10.Name = "label10";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 153);
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 155);
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            this.label7.Name = "label7";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Beden Kodu";
            this.columnHeader6.Width = 60;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(152, 295);
            this.label22.Size = new System.Drawing.Size(140, 24);
            this.label22.Text = "label 22";
            this.label22.Name = "label22";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(298, 295);
            this.label23.Size = new System.Drawing.Size(140, 24);
            this.label23.Text = "label 23";
            this.label23.Name = "label23";
            // 
            // lblIslemTuru
            // 
            this.lblIslemTuru.Location = new System.Drawing.Point(6, 341);
            this.lblIslemTuru.Size = new System.Drawing.Size(140, 24);
            this.lblIslemTuru.Text = "İşlem Türü";
            this.lblIslemTuru.Name = "lblIslemTuru";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(152, 341);
            this.label24.Size = new System.Drawing.Size(140, 24);
            this.label24.Text = "label 24";
            this.label24.Name = "label24";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(298, 341);
            this.label25.Size = new System.Drawing.Size(140, 24);
            this.label25.Text = "label 25";
            this.label25.Name = "label25";
            // 
            // lblCariUnvani
            // 
            this.lblCariUnvani.Location = new System.Drawing.Point(6, 371);
            this.lblCariUnvani.Size = new System.Drawing.Size(140, 24);
            this.lblCariUnvani.Text = "Cari Ünvanı";
            this.lblCariUnvani.Name = "lblCariUnvani";
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderStokKodu,
            this.columnHeaderSokAdi,
            this.columnHeaderMiktar,
            this.columnHeaderParti,
            this.columnHeaderLot,
            this.columnHeaderSatirNo,
            this.columnHeaderGuid,
            this.columnHeader9,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 50);
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 190);
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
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
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(6, 401);
            this.panel5.Size = new System.Drawing.Size(458, 4);
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Name = "panel5";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 411);
            this.label21.Size = new System.Drawing.Size(140, 24);
            this.label21.Text = "label 21";
            this.label21.Name = "label21";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(152, 411);
            this.label20.Size = new System.Drawing.Size(140, 24);
            this.label20.Text = "label 20";
            this.label20.Name = "label20";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(2, 197);
            this.label15.Size = new System.Drawing.Size(45, 15);
            this.label15.Text = "DP.Miktar:";
            this.label15.Name = "label15";
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiMiktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(44, 197);
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0.0000";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.Name = "txtStokAdi";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.Size = new System.Drawing.Size(163, 23);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            this.txtStokKodu.TextChanged += new System.EventHandler(this.txtStokKodu_TextChanged);
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(298, 411);
            this.label19.Size = new System.Drawing.Size(140, 24);
            this.label19.Text = "label 19";
            this.label19.Name = "label19";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 128);
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            this.lblBirimAdi.Name = "lblBirimAdi";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(46, 123);
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            this.txtMiktar.Click += new System.EventHandler(this.txtMiktar_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 126);
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            this.label8.Name = "label8";
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(164, 2);
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(77, 1);
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Click += new System.EventHandler(this.txtYeniMiktar_Click);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(3, 3);
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            this.label17.Name = "label17";
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 22);
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 24);
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.Name = "lblSatirSil";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 441);
            this.button3.Size = new System.Drawing.Size(140, 40);
            this.button3.Text = "3";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(152, 441);
            this.button2.Size = new System.Drawing.Size(140, 40);
            this.button2.Text = "2";
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(298, 441);
            this.button1.Size = new System.Drawing.Size(140, 40);
            this.button1.Text = "1";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(112, 152);
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            this.label9.Name = "label9";
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(6, 249);
            this.txtAdresKodu.Size = new System.Drawing.Size(300, 27);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // txtFiyat
            // 
            this.txtFiyat.Location = new System.Drawing.Point(46, 148);
            this.txtFiyat.Size = new System.Drawing.Size(62, 20);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Click += new System.EventHandler(this.txtFiyat_Click);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 151);
            this.label16.Size = new System.Drawing.Size(46, 15);
            this.label16.Text = "Fiyat:";
            this.label16.Name = "label16";
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(113, 174);
            this.btnEkle.Size = new System.Drawing.Size(111, 23);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnVergiSifirla
            // 
            this.btnVergiSifirla.Location = new System.Drawing.Point(6, 487);
            this.btnVergiSifirla.Size = new System.Drawing.Size(140, 40);
            this.btnVergiSifirla.Text = "Vergi Sıfırla";
            this.btnVergiSifirla.Name = "btnVergiSifirla";
            this.btnVergiSifirla.Click += new System.EventHandler(this.btnVergiSifirla_Click);
            // 
            // btnNumericIslemSil
            // 
            this.btnNumericIslemSil.Location = new System.Drawing.Point(152, 487);
            this.btnNumericIslemSil.Size = new System.Drawing.Size(140, 40);
            this.btnNumericIslemSil.Text = "Numeric İşlem Sil";
            this.btnNumericIslemSil.Name = "btnNumericIslemSil";
            this.btnNumericIslemSil.Click += new System.EventHandler(this.btnNumericIslemSil_Click);
            // 
            // buttonVirgul
            // 
            this.buttonVirgul.Location = new System.Drawing.Point(298, 487);
            this.buttonVirgul.Size = new System.Drawing.Size(140, 40);
            this.buttonVirgul.Text = "Virgul";
            this.buttonVirgul.Name = "buttonVirgul";
            this.buttonVirgul.Click += new System.EventHandler(this.buttonVirgul_Click);
            // 
            // button0
            // 
            this.button0.Location = new System.Drawing.Point(6, 533);
            this.button0.Size = new System.Drawing.Size(140, 40);
            this.button0.Text = "0";
            this.button0.Name = "button0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(152, 533);
            this.button9.Size = new System.Drawing.Size(140, 40);
            this.button9.Text = "9";
            this.button9.Name = "button9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(298, 533);
            this.button8.Size = new System.Drawing.Size(140, 40);
            this.button8.Text = "8";
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(6, 579);
            this.button7.Size = new System.Drawing.Size(140, 40);
            this.button7.Text = "7";
            this.button7.Name = "button7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(152, 579);
            this.button6.Size = new System.Drawing.Size(140, 40);
            this.button6.Text = "6";
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(298, 579);
            this.button5.Size = new System.Drawing.Size(140, 40);
            this.button5.Text = "5";
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 625);
            this.button4.Size = new System.Drawing.Size(140, 40);
            this.button4.Text = "4";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(6, 671);
            this.panel7.Size = new System.Drawing.Size(458, 4);
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(6, 681);
            this.panel8.Size = new System.Drawing.Size(458, 4);
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Name = "panel8";
            // 
            // lblIndirimToplami
            // 
            this.lblIndirimToplami.Location = new System.Drawing.Point(6, 691);
            this.lblIndirimToplami.Size = new System.Drawing.Size(140, 24);
            this.lblIndirimToplami.Text = "İndirim Toplamı";
            this.lblIndirimToplami.Name = "lblIndirimToplami";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(152, 691);
            this.label28.Size = new System.Drawing.Size(140, 24);
            this.label28.Text = "label 28";
            this.label28.Name = "label28";
            // 
            // lblAraToplam
            // 
            this.lblAraToplam.Location = new System.Drawing.Point(298, 691);
            this.lblAraToplam.Size = new System.Drawing.Size(140, 24);
            this.lblAraToplam.Text = "Ara Toplam";
            this.lblAraToplam.Name = "lblAraToplam";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 721);
            this.label26.Size = new System.Drawing.Size(140, 24);
            this.label26.Text = "label 26";
            this.label26.Name = "label26";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(152, 721);
            this.label27.Size = new System.Drawing.Size(140, 24);
            this.label27.Text = "label 27";
            this.label27.Name = "label27";
            // 
            // lblGenelToplam
            // 
            this.lblGenelToplam.Location = new System.Drawing.Point(298, 721);
            this.lblGenelToplam.Size = new System.Drawing.Size(140, 24);
            this.lblGenelToplam.Text = "Genel Toplam";
            this.lblGenelToplam.Name = "lblGenelToplam";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 751);
            this.label31.Size = new System.Drawing.Size(140, 24);
            this.label31.Text = "label 31";
            this.label31.Name = "label31";
            // 
            // lblKDVToplami
            // 
            this.lblKDVToplami.Location = new System.Drawing.Point(152, 751);
            this.lblKDVToplami.Size = new System.Drawing.Size(140, 24);
            this.lblKDVToplami.Text = "K D V Toplamı";
            this.lblKDVToplami.Name = "lblKDVToplami";
            // 
            // btnStokAra
            // 
            this.btnStokAra.Location = new System.Drawing.Point(298, 751);
            this.btnStokAra.Size = new System.Drawing.Size(140, 40);
            this.btnStokAra.Text = "Stok Ara";
            this.btnStokAra.Name = "btnStokAra";
            this.btnStokAra.Click += new System.EventHandler(this.btnStokAra_Click);
            // 
            // buttonStok1
            // 
            this.buttonStok1.Location = new System.Drawing.Point(6, 797);
            this.buttonStok1.Size = new System.Drawing.Size(140, 40);
            this.buttonStok1.Text = "Stok 1";
            this.buttonStok1.Name = "buttonStok1";
            this.buttonStok1.Click += new System.EventHandler(this.buttonStok1_Click);
            // 
            // buttonStok3
            // 
            this.buttonStok3.Location = new System.Drawing.Point(152, 797);
            this.buttonStok3.Size = new System.Drawing.Size(140, 40);
            this.buttonStok3.Text = "Stok 3";
            this.buttonStok3.Name = "buttonStok3";
            this.buttonStok3.Click += new System.EventHandler(this.buttonStok3_Click);
            // 
            // buttonStok2
            // 
            this.buttonStok2.Location = new System.Drawing.Point(298, 797);
            this.buttonStok2.Size = new System.Drawing.Size(140, 40);
            this.buttonStok2.Text = "Stok 2";
            this.buttonStok2.Name = "buttonStok2";
            this.buttonStok2.Click += new System.EventHandler(this.buttonStok2_Click);
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(6, 843);
            this.panel6.Size = new System.Drawing.Size(458, 4);
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Name = "panel6";
            // 
            // buttonStok41
            // 
            this.buttonStok41.Location = new System.Drawing.Point(6, 853);
            this.buttonStok41.Size = new System.Drawing.Size(140, 40);
            this.buttonStok41.Text = "Stok 41";
            this.buttonStok41.Name = "buttonStok41";
            this.buttonStok41.Click += new System.EventHandler(this.buttonStok41_Click);
            // 
            // buttonStok45
            // 
            this.buttonStok45.Location = new System.Drawing.Point(152, 853);
            this.buttonStok45.Size = new System.Drawing.Size(140, 40);
            this.buttonStok45.Text = "Stok 45";
            this.buttonStok45.Name = "buttonStok45";
            this.buttonStok45.Click += new System.EventHandler(this.buttonStok45_Click);
            // 
            // buttonStok42
            // 
            this.buttonStok42.Location = new System.Drawing.Point(298, 853);
            this.buttonStok42.Size = new System.Drawing.Size(140, 40);
            this.buttonStok42.Text = "Stok 42";
            this.buttonStok42.Name = "buttonStok42";
            this.buttonStok42.Click += new System.EventHandler(this.buttonStok42_Click);
            // 
            // buttonStok44
            // 
            this.buttonStok44.Location = new System.Drawing.Point(6, 899);
            this.buttonStok44.Size = new System.Drawing.Size(140, 40);
            this.buttonStok44.Text = "Stok 44";
            this.buttonStok44.Name = "buttonStok44";
            this.buttonStok44.Click += new System.EventHandler(this.buttonStok44_Click);
            // 
            // buttonStok43
            // 
            this.buttonStok43.Location = new System.Drawing.Point(152, 899);
            this.buttonStok43.Size = new System.Drawing.Size(140, 40);
            this.buttonStok43.Text = "Stok 43";
            this.buttonStok43.Name = "buttonStok43";
            this.buttonStok43.Click += new System.EventHandler(this.buttonStok43_Click);
            // 
            // buttonStok36
            // 
            this.buttonStok36.Location = new System.Drawing.Point(298, 899);
            this.buttonStok36.Size = new System.Drawing.Size(140, 40);
            this.buttonStok36.Text = "Stok 36";
            this.buttonStok36.Name = "buttonStok36";
            this.buttonStok36.Click += new System.EventHandler(this.buttonStok36_Click);
            // 
            // buttonStok40
            // 
            this.buttonStok40.Location = new System.Drawing.Point(6, 945);
            this.buttonStok40.Size = new System.Drawing.Size(140, 40);
            this.buttonStok40.Text = "Stok 40";
            this.buttonStok40.Name = "buttonStok40";
            this.buttonStok40.Click += new System.EventHandler(this.buttonStok40_Click);
            // 
            // buttonStok37
            // 
            this.buttonStok37.Location = new System.Drawing.Point(152, 945);
            this.buttonStok37.Size = new System.Drawing.Size(140, 40);
            this.buttonStok37.Text = "Stok 37";
            this.buttonStok37.Name = "buttonStok37";
            this.buttonStok37.Click += new System.EventHandler(this.buttonStok37_Click);
            // 
            // buttonStok39
            // 
            this.buttonStok39.Location = new System.Drawing.Point(298, 945);
            this.buttonStok39.Size = new System.Drawing.Size(140, 40);
            this.buttonStok39.Text = "Stok 39";
            this.buttonStok39.Name = "buttonStok39";
            this.buttonStok39.Click += new System.EventHandler(this.buttonStok39_Click);
            // 
            // buttonStok38
            // 
            this.buttonStok38.Location = new System.Drawing.Point(6, 991);
            this.buttonStok38.Size = new System.Drawing.Size(140, 40);
            this.buttonStok38.Text = "Stok 38";
            this.buttonStok38.Name = "buttonStok38";
            this.buttonStok38.Click += new System.EventHandler(this.buttonStok38_Click);
            // 
            // buttonStok31
            // 
            this.buttonStok31.Location = new System.Drawing.Point(152, 991);
            this.buttonStok31.Size = new System.Drawing.Size(140, 40);
            this.buttonStok31.Text = "Stok 31";
            this.buttonStok31.Name = "buttonStok31";
            this.buttonStok31.Click += new System.EventHandler(this.buttonStok31_Click);
            // 
            // buttonStok35
            // 
            this.buttonStok35.Location = new System.Drawing.Point(298, 991);
            this.buttonStok35.Size = new System.Drawing.Size(140, 40);
            this.buttonStok35.Text = "Stok 35";
            this.buttonStok35.Name = "buttonStok35";
            this.buttonStok35.Click += new System.EventHandler(this.buttonStok35_Click);
            // 
            // buttonStok32
            // 
            this.buttonStok32.Location = new System.Drawing.Point(6, 1037);
            this.buttonStok32.Size = new System.Drawing.Size(140, 40);
            this.buttonStok32.Text = "Stok 32";
            this.buttonStok32.Name = "buttonStok32";
            this.buttonStok32.Click += new System.EventHandler(this.buttonStok32_Click);
            // 
            // buttonStok34
            // 
            this.buttonStok34.Location = new System.Drawing.Point(152, 1037);
            this.buttonStok34.Size = new System.Drawing.Size(140, 40);
            this.buttonStok34.Text = "Stok 34";
            this.buttonStok34.Name = "buttonStok34";
            this.buttonStok34.Click += new System.EventHandler(this.buttonStok34_Click);
            // 
            // buttonStok33
            // 
            this.buttonStok33.Location = new System.Drawing.Point(298, 1037);
            this.buttonStok33.Size = new System.Drawing.Size(140, 40);
            this.buttonStok33.Text = "Stok 33";
            this.buttonStok33.Name = "buttonStok33";
            this.buttonStok33.Click += new System.EventHandler(this.buttonStok33_Click);
            // 
            // buttonStok26
            // 
            this.buttonStok26.Location = new System.Drawing.Point(6, 1083);
            this.buttonStok26.Size = new System.Drawing.Size(140, 40);
            this.buttonStok26.Text = "Stok 26";
            this.buttonStok26.Name = "buttonStok26";
            this.buttonStok26.Click += new System.EventHandler(this.buttonStok26_Click);
            // 
            // buttonStok30
            // 
            this.buttonStok30.Location = new System.Drawing.Point(152, 1083);
            this.buttonStok30.Size = new System.Drawing.Size(140, 40);
            this.buttonStok30.Text = "Stok 30";
            this.buttonStok30.Name = "buttonStok30";
            this.buttonStok30.Click += new System.EventHandler(this.buttonStok30_Click);
            // 
            // buttonStok27
            // 
            this.buttonStok27.Location = new System.Drawing.Point(298, 1083);
            this.buttonStok27.Size = new System.Drawing.Size(140, 40);
            this.buttonStok27.Text = "Stok 27";
            this.buttonStok27.Name = "buttonStok27";
            this.buttonStok27.Click += new System.EventHandler(this.buttonStok27_Click);
            // 
            // buttonStok29
            // 
            this.buttonStok29.Location = new System.Drawing.Point(6, 1129);
            this.buttonStok29.Size = new System.Drawing.Size(140, 40);
            this.buttonStok29.Text = "Stok 29";
            this.buttonStok29.Name = "buttonStok29";
            this.buttonStok29.Click += new System.EventHandler(this.buttonStok29_Click);
            // 
            // buttonStok28
            // 
            this.buttonStok28.Location = new System.Drawing.Point(152, 1129);
            this.buttonStok28.Size = new System.Drawing.Size(140, 40);
            this.buttonStok28.Text = "Stok 28";
            this.buttonStok28.Name = "buttonStok28";
            this.buttonStok28.Click += new System.EventHandler(this.buttonStok28_Click);
            // 
            // buttonStok21
            // 
            this.buttonStok21.Location = new System.Drawing.Point(298, 1129);
            this.buttonStok21.Size = new System.Drawing.Size(140, 40);
            this.buttonStok21.Text = "Stok 21";
            this.buttonStok21.Name = "buttonStok21";
            this.buttonStok21.Click += new System.EventHandler(this.buttonStok21_Click);
            // 
            // buttonStok25
            // 
            this.buttonStok25.Location = new System.Drawing.Point(6, 1175);
            this.buttonStok25.Size = new System.Drawing.Size(140, 40);
            this.buttonStok25.Text = "Stok 25";
            this.buttonStok25.Name = "buttonStok25";
            this.buttonStok25.Click += new System.EventHandler(this.buttonStok25_Click);
            // 
            // buttonStok22
            // 
            this.buttonStok22.Location = new System.Drawing.Point(152, 1175);
            this.buttonStok22.Size = new System.Drawing.Size(140, 40);
            this.buttonStok22.Text = "Stok 22";
            this.buttonStok22.Name = "buttonStok22";
            this.buttonStok22.Click += new System.EventHandler(this.buttonStok22_Click);
            // 
            // buttonStok24
            // 
            this.buttonStok24.Location = new System.Drawing.Point(298, 1175);
            this.buttonStok24.Size = new System.Drawing.Size(140, 40);
            this.buttonStok24.Text = "Stok 24";
            this.buttonStok24.Name = "buttonStok24";
            this.buttonStok24.Click += new System.EventHandler(this.buttonStok24_Click);
            // 
            // buttonStok23
            // 
            this.buttonStok23.Location = new System.Drawing.Point(6, 1221);
            this.buttonStok23.Size = new System.Drawing.Size(140, 40);
            this.buttonStok23.Text = "Stok 23";
            this.buttonStok23.Name = "buttonStok23";
            this.buttonStok23.Click += new System.EventHandler(this.buttonStok23_Click);
            // 
            // buttonStok16
            // 
            this.buttonStok16.Location = new System.Drawing.Point(152, 1221);
            this.buttonStok16.Size = new System.Drawing.Size(140, 40);
            this.buttonStok16.Text = "Stok 16";
            this.buttonStok16.Name = "buttonStok16";
            this.buttonStok16.Click += new System.EventHandler(this.buttonStok16_Click);
            // 
            // buttonStok20
            // 
            this.buttonStok20.Location = new System.Drawing.Point(298, 1221);
            this.buttonStok20.Size = new System.Drawing.Size(140, 40);
            this.buttonStok20.Text = "Stok 20";
            this.buttonStok20.Name = "buttonStok20";
            this.buttonStok20.Click += new System.EventHandler(this.buttonStok20_Click);
            // 
            // buttonStok17
            // 
            this.buttonStok17.Location = new System.Drawing.Point(6, 1267);
            this.buttonStok17.Size = new System.Drawing.Size(140, 40);
            this.buttonStok17.Text = "Stok 17";
            this.buttonStok17.Name = "buttonStok17";
            this.buttonStok17.Click += new System.EventHandler(this.buttonStok17_Click);
            // 
            // buttonStok19
            // 
            this.buttonStok19.Location = new System.Drawing.Point(152, 1267);
            this.buttonStok19.Size = new System.Drawing.Size(140, 40);
            this.buttonStok19.Text = "Stok 19";
            this.buttonStok19.Name = "buttonStok19";
            this.buttonStok19.Click += new System.EventHandler(this.buttonStok19_Click);
            // 
            // buttonStok18
            // 
            this.buttonStok18.Location = new System.Drawing.Point(298, 1267);
            this.buttonStok18.Size = new System.Drawing.Size(140, 40);
            this.buttonStok18.Text = "Stok 18";
            this.buttonStok18.Name = "buttonStok18";
            this.buttonStok18.Click += new System.EventHandler(this.buttonStok18_Click);
            // 
            // buttonStok11
            // 
            this.buttonStok11.Location = new System.Drawing.Point(6, 1313);
            this.buttonStok11.Size = new System.Drawing.Size(140, 40);
            this.buttonStok11.Text = "Stok 11";
            this.buttonStok11.Name = "buttonStok11";
            this.buttonStok11.Click += new System.EventHandler(this.buttonStok11_Click);
            // 
            // buttonStok15
            // 
            this.buttonStok15.Location = new System.Drawing.Point(152, 1313);
            this.buttonStok15.Size = new System.Drawing.Size(140, 40);
            this.buttonStok15.Text = "Stok 15";
            this.buttonStok15.Name = "buttonStok15";
            this.buttonStok15.Click += new System.EventHandler(this.buttonStok15_Click);
            // 
            // buttonStok12
            // 
            this.buttonStok12.Location = new System.Drawing.Point(298, 1313);
            this.buttonStok12.Size = new System.Drawing.Size(140, 40);
            this.buttonStok12.Text = "Stok 12";
            this.buttonStok12.Name = "buttonStok12";
            this.buttonStok12.Click += new System.EventHandler(this.buttonStok12_Click);
            // 
            // buttonStok14
            // 
            this.buttonStok14.Location = new System.Drawing.Point(6, 1359);
            this.buttonStok14.Size = new System.Drawing.Size(140, 40);
            this.buttonStok14.Text = "Stok 14";
            this.buttonStok14.Name = "buttonStok14";
            this.buttonStok14.Click += new System.EventHandler(this.buttonStok14_Click);
            // 
            // buttonStok13
            // 
            this.buttonStok13.Location = new System.Drawing.Point(152, 1359);
            this.buttonStok13.Size = new System.Drawing.Size(140, 40);
            this.buttonStok13.Text = "Stok 13";
            this.buttonStok13.Name = "buttonStok13";
            this.buttonStok13.Click += new System.EventHandler(this.buttonStok13_Click);
            // 
            // buttonStok6
            // 
            this.buttonStok6.Location = new System.Drawing.Point(298, 1359);
            this.buttonStok6.Size = new System.Drawing.Size(140, 40);
            this.buttonStok6.Text = "Stok 6";
            this.buttonStok6.Name = "buttonStok6";
            this.buttonStok6.Click += new System.EventHandler(this.buttonStok6_Click);
            // 
            // buttonStok10
            // 
            this.buttonStok10.Location = new System.Drawing.Point(6, 1405);
            this.buttonStok10.Size = new System.Drawing.Size(140, 40);
            this.buttonStok10.Text = "Stok 10";
            this.buttonStok10.Name = "buttonStok10";
            this.buttonStok10.Click += new System.EventHandler(this.buttonStok10_Click);
            // 
            // buttonStok7
            // 
            this.buttonStok7.Location = new System.Drawing.Point(152, 1405);
            this.buttonStok7.Size = new System.Drawing.Size(140, 40);
            this.buttonStok7.Text = "Stok 7";
            this.buttonStok7.Name = "buttonStok7";
            this.buttonStok7.Click += new System.EventHandler(this.buttonStok7_Click);
            // 
            // buttonStok9
            // 
            this.buttonStok9.Location = new System.Drawing.Point(298, 1405);
            this.buttonStok9.Size = new System.Drawing.Size(140, 40);
            this.buttonStok9.Text = "Stok 9";
            this.buttonStok9.Name = "buttonStok9";
            this.buttonStok9.Click += new System.EventHandler(this.buttonStok9_Click);
            // 
            // buttonStok8
            // 
            this.buttonStok8.Location = new System.Drawing.Point(6, 1451);
            this.buttonStok8.Size = new System.Drawing.Size(140, 40);
            this.buttonStok8.Text = "Stok 8";
            this.buttonStok8.Name = "buttonStok8";
            this.buttonStok8.Click += new System.EventHandler(this.buttonStok8_Click);
            // 
            // buttonStok5
            // 
            this.buttonStok5.Location = new System.Drawing.Point(152, 1451);
            this.buttonStok5.Size = new System.Drawing.Size(140, 40);
            this.buttonStok5.Text = "Stok 5";
            this.buttonStok5.Name = "buttonStok5";
            this.buttonStok5.Click += new System.EventHandler(this.buttonStok5_Click);
            // 
            // buttonStok4
            // 
            this.buttonStok4.Location = new System.Drawing.Point(298, 1451);
            this.buttonStok4.Size = new System.Drawing.Size(140, 40);
            this.buttonStok4.Text = "Stok 4";
            this.buttonStok4.Name = "buttonStok4";
            this.buttonStok4.Click += new System.EventHandler(this.buttonStok4_Click);
            // 
            // txtIskonto
            // 
            this.txtIskonto.Location = new System.Drawing.Point(6, 1497);
            this.txtIskonto.Size = new System.Drawing.Size(300, 27);
            this.txtIskonto.Name = "txtIskonto";
            this.txtIskonto.Click += new System.EventHandler(this.txtIskonto_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(312, 1497);
            this.label29.Size = new System.Drawing.Size(140, 24);
            this.label29.Text = "label 29";
            this.label29.Name = "label29";
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(46, 174);
            this.txtKoliNo.Size = new System.Drawing.Size(61, 20);
            this.txtKoliNo.Text = "1";
            this.txtKoliNo.Name = "txtKoliNo";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 176);
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.Text = "Koli No:";
            this.label4.Name = "label4";
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(51, 53);
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(6, 55);
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            this.label12.Name = "label12";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 1530);
            this.label18.Size = new System.Drawing.Size(140, 24);
            this.label18.Text = "label 18";
            this.label18.Name = "label18";
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(156, 95);
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.Name = "txtBedenAdi";
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(156, 74);
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelKodu.Location = new System.Drawing.Point(45, 95);
            this.txtModelKodu.Size = new System.Drawing.Size(110, 23);
            this.txtModelKodu.Name = "txtModelKodu";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(1, 101);
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.Text = "Model";
            this.label6.Name = "label6";
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBedenKodu.Location = new System.Drawing.Point(45, 74);
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.Name = "txtBedenKodu";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(2, 79);
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.Text = "Beden";
            this.label5.Name = "label5";
            // 
            // lblAracTipi
            // 
            this.lblAracTipi.Location = new System.Drawing.Point(152, 1530);
            this.lblAracTipi.Size = new System.Drawing.Size(140, 24);
            this.lblAracTipi.Text = "Araç Tipi";
            this.lblAracTipi.Name = "lblAracTipi";
            // 
            // lblMarkaAdi
            // 
            this.lblMarkaAdi.Location = new System.Drawing.Point(298, 1530);
            this.lblMarkaAdi.Size = new System.Drawing.Size(140, 24);
            this.lblMarkaAdi.Text = "Marka Adı";
            this.lblMarkaAdi.Name = "lblMarkaAdi";
            // 
            // btnIskontoUygula
            // 
            this.btnIskontoUygula.Location = new System.Drawing.Point(6, 1560);
            this.btnIskontoUygula.Size = new System.Drawing.Size(140, 40);
            this.btnIskontoUygula.Text = "İskonto Uygula";
            this.btnIskontoUygula.Name = "btnIskontoUygula";
            this.btnIskontoUygula.Click += new System.EventHandler(this.btnIskontoUygula_Click);
            // 
            // txtAracModel
            // 
            this.txtAracModel.Location = new System.Drawing.Point(152, 1560);
            this.txtAracModel.Size = new System.Drawing.Size(300, 27);
            this.txtAracModel.Name = "txtAracModel";
            this.txtAracModel.TextChanged += new System.EventHandler(this.txtAracModel_TextChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 1606);
            this.label30.Size = new System.Drawing.Size(140, 24);
            this.label30.Text = "label 30";
            this.label30.Name = "label30";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "9";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "11";
            this.columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "12";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "13";
            this.columnHeader13.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "14";
            this.columnHeader14.Width = 100;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "15";
            this.columnHeader15.Width = 100;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "16";
            this.columnHeader16.Width = 100;
            // 
            // pictureBoxStokResim
            // 
            this.pictureBoxStokResim.Location = new System.Drawing.Point(152, 1606);
            this.pictureBoxStokResim.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxStokResim.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxStokResim.Name = "pictureBoxStokResim";
            // 
            // frmIrsaliyeETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmIrsaliyeETicaret";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İrsaliye";
            this.Load += new System.EventHandler(this.frmIrsaliyeETicaret_Load);
            this.Closed += new System.EventHandler(this.frmIrsaliyeETicaret_Closed);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
