namespace WS
{
    #region

    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using WS.WSOtomasyon;

    #endregion

    public partial class frmTerminalUretim : Form
    {
        #region DesignerGenerated Code

        public static int gelenTip = -1;

        public static int gelenCins = -1;

        public static int gelenEvrakTip = -1;

        public static int gelenNormalIade = -1;

        public static int gelenDisTicaretTuru = -1;

        public static string evrakTipi = "";

        public static string normalIade = "";

        public static string girisCikisTipi = "";

        public static string URETIMTIPI = "NORMAL";          // NORMAL YADA FIRE

        public int sto_detay_takip = 0;

        public int islemYapilanDepoNo = 0;

        public float cevrim = 1f;

        public bool stokBulundumu = false;

        public bool yeniEvrakmi = true;

        public int tip = 0;

        public int cins = 0;

        private string MiroliaTakipNoAna = "";

        private bool uniqueEtiketMi = false;

        private string uniqueEtiketBarkodu = "";

        private string kutuMiktari = "1";

        private string etiketDepoNo = "0";

        private string etiketAdresKodu = "";

        private string etiketAdrestekiMiktar = "0";

        private IContainer components = null;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private Panel panel1;

        private TabPage tabPage3;

        private DateTimePicker dtEvrakTarihi;

        private Label label2;

        private Panel panel2;

        private TextBox txtStokKodu;

        private PictureBox pictureBarkod;

        private TextBox txtBarkod;

        private TextBox txtStokAdi;

        private Label label5;

        private TextBox txtPartiKodu;

        private PictureBox pictureBox1;

        private intTextBox txtLotNo;

        private Label label6;

        private Label label8;

        private TextBox txtAdresKodu;

        private Label label9;

        private Label lblBirimAdi;

        private txtFloatTextBox txtMiktar;

        private Button btnEkle;

        private PictureBox pictureKlavye;

        private TabPage tabPage4;

        private Panel panel3;

        private ListView lvListeUstBilgi;

        private ColumnHeader columnHeaderID;

        private ColumnHeader columnHeaderStokKodu;

        private ColumnHeader columnHeaderSokAdi;

        private ColumnHeader columnHeaderMiktar;

        private ColumnHeader columnHeaderParti;

        private ColumnHeader columnHeaderLot;

        private PictureBox pictureKlavye2;

        private PictureBox pictureKapat;

        private ColumnHeader columnHeaderSatirNo;

        private txtFloatTextBox txtCevrim;

        private Label label12;

        private int secilenSatirID = 0;

        private int secilenSatirNo = 0;

        private PictureBox pictureSatirSil;

        private Label lblSatirSil;

        private Button btnCE;

        private Button btnArama;

        private TextBox txtStokAdiArama;

        private TextBox txtStokKoduArama;

        private Label label13;

        private ListView lvListeStokArama;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private string secilenStokKodu = "";

        private string secilenDetayTakip = "0";

        public string secilenPartiKodu = "";

        public string secilenLotNo = "";

        private Button btnDevam;

        private ListView lvPartiLot;

        private ColumnHeader chPartiKodu;

        private ColumnHeader chLotNo;

        private ColumnHeader columnHeader3;

        private ColumnHeader chSKT;

        private Button btnEtiketBasimEvragi;

        private Label lblIsEmriNo;

        private ColumnHeader columnHeaderIsEmriNo;

        public string OkutulanIsEmriNo = "";

        private Label lblDepoNo;

        private Label lblEvrakSira;

        private Label lblEvrakSeri;

        private WebService ws = new WebService();

        private Button btnFisNoIleri;

        private Button btnFisNoGeri;

        private Button btnYeniFis;

        private Label label1;

        private Label lblBulunanSira;

        private Label lblBulunanSeri;

        private CheckBox chkSil;

        private Label lblUretimFisiTipi;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTerminalUretim));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.lblUretimFisiTipi = new Label();
            this.label1 = new Label();
            this.lblEvrakSira = new Label();
            this.lblEvrakSeri = new Label();
            this.pictureKapat = new PictureBox();
            this.pictureKlavye2 = new PictureBox();
            this.dtEvrakTarihi = new DateTimePicker();
            this.label2 = new Label();
            this.btnFisNoIleri = new Button();
            this.btnFisNoGeri = new Button();
            this.btnYeniFis = new Button();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.chkSil = new CheckBox();
            this.lblBulunanSira = new Label();
            this.lblBulunanSeri = new Label();
            this.lblDepoNo = new Label();
            this.lblIsEmriNo = new Label();
            this.lblBirimAdi = new Label();
            this.pictureKlavye = new PictureBox();
            this.btnEkle = new Button();
            this.txtAdresKodu = new TextBox();
            this.label9 = new Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new Label();
            this.txtLotNo = new intTextBox();
            this.label6 = new Label();
            this.txtPartiKodu = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.txtStokAdi = new TextBox();
            this.label5 = new Label();
            this.txtStokKodu = new TextBox();
            this.pictureBarkod = new PictureBox();
            this.txtBarkod = new TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new Label();
            this.tabPage3 = new TabPage();
            this.panel3 = new Panel();
            this.pictureSatirSil = new PictureBox();
            this.lvListeUstBilgi = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderSokAdi = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderParti = new ColumnHeader();
            this.columnHeaderLot = new ColumnHeader();
            this.columnHeaderSatirNo = new ColumnHeader();
            this.columnHeaderIsEmriNo = new ColumnHeader();
            this.lblSatirSil = new Label();
            this.tabPage4 = new TabPage();
            this.btnEtiketBasimEvragi = new Button();
            this.btnCE = new Button();
            this.btnArama = new Button();
            this.txtStokAdiArama = new TextBox();
            this.txtStokKoduArama = new TextBox();
            this.label13 = new Label();
            this.lvListeStokArama = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btnDevam = new Button();
            this.lvPartiLot = new ListView();
            this.chPartiKodu = new ColumnHeader();
            this.chLotNo = new ColumnHeader();
            this.chSKT = new ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();

            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            // tabPage1
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(227, 243);
            this.tabPage1.Text = "Fiş";

            // panel1
            this.panel1.BackColor = Color.DarkGray;
            this.panel1.Controls.Add(this.lblUretimFisiTipi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblEvrakSira);
            this.panel1.Controls.Add(this.lblEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(227, 243);

            // lblUretimFisiTipi
            this.lblUretimFisiTipi.BackColor = Color.White;
            this.lblUretimFisiTipi.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblUretimFisiTipi.ForeColor = Color.Green;
            this.lblUretimFisiTipi.Location = new Point(4, 83);
            this.lblUretimFisiTipi.Name = "lblUretimFisiTipi";
            this.lblUretimFisiTipi.Size = new Size(220, 109);
            this.lblUretimFisiTipi.Text = "BU FİŞ NORMAL ÜRETİM FİŞİDİR.";
            this.lblUretimFisiTipi.TextAlign = ContentAlignment.TopCenter;

            // label1
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label1.Location = new Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 16);
            this.label1.Text = "Evrak Numarası";

            // lblEvrakSira
            this.lblEvrakSira.Location = new Point(57, 25);
            this.lblEvrakSira.Name = "lblEvrakSira";
            this.lblEvrakSira.Size = new Size(100, 20);
            this.lblEvrakSira.Text = "1";

            // lblEvrakSeri
            this.lblEvrakSeri.Location = new Point(4, 24);
            this.lblEvrakSeri.Name = "lblEvrakSeri";
            this.lblEvrakSeri.Size = new Size(56, 20);
            this.lblEvrakSeri.Text = "URT";

            // pictureKapat
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = (Image)(resources.GetObject("pictureKapat.Image"));
            this.pictureKapat.Location = new Point(192, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);

            // pictureKlavye2
            this.pictureKlavye2.Image = (Image)(resources.GetObject("pictureKlavye2.Image"));
            this.pictureKlavye2.Location = new Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new Size(28, 24);
            this.pictureKlavye2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);

            // dtEvrakTarihi
            this.dtEvrakTarihi.Format = DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new Point(58, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new Size(166, 24);
            this.dtEvrakTarihi.TabIndex = 40;

            // label2
            this.label2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label2.Location = new Point(4, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 20);
            this.label2.Text = "Tarih";

            // btnFisNoIleri
            this.btnFisNoIleri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnFisNoIleri.Location = new Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);

            // btnFisNoGeri
            this.btnFisNoGeri.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnFisNoGeri.Location = new Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);

            // btnYeniFis
            this.btnYeniFis.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnYeniFis.Location = new Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);

            // tabPage2
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(227, 243);
            this.tabPage2.Text = "İşlem";

            // panel2
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.chkSil);
            this.panel2.Controls.Add(this.lblBulunanSira);
            this.panel2.Controls.Add(this.lblBulunanSeri);
            this.panel2.Controls.Add(this.lblDepoNo);
            this.panel2.Controls.Add(this.lblIsEmriNo);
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
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(227, 243);

            // chkSil
            this.chkSil.Location = new Point(158, 147);
            this.chkSil.Name = "chkSil";
            this.chkSil.Size = new Size(63, 20);
            this.chkSil.TabIndex = 70;
            this.chkSil.Text = "Sil";
            this.chkSil.CheckStateChanged += new System.EventHandler(this.chkSil_CheckStateChanged);

            // lblBulunanSira
            this.lblBulunanSira.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lblBulunanSira.Location = new Point(164, 218);
            this.lblBulunanSira.Name = "lblBulunanSira";
            this.lblBulunanSira.Size = new Size(57, 15);
            this.lblBulunanSira.Text = "1235546";

            // lblBulunanSeri
            this.lblBulunanSeri.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lblBulunanSeri.Location = new Point(167, 197);
            this.lblBulunanSeri.Name = "lblBulunanSeri";
            this.lblBulunanSeri.Size = new Size(57, 20);
            this.lblBulunanSeri.Text = "URETIM";

            // lblDepoNo
            this.lblDepoNo.Font = new Font("Tahoma", 7F, FontStyle.Bold);
            this.lblDepoNo.Location = new Point(3, 221);
            this.lblDepoNo.Name = "lblDepoNo";
            this.lblDepoNo.Size = new Size(111, 20);
            this.lblDepoNo.Text = "Depo No : Seciniz";

            // lblIsEmriNo
            this.lblIsEmriNo.Font = new Font("Tahoma", 7F, FontStyle.Bold);
            this.lblIsEmriNo.Location = new Point(2, 200);
            this.lblIsEmriNo.Name = "lblIsEmriNo";
            this.lblIsEmriNo.Size = new Size(159, 20);
            this.lblIsEmriNo.Text = "İŞ EMRİ NO : 000000000000";

            // lblBirimAdi
            this.lblBirimAdi.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.lblBirimAdi.Location = new Point(161, 127);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new Size(63, 15);
            this.lblBirimAdi.Text = "AD";

            // pictureKlavye
            this.pictureKlavye.Image = (Image)(resources.GetObject("pictureKlavye.Image"));
            this.pictureKlavye.Location = new Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new Size(28, 24);
            this.pictureKlavye.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);

            // btnEkle
            this.btnEkle.Location = new Point(160, 172);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);

            // txtAdresKodu
            this.txtAdresKodu.BackColor = Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new Size(109, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);

            // label9
            this.label9.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label9.Location = new Point(2, 149);
            this.label9.Name = "label9";
            this.label9.Size = new Size(46, 15);
            this.label9.Text = "Adres";

            // txtMiktar
            this.txtMiktar.BackColor = Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new Point(46, 122);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);

            // label8
            this.label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label8.Location = new Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 15);
            this.label8.Text = "Miktar";

            // txtLotNo
            this.txtLotNo.BackColor = Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new Size(178, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);

            // label6
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label6.Location = new Point(3, 101);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 15);
            this.label6.Text = "Lot";

            // txtPartiKodu
            this.txtPartiKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtPartiKodu.Location = new Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new Size(178, 23);
            this.txtPartiKodu.TabIndex = 17;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);

            // pictureBox1
            this.pictureBox1.Image = (Image)(resources.GetObject("pictureBox1.Image"));
            this.pictureBox1.Location = new Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

            // txtStokAdi
            this.txtStokAdi.BackColor = Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new Size(221, 23);
            this.txtStokAdi.TabIndex = 14;

            // label5
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Location = new Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new Size(37, 15);
            this.label5.Text = "Parti";

            // txtStokKodu
            this.txtStokKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(192, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);

            // pictureBarkod
            this.pictureBarkod.Image = (Image)(resources.GetObject("pictureBarkod.Image"));
            this.pictureBarkod.Location = new Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new Size(28, 24);
            this.pictureBarkod.SizeMode = PictureBoxSizeMode.StretchImage;

            // txtBarkod
            this.txtBarkod.BackColor = Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(167, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);

            // txtCevrim
            this.txtCevrim.Location = new Point(46, 173);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = HorizontalAlignment.Right;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);

            // label12
            this.label12.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label12.Location = new Point(1, 175);
            this.label12.Name = "label12";
            this.label12.Size = new Size(45, 15);
            this.label12.Text = "Çevrim";

            // tabPage3
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(227, 243);
            this.tabPage3.Text = "Liste";

            // panel3
            this.panel3.BackColor = Color.Cornsilk;
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(228, 243);

            // pictureSatirSil
            this.pictureSatirSil.Image = (Image)(resources.GetObject("pictureSatirSil.Image"));
            this.pictureSatirSil.Location = new Point(3, -1);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new Size(28, 24);
            this.pictureSatirSil.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);

            // lvListeUstBilgi
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderIsEmriNo);
            this.lvListeUstBilgi.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new Point(0, 29);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new Size(225, 214);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);

            // columnHeaderID
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;

            // columnHeaderStokKodu
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;

            // columnHeaderSokAdi
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;

            // columnHeaderMiktar
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;

            // columnHeaderParti
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;

            // columnHeaderLot
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;

            // columnHeaderSatirNo
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;

            // columnHeaderIsEmriNo
            this.columnHeaderIsEmriNo.Text = "İş Emri No";
            this.columnHeaderIsEmriNo.Width = 60;

            // lblSatirSil
            this.lblSatirSil.BackColor = Color.Red;
            this.lblSatirSil.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblSatirSil.ForeColor = Color.White;
            this.lblSatirSil.Location = new Point(32, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;

            // tabPage4
            this.tabPage4.BackColor = Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvPartiLot);
            this.tabPage4.Location = new Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(227, 243);
            this.tabPage4.Text = "Arama";

            // btnEtiketBasimEvragi
            this.btnEtiketBasimEvragi.Location = new Point(131, 118);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);

            // btnCE
            this.btnCE.Location = new Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);

            // btnArama
            this.btnArama.Location = new Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);

            // txtStokAdiArama
            this.txtStokAdiArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtStokAdiArama.Location = new Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);

            // txtStokKoduArama
            this.txtStokKoduArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtStokKoduArama.Location = new Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);

            // label13
            this.label13.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.label13.Location = new Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(45, 17);
            this.label13.Text = "Kod/Adı :";

            // lvListeStokArama
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);

            // columnHeader1
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;

            // columnHeader2
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;

            // columnHeader3
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;

            // btnDevam
            this.btnDevam.Location = new Point(3, 118);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new Size(127, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);

            // lvPartiLot
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new Point(0, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = View.Details;
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);

            // chPartiKodu
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;

            // chLotNo
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;

            // chSKT
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;

            // frmTerminalUretim
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalUretim";
            this.Text = "ÜRETİM";
            this.Load += new System.EventHandler(this.frmTerminalUretim_Load);
            this.Closed += new System.EventHandler(this.frmTerminalUretim_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public frmTerminalUretim()
        {
            this.InitializeComponent();
        }
    }
}
