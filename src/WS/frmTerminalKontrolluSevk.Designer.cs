namespace WS
{
    public partial class frmTerminalKontrolluSevk : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;

        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.ColumnHeader columnHeaderRECno;
        public System.Windows.Forms.Label lblDepoAciklamasi;
        private System.Windows.Forms.Label lblKalan;
        private System.Windows.Forms.Button btnAdresYerlesimGoster;
        private System.Windows.Forms.Label label4;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.ComboBox cmbDovizTipi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.TextBox txtPartiLottanCagir;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnPartiLotCagirTemizle;
        private System.Windows.Forms.Button btnDinamikDepodaGoster;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderSKTAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresAdresSevkiyat;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdresSevkiyat;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.TextBox txtUreticiKodu;
        private System.Windows.Forms.Button btnAciklamalar;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnYazdirEtiket;
        private System.Windows.Forms.ComboBox cmbEtiketTipi2;
        private System.Windows.Forms.ComboBox cmbYazicilar2;
        private System.Windows.Forms.Button btnDepolarArasiNakliyeOlustur;
        private System.Windows.Forms.DateTimePicker dtpSKT;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtpEvraginKayitTarihi;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ListView lvListeUstBilgiAdresYerlesim;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button btnSatirDetay;
        private System.Windows.Forms.ComboBox cmbHedefDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderaDRES;
        private System.Windows.Forms.ColumnHeader columnHeaderBarkodTek;
        private System.Windows.Forms.Button btnYuklemeDetay;
        private System.Windows.Forms.Label label18;
        private intTextBox txtSevkiyatEtiketiSayisi;
        private System.Windows.Forms.Label label19;
        private intTextBox txtEtiketMiktari;
        private System.Windows.Forms.ColumnHeader columnHeader16BarkodTek;
        private System.Windows.Forms.Label lblToplamMiktar;
        private System.Windows.Forms.Label lblToplamMiktarSHA;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtEvrakSira = new WS.intTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtLotNo = new WS.intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.lvPartiLot = new System.Windows.Forms.ListView();
            this.chPartiKodu = new System.Windows.Forms.ColumnHeader();
            this.chLotNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.chSKT = new System.Windows.Forms.ColumnHeader();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.columnHeaderRECno = new System.Windows.Forms.ColumnHeader();
            this.lblDepoAciklamasi = new System.Windows.Forms.Label();
            this.lblKalan = new System.Windows.Forms.Label();
            this.btnAdresYerlesimGoster = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKoliNo = new WS.intTextBox();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSevkEtiketiBas = new System.Windows.Forms.Button();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.txtPartiLottanCagir = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnPartiLotCagirTemizle = new System.Windows.Forms.Button();
            this.btnDinamikDepodaGoster = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdresSevkiyat = new System.Windows.Forms.ColumnHeader();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtUreticiKodu = new System.Windows.Forms.TextBox();
            this.btnAciklamalar = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnYazdirEtiket = new System.Windows.Forms.Button();
            this.cmbEtiketTipi2 = new System.Windows.Forms.ComboBox();
            this.cmbYazicilar2 = new System.Windows.Forms.ComboBox();
            this.btnDepolarArasiNakliyeOlustur = new System.Windows.Forms.Button();
            this.dtpSKT = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpEvraginKayitTarihi = new System.Windows.Forms.DateTimePicker();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.lvListeUstBilgiAdresYerlesim = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.btnSatirDetay = new System.Windows.Forms.Button();
            this.cmbHedefDepo = new System.Windows.Forms.ComboBox();
            this.columnHeaderaDRES = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBarkodTek = new System.Windows.Forms.ColumnHeader();
            this.btnYuklemeDetay = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSevkiyatEtiketiSayisi = new WS.intTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEtiketMiktari = new WS.intTextBox();
            this.columnHeader16BarkodTek = new System.Windows.Forms.ColumnHeader();
            this.lblToplamMiktar = new System.Windows.Forms.Label();
            this.lblToplamMiktarSHA = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.cmbDovizTipi);
            this.tabPage1.Text = "Fiş";
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.btnDinamikDepodaGoster);
            this.tabPage2.Controls.Add(this.txtUreticiKodu);
            this.tabPage2.Controls.Add(this.btnAciklamalar);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.btnDepolarArasiNakliyeOlustur);
            this.tabPage2.Controls.Add(this.dtpSKT);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.dtpEvraginKayitTarihi);
            this.tabPage2.Controls.Add(this.lvListeUstBilgiAdresYerlesim);
            this.tabPage2.Controls.Add(this.btnSatirDetay);
            this.tabPage2.Controls.Add(this.cmbHedefDepo);
            this.tabPage2.Controls.Add(this.btnYuklemeDetay);
            this.tabPage2.Controls.Add(this.lblToplamMiktar);
            this.tabPage2.Controls.Add(this.lblToplamMiktarSHA);
            this.tabPage2.Text = "İşlem";
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnSevkEtiketiBas);
            this.panel1.Controls.Add(this.lblDepoAciklamasi);
            this.panel1.Controls.Add(this.lblUnvan);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Text = "Liste";
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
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
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 50);
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPartiLotCagirTemizle);
            this.panel2.Controls.Add(this.txtPartiLottanCagir);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblKalan);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtLotNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPartiKodu);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(227, 243);
            this.panel2.Name = "panel2";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.Size = new System.Drawing.Size(189, 23);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBarkod.Name = "pictureBarkod";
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
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.Name = "txtStokAdi";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Parti";
            this.label5.Name = "label5";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.Size = new System.Drawing.Size(178, 23);
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Size = new System.Drawing.Size(109, 23);
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 101);
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "Lot";
            this.label6.Name = "label6";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 126);
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            this.label8.Name = "label8";
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 148);
            this.txtAdresKodu.Size = new System.Drawing.Size(64, 23);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 150);
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            this.label9.Name = "label9";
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
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(161, 196);
            this.btnEkle.Size = new System.Drawing.Size(63, 21);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnDinamikDepo);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvPartiLot);
            this.tabPage4.Text = "Arama";
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAdresYerlesimGoster);
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(228, 243);
            this.panel3.Name = "panel3";
            // 
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderStokKodu,
            this.columnHeaderSokAdi,
            this.columnHeaderMiktar,
            this.columnHeaderParti,
            this.columnHeaderLot,
            this.columnHeaderSatirNo});
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(3, 32);
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 208);
            this.lvListeUstBilgiEvrak.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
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
            // pictureKlavye2
            // 
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Name = "pictureKlavye2";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Location = new System.Drawing.Point(194, 208);
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(46, 197);
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(2, 200);
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Name = "label12";
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Location = new System.Drawing.Point(23, 145);
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(44, 172);
            this.lblSatirSil.Size = new System.Drawing.Size(117, 24);
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.Text = "C";
            this.btnCE.Name = "btnCE";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.Text = "?";
            this.btnArama.Name = "btnArama";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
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
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 120);
            this.btnDevam.Size = new System.Drawing.Size(100, 20);
            this.btnDevam.Text = "Seç ve Devam";
            this.btnDevam.Visible = false;
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
            this.lvPartiLot.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPartiKodu,
            this.chLotNo,
            this.columnHeader3,
            this.chSKT});
            this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new System.Drawing.Point(4, 141);
            this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
            this.lvPartiLot.View = System.Windows.Forms.View.Details;
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // chSKT
            // 
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(171, 120);
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(50, 20);
            this.btnEtiketBasimEvragi.Text = "Etiket";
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
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
            this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
            this.tabPage5.Text = "Kontrol";
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            // 
            // lvListeUstBilgiKontrol
            // 
            this.lvListeUstBilgiKontrol.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44,
            this.columnHeader5,
            this.columnHeaderStokAdi,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeaderRECno,
            this.columnHeaderGuid});
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(2, 29);
            this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(229, 213);
            this.lvListeUstBilgiKontrol.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
            this.lvListeUstBilgiKontrol.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgiKontrol_SelectedIndexChanged);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "ID";
            this.columnHeader44.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "StokKodu";
            this.columnHeader5.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Miktar";
            this.columnHeader6.Width = 39;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SatirNo";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(109, 120);
            this.btnDinamikDepo.Size = new System.Drawing.Size(58, 20);
            this.btnDinamikDepo.Text = "Adres";
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.ForeColor = System.Drawing.Color.Gold;
            this.lblUnvan.Location = new System.Drawing.Point(1, 89);
            this.lblUnvan.Size = new System.Drawing.Size(221, 35);
            this.lblUnvan.Text = "Ünvan :";
            this.lblUnvan.Name = "lblUnvan";
            // 
            // columnHeaderRECno
            // 
            this.columnHeaderRECno.Text = "sip_RECno";
            this.columnHeaderRECno.Width = 60;
            // 
            // lblDepoAciklamasi
            // 
            this.lblDepoAciklamasi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblDepoAciklamasi.ForeColor = System.Drawing.Color.Navy;
            this.lblDepoAciklamasi.Location = new System.Drawing.Point(2, 74);
            this.lblDepoAciklamasi.Size = new System.Drawing.Size(219, 16);
            this.lblDepoAciklamasi.Text = "Kaynak Depo";
            this.lblDepoAciklamasi.Name = "lblDepoAciklamasi";
            // 
            // lblKalan
            // 
            this.lblKalan.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKalan.ForeColor = System.Drawing.Color.Red;
            this.lblKalan.Location = new System.Drawing.Point(116, 174);
            this.lblKalan.Size = new System.Drawing.Size(108, 20);
            this.lblKalan.Text = "Kalan :0";
            this.lblKalan.Name = "lblKalan";
            // 
            // btnAdresYerlesimGoster
            // 
            this.btnAdresYerlesimGoster.Location = new System.Drawing.Point(3, 3);
            this.btnAdresYerlesimGoster.Size = new System.Drawing.Size(223, 24);
            this.btnAdresYerlesimGoster.Text = "Satır Detay";
            this.btnAdresYerlesimGoster.Name = "btnAdresYerlesimGoster";
            this.btnAdresYerlesimGoster.Click += new System.EventHandler(this.btnAdresYerlesimGoster_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 175);
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.Text = "Koli No:";
            this.label4.Name = "label4";
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(46, 173);
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.Text = "1";
            this.txtKoliNo.Name = "txtKoliNo";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 187);
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.SelectedIndexChanged += new System.EventHandler(this.cmbYazicilar_SelectedIndexChanged);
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
            this.cmbEtiketTipi.Location = new System.Drawing.Point(46, 152);
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.SelectedIndexChanged += new System.EventHandler(this.cmbEtiketTipi_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 153);
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            this.label7.Name = "label7";
            // 
            // btnSevkEtiketiBas
            // 
            this.btnSevkEtiketiBas.Location = new System.Drawing.Point(2, 208);
            this.btnSevkEtiketiBas.Size = new System.Drawing.Size(193, 32);
            this.btnSevkEtiketiBas.Text = "Sevkiyat Etiketi Bas";
            this.btnSevkEtiketiBas.Name = "btnSevkEtiketiBas";
            this.btnSevkEtiketiBas.Click += new System.EventHandler(this.btnSevkEtiketiBas_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(116, 148);
            this.cmbBirim.Size = new System.Drawing.Size(108, 21);
            this.cmbBirim.Name = "cmbBirim";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 128);
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            this.lblBirimAdi.Name = "lblBirimAdi";
            // 
            // cmbDovizTipi
            // 
            this.cmbDovizTipi.Items.Add("SEÇİNİZ");
            this.cmbDovizTipi.Items.Add("TL");
            this.cmbDovizTipi.Items.Add("USD");
            this.cmbDovizTipi.Items.Add("EUR");
            this.cmbDovizTipi.Location = new System.Drawing.Point(6, 249);
            this.cmbDovizTipi.Size = new System.Drawing.Size(300, 27);
            this.cmbDovizTipi.Name = "cmbDovizTipi";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 129);
            this.label3.Size = new System.Drawing.Size(106, 15);
            this.label3.Text = "İşlem Doviz Tipi :";
            this.label3.Name = "label3";
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // txtPartiLottanCagir
            // 
            this.txtPartiLottanCagir.BackColor = System.Drawing.Color.Gold;
            this.txtPartiLottanCagir.Location = new System.Drawing.Point(46, 218);
            this.txtPartiLottanCagir.Size = new System.Drawing.Size(147, 23);
            this.txtPartiLottanCagir.Name = "txtPartiLottanCagir";
            this.txtPartiLottanCagir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiLottanCagir_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(6, 8);
            this.label11.Size = new System.Drawing.Size(81, 21);
            this.label11.Text = "S.Kodu:";
            this.label11.Name = "label11";
            // 
            // btnPartiLotCagirTemizle
            // 
            this.btnPartiLotCagirTemizle.Location = new System.Drawing.Point(194, 219);
            this.btnPartiLotCagirTemizle.Size = new System.Drawing.Size(28, 23);
            this.btnPartiLotCagirTemizle.Text = "C";
            this.btnPartiLotCagirTemizle.Name = "btnPartiLotCagirTemizle";
            this.btnPartiLotCagirTemizle.Click += new System.EventHandler(this.btnPartiLotCagirTemizle_Click);
            // 
            // btnDinamikDepodaGoster
            // 
            this.btnDinamikDepodaGoster.Location = new System.Drawing.Point(6, 249);
            this.btnDinamikDepodaGoster.Size = new System.Drawing.Size(140, 40);
            this.btnDinamikDepodaGoster.Text = "Dinamik Depoda Goster";
            this.btnDinamikDepodaGoster.Name = "btnDinamikDepodaGoster";
            this.btnDinamikDepodaGoster.Click += new System.EventHandler(this.btnDinamikDepodaGoster_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage6.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage6.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.lvListeAdres);
            this.tabPage6.Text = "Adres";
            this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Size = new System.Drawing.Size(227, 243);
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Name = "tabPage6";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 4);
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click_1);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 29);
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 30);
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            this.label14.Name = "label14";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPartiKoduAdresSevkiyat,
            this.columnHeaderLotNoAdresSevkiyat,
            this.columnHeaderSKTAdresSevkiyat,
            this.columnHeaderAdresAdresSevkiyat,
            this.columnHeaderMiktarAdresSevkiyat});
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 80);
            this.lvListeAdres.Size = new System.Drawing.Size(221, 160);
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderPartiKoduAdresSevkiyat
            // 
            this.columnHeaderPartiKoduAdresSevkiyat.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdresSevkiyat.Width = 83;
            // 
            // columnHeaderLotNoAdresSevkiyat
            // 
            this.columnHeaderLotNoAdresSevkiyat.Text = "Lot No";
            this.columnHeaderLotNoAdresSevkiyat.Width = 53;
            // 
            // columnHeaderSKTAdresSevkiyat
            // 
            this.columnHeaderSKTAdresSevkiyat.Text = "SKT";
            this.columnHeaderSKTAdresSevkiyat.Width = 69;
            // 
            // columnHeaderAdresAdresSevkiyat
            // 
            this.columnHeaderAdresAdresSevkiyat.Text = "Adres";
            this.columnHeaderAdresAdresSevkiyat.Width = 60;
            // 
            // columnHeaderMiktarAdresSevkiyat
            // 
            this.columnHeaderMiktarAdresSevkiyat.Text = "Miktar";
            this.columnHeaderMiktarAdresSevkiyat.Width = 60;
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 5);
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(3, 220);
            this.label15.Size = new System.Drawing.Size(45, 20);
            this.label15.Text = "P/L ?";
            this.label15.Name = "label15";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(6, 4);
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 20);
            this.btnDinamikDepodaGosterKontrol.Text = "Dinamik Depoda Göster";
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(4, 54);
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click);
            // 
            // txtUreticiKodu
            // 
            this.txtUreticiKodu.Location = new System.Drawing.Point(152, 249);
            this.txtUreticiKodu.Size = new System.Drawing.Size(300, 27);
            this.txtUreticiKodu.Name = "txtUreticiKodu";
            // 
            // btnAciklamalar
            // 
            this.btnAciklamalar.Location = new System.Drawing.Point(6, 295);
            this.btnAciklamalar.Size = new System.Drawing.Size(140, 40);
            this.btnAciklamalar.Text = "Açıklamalar";
            this.btnAciklamalar.Name = "btnAciklamalar";
            this.btnAciklamalar.Click += new System.EventHandler(this.btnAciklamalar_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(152, 295);
            this.label16.Size = new System.Drawing.Size(140, 24);
            this.label16.Text = "label 16";
            this.label16.Name = "label16";
            // 
            // btnYazdirEtiket
            // 
            this.btnYazdirEtiket.Location = new System.Drawing.Point(6, 6);
            this.btnYazdirEtiket.Size = new System.Drawing.Size(140, 40);
            this.btnYazdirEtiket.Text = "Yazdır Etiket";
            this.btnYazdirEtiket.Name = "btnYazdirEtiket";
            this.btnYazdirEtiket.Click += new System.EventHandler(this.btnYazdirEtiket_Click);
            // 
            // cmbEtiketTipi2
            // 
            this.cmbEtiketTipi2.Location = new System.Drawing.Point(152, 6);
            this.cmbEtiketTipi2.Size = new System.Drawing.Size(300, 27);
            this.cmbEtiketTipi2.Name = "cmbEtiketTipi2";
            // 
            // cmbYazicilar2
            // 
            this.cmbYazicilar2.Location = new System.Drawing.Point(6, 52);
            this.cmbYazicilar2.Size = new System.Drawing.Size(300, 27);
            this.cmbYazicilar2.Name = "cmbYazicilar2";
            // 
            // btnDepolarArasiNakliyeOlustur
            // 
            this.btnDepolarArasiNakliyeOlustur.Location = new System.Drawing.Point(298, 295);
            this.btnDepolarArasiNakliyeOlustur.Size = new System.Drawing.Size(140, 40);
            this.btnDepolarArasiNakliyeOlustur.Text = "Depolar Arası Nakliye Oluştur";
            this.btnDepolarArasiNakliyeOlustur.Name = "btnDepolarArasiNakliyeOlustur";
            this.btnDepolarArasiNakliyeOlustur.Click += new System.EventHandler(this.btnDepolarArasiNakliyeOlustur_Click);
            // 
            // dtpSKT
            // 
            this.dtpSKT.Location = new System.Drawing.Point(6, 341);
            this.dtpSKT.Size = new System.Drawing.Size(200, 27);
            this.dtpSKT.Name = "dtpSKT";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(212, 341);
            this.label17.Size = new System.Drawing.Size(140, 24);
            this.label17.Text = "label 17";
            this.label17.Name = "label17";
            // 
            // dtpEvraginKayitTarihi
            // 
            this.dtpEvraginKayitTarihi.Location = new System.Drawing.Point(6, 374);
            this.dtpEvraginKayitTarihi.Size = new System.Drawing.Size(200, 27);
            this.dtpEvraginKayitTarihi.Name = "dtpEvraginKayitTarihi";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.btnYazdirEtiket);
            this.tabPage7.Controls.Add(this.cmbEtiketTipi2);
            this.tabPage7.Controls.Add(this.cmbYazicilar2);
            this.tabPage7.Controls.Add(this.label18);
            this.tabPage7.Controls.Add(this.txtSevkiyatEtiketiSayisi);
            this.tabPage7.Controls.Add(this.label19);
            this.tabPage7.Controls.Add(this.txtEtiketMiktari);
            this.tabPage7.Text = "Etiket";
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Name = "tabPage7";
            // 
            // lvListeUstBilgiAdresYerlesim
            // 
            this.lvListeUstBilgiAdresYerlesim.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader8,
            this.columnHeaderaDRES,
            this.columnHeaderBarkodTek,
            this.columnHeader16BarkodTek});
            this.lvListeUstBilgiAdresYerlesim.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiAdresYerlesim.FullRowSelect = true;
            this.lvListeUstBilgiAdresYerlesim.Location = new System.Drawing.Point(6, 407);
            this.lvListeUstBilgiAdresYerlesim.Size = new System.Drawing.Size(458, 220);
            this.lvListeUstBilgiAdresYerlesim.Name = "lvListeUstBilgiAdresYerlesim";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "9";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "10";
            this.columnHeader10.Width = 100;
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
            // columnHeader8
            // 
            this.columnHeader8.Text = "8";
            this.columnHeader8.Width = 100;
            // 
            // btnSatirDetay
            // 
            this.btnSatirDetay.Location = new System.Drawing.Point(6, 633);
            this.btnSatirDetay.Size = new System.Drawing.Size(140, 40);
            this.btnSatirDetay.Text = "Satır Detay";
            this.btnSatirDetay.Name = "btnSatirDetay";
            this.btnSatirDetay.Click += new System.EventHandler(this.btnSatirDetay_Click);
            // 
            // cmbHedefDepo
            // 
            this.cmbHedefDepo.Location = new System.Drawing.Point(152, 633);
            this.cmbHedefDepo.Size = new System.Drawing.Size(300, 27);
            this.cmbHedefDepo.Name = "cmbHedefDepo";
            // 
            // columnHeaderaDRES
            // 
            this.columnHeaderaDRES.Text = "a D R E S";
            this.columnHeaderaDRES.Width = 100;
            // 
            // columnHeaderBarkodTek
            // 
            this.columnHeaderBarkodTek.Text = "Barkod Tek";
            this.columnHeaderBarkodTek.Width = 100;
            // 
            // btnYuklemeDetay
            // 
            this.btnYuklemeDetay.Location = new System.Drawing.Point(6, 679);
            this.btnYuklemeDetay.Size = new System.Drawing.Size(140, 40);
            this.btnYuklemeDetay.Text = "Yükleme Detay";
            this.btnYuklemeDetay.Name = "btnYuklemeDetay";
            this.btnYuklemeDetay.Click += new System.EventHandler(this.btnYuklemeDetay_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(312, 52);
            this.label18.Size = new System.Drawing.Size(140, 24);
            this.label18.Text = "label 18";
            this.label18.Name = "label18";
            // 
            // txtSevkiyatEtiketiSayisi
            // 
            this.txtSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(6, 85);
            this.txtSevkiyatEtiketiSayisi.Size = new System.Drawing.Size(300, 27);
            this.txtSevkiyatEtiketiSayisi.Name = "txtSevkiyatEtiketiSayisi";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(312, 85);
            this.label19.Size = new System.Drawing.Size(140, 24);
            this.label19.Text = "label 19";
            this.label19.Name = "label19";
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Location = new System.Drawing.Point(6, 118);
            this.txtEtiketMiktari.Size = new System.Drawing.Size(300, 27);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            // 
            // columnHeader16BarkodTek
            // 
            this.columnHeader16BarkodTek.Text = "16 Barkod Tek";
            this.columnHeader16BarkodTek.Width = 100;
            // 
            // lblToplamMiktar
            // 
            this.lblToplamMiktar.Location = new System.Drawing.Point(152, 679);
            this.lblToplamMiktar.Size = new System.Drawing.Size(140, 24);
            this.lblToplamMiktar.Text = "Toplam Miktar";
            this.lblToplamMiktar.Name = "lblToplamMiktar";
            // 
            // lblToplamMiktarSHA
            // 
            this.lblToplamMiktarSHA.Location = new System.Drawing.Point(298, 679);
            this.lblToplamMiktarSHA.Size = new System.Drawing.Size(140, 24);
            this.lblToplamMiktarSHA.Text = "Toplam Miktar S H A";
            this.lblToplamMiktarSHA.Name = "lblToplamMiktarSHA";
            // 
            // frmTerminalKontrolluSevk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSevk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontrollü Sevk";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSevk_Load);
            this.Closed += new System.EventHandler(this.frmTerminalKontrolluSevk_Closed);
            this.tabPage7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private InputPanel inputPanel1 = new InputPanel(); // ekran klavyesi
    }
}
