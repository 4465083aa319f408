namespace WS
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WS.WSOtomasyon;

    public partial class frmTerminalStokVirman : Form
    {
        private Button btnAnaStokgaGec;
        private Button btnAramaYap1;
        private Button btnArama;
        private Button btnCE;
        private Button btnDevam;
        private Button btnEkle;
        private Button btnEtiketBasimEvragi;
        private Button btnFisNoGeri;
        private Button btnFisNoIleri;
        private Button btnMiktarDegistir;
        private Button btnVirmanlanacakStok;
        private Button btnYeniFis;
        private Button button1;
        private CheckBox chkVirmanSecimi;
        private ColumnHeader chLotNo;
        private ColumnHeader chPartiKodu;
        private ColumnHeader chSKT;
        private ComboBox cmbDepo;
        /// <summary>
        /// Title shown instead of the designer caption when Load finds it non-empty; being static,
        /// it keeps its value across form instances.
        /// </summary>
        public static string baslikYazisi = "";
        private IContainer components = null;
        /// <summary>
        /// Unit conversion factor of the first item, read from txtCevrim after a stock lookup and
        /// put back to 1 by EvrakBaslangicDegerleri and by the semicolon label forms.
        /// </summary>
        public float cevrim = 1f;
        /// <summary>
        /// Same factor for the item on the Virman Stok tab, set by StokBilgileriniYukle2.
        /// </summary>
        public float cevrim2 = 1f;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeaderGuid;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderLot;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderPLMIKTAR;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderSatirNo;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderStokKodu;
        /// <summary>
        /// Movement kind copied from gelenCins on load and passed to the detail and lock helpers
        /// and to the line number and save requests.
        /// </summary>
        public int cins = 0;
        private DateTimePicker dtEvrakTarihi;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblBirimAdi;
        private Label lblBirimAdi2;
        private Label lblSatirSil;
        private ListView lvListeStokArama;
        private ListView lvListeUstBilgi;
        private ListView lvPartiLot;
        /// <summary>
        /// Tracking GUID created once in Load while still empty; every line pair and address record
        /// saved by this form instance carries the same value, while each pair also gets its own
        /// GUID.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private PictureBox pictureBarkod;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBoxYeniStok;
        private PictureBox pictureKapat;
        private PictureBox pictureKlavye;
        private PictureBox pictureKlavye2;
        private PictureBox pictureSatirSil;
        /// <summary>
        /// sth_Guid of the line picked on the Liste tab; it is the key for the quantity update and
        /// the delete, and while it is empty btnMiktarDegistir_Click does nothing.
        /// </summary>
        public string secilenGuid = "";
        /// <summary>
        /// Lot number picked in lvPartiLot; btnDevam_Click copies it into the lot box for mode 2
        /// items and then clears it.
        /// </summary>
        public string secilenLotNo = "";
        /// <summary>
        /// Quantity column of the picked Liste row, shown in txtYeniMiktar as the starting value.
        /// </summary>
        private string secilenMiktar = "0";
        public string secilenPartiKodu = "";
        /// <summary>
        /// Detail-tracking mode of the first item as read from sto_detay_takip: 0 means no batch
        /// fields, 1 a batch code, 2 a batch code plus lot number checked against a batch-lot card,
        /// 3 serial numbers read in frmTerminalSeriTopluGirisi. Ekle branches on it for validation,
        /// stock checks and address records.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Same mode for the Virman Stok item; Ekle uses it to validate the second side's batch,
        /// lot and serial reads.
        /// </summary>
        public int sto_detay_takip2 = 0;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TextBox txtAdresKodu;
        private TextBox txtBarkod;
        private TextBox txtBarkod2;
        private txtFloatTextBox txtCevrim;
        private txtFloatTextBox txtCevrim2;
        private TextBox txtEvrakSeri;
        private intTextBox txtEvrakSira;
        private intTextBox txtKoliNo;
        private intTextBox txtKoliNo2;
        private intTextBox txtLotNo;
        private intTextBox txtLotNo2;
        private txtFloatTextBox txtMiktar;
        private txtFloatTextBox txtMiktar2;
        private TextBox txtPartiKodu;
        private TextBox txtPartiKodu2;
        private TextBox txtStokAdi;
        private TextBox txtStokAdi2;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKodu;
        private TextBox txtStokKodu2;
        private TextBox txtStokKoduArama;
        private txtFloatTextBox txtYeniMiktar;
        /// <summary>
        /// True when the barcode lookup row has UNIQUEETIKET equal to "1"; it enables the label
        /// quantity limit, the box-split question and the label quantity update in Ekle.
        /// </summary>
        private bool uniqueEtiketMi = false;
        private bool uniqueEtiketMi2 = false;
        private string uniqueEtiketBarkodu = "";
        /// <summary>
        /// Quantity on the unique label as text; Ekle parses it with a dot separator and asks
        /// before saving less than this amount, e.g. a box of 10 with 4 moved.
        /// </summary>
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        private string uniqueEtiketBarkodu2 = "";
        private string kutuMiktari2 = "1";
        private string etiketDepoNo2 = "0";
        private string etiketAdresKodu2 = "";
        private string etiketAdrestekiMiktar2 = "0";
        /// <summary>
        /// Web service proxy used for every server read and write; Load sets its Url from the login
        /// form before the first proxy call.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// RECno column of the picked Liste row; "0" means nothing is picked and keeps the delete
        /// controls hidden.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// Row number column of the picked Liste row, parsed as an int to find the matching
        /// MBTADRESYERLESIM record by SIRANO.
        /// </summary>
        private string secilenSatirNo = "0";
        /// <summary>
        /// Stock code picked in the search list; btnDevam_Click acts only when it is non-empty and
        /// clears it afterwards.
        /// </summary>
        private string secilenStokKodu = "";
        /// <summary>
        /// Detail-tracking value of the picked search row as text, deciding which batch and lot
        /// fields btnDevam_Click fills.
        /// </summary>
        private string secilenDetayTakip = "0";
        /// <summary>
        /// Set by a successful lookup of the first item; Ekle refuses to save and turns the barcode
        /// box red while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Same flag for the Virman Stok item, checked right after stokBulundumu.
        /// </summary>
        public bool stokBulundumu2 = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        /// <summary>
        /// Depot number parsed from the part of the depot combo text before the first semicolon; it
        /// scopes stock quantities, address checks, prices, label lookups and the saved lines.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Document type inputs read in Load and in the queries that build series, numbers, saves
        /// and lock checks; the form itself writes none of them except the reset of gelenTip and
        /// gelenCins on close.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Document type text stored in address placement records and used to find them again when
        /// a Liste line is updated or deleted.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        /// <summary>
        /// When "C", Ekle checks label, depot and batch-lot quantities and expiry before saving;
        /// the value is also handed to the serial entry form and written on serial address records.
        /// </summary>
        public static string girisCikisTipi = "";


        public frmTerminalStokVirman()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls. The tab control receives its pages in the order tabPage1,
        /// tabPage2, tabPage5, tabPage3, tabPage4, so SelectedIndex 0 is Fiş, 1 İşlem, 2 Virman
        /// Stok, 3 Liste and 4 Arama; every numeric tab switch in the handlers relies on this
        /// order. Several controls start hidden; the row delete picture and label and btnDevam are
        /// shown later by the list selection handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTerminalStokVirman));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.txtEvrakSeri = new TextBox();
            this.pictureKapat = new PictureBox();
            this.pictureKlavye2 = new PictureBox();
            this.label3 = new Label();
            this.cmbDepo = new ComboBox();
            this.dtEvrakTarihi = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnFisNoIleri = new Button();
            this.btnFisNoGeri = new Button();
            this.btnYeniFis = new Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.btnAramaYap1 = new Button();
            this.btnVirmanlanacakStok = new Button();
            this.txtKoliNo = new intTextBox();
            this.pictureBoxYeniStok = new PictureBox();
            this.lblBirimAdi = new Label();
            this.pictureKlavye = new PictureBox();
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
            this.label7 = new Label();
            this.tabPage5 = new TabPage();
            this.button1 = new Button();
            this.btnAnaStokgaGec = new Button();
            this.txtKoliNo2 = new intTextBox();
            this.label15 = new Label();
            this.lblBirimAdi2 = new Label();
            this.txtCevrim2 = new txtFloatTextBox();
            this.label16 = new Label();
            this.pictureBox2 = new PictureBox();
            this.txtMiktar2 = new txtFloatTextBox();
            this.txtLotNo2 = new intTextBox();
            this.label11 = new Label();
            this.txtPartiKodu2 = new TextBox();
            this.pictureBox3 = new PictureBox();
            this.txtStokAdi2 = new TextBox();
            this.label14 = new Label();
            this.txtStokKodu2 = new TextBox();
            this.pictureBox4 = new PictureBox();
            this.txtBarkod2 = new TextBox();
            this.btnEkle = new Button();
            this.label10 = new Label();
            this.tabPage3 = new TabPage();
            this.panel3 = new Panel();
            this.lvListeUstBilgi = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderSokAdi = new ColumnHeader();
            this.columnHeaderMiktar = new ColumnHeader();
            this.columnHeaderParti = new ColumnHeader();
            this.columnHeaderLot = new ColumnHeader();
            this.columnHeaderSatirNo = new ColumnHeader();
            this.columnHeaderGuid = new ColumnHeader();
            this.btnMiktarDegistir = new Button();
            this.txtYeniMiktar = new txtFloatTextBox();
            this.label4 = new Label();
            this.pictureSatirSil = new PictureBox();
            this.lblSatirSil = new Label();
            this.tabPage4 = new TabPage();
            this.chkVirmanSecimi = new CheckBox();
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
            this.columnHeaderPLMIKTAR = new ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            base.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // tabPage1
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // panel1
            this.panel1.BackColor = Color.DarkGray;
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(227, 243);
            // txtEvrakSeri
            this.txtEvrakSeri.BackColor = Color.White;
            this.txtEvrakSeri.Location = new Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new EventHandler(this.txtEvrakSeri_LostFocus);
            // pictureKapat
            this.pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            this.pictureKapat.Location = new Point(192, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click);
            // pictureKlavye2
            this.pictureKlavye2.Image = (Image)resources.GetObject("pictureKlavye2.Image");
            this.pictureKlavye2.Location = new Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new Size(28, 24);
            this.pictureKlavye2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new EventHandler(this.pictureKlavye_Click);
            // label3
            this.label3.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.label3.Location = new Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 20);
            this.label3.Text = "Depo";
            // cmbDepo
            this.cmbDepo.BackColor = Color.White;
            this.cmbDepo.Location = new Point(3, 101);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(221, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new EventHandler(this.cmbDepo_SelectedIndexChanged);
            // dtEvrakTarihi
            this.dtEvrakTarihi.Format = DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new Size(168, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // label2
            this.label2.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.label2.Location = new Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 20);
            this.label2.Text = "Tarih";
            // label1
            this.label1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.label1.Location = new Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // btnFisNoIleri
            this.btnFisNoIleri.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnFisNoIleri.Location = new Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new EventHandler(this.btnFisNoIleri_Click);
            // btnFisNoGeri
            this.btnFisNoGeri.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnFisNoGeri.Location = new Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new EventHandler(this.btnFisNoGeri_Click);
            // btnYeniFis
            this.btnYeniFis.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnYeniFis.Location = new Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new EventHandler(this.btnYeniFis_Click);
            // txtEvrakSira
            this.txtEvrakSira.BackColor = Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new KeyEventHandler(this.txtEvrakSira_KeyDown);
            // tabPage2
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // panel2
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.btnAramaYap1);
            this.panel2.Controls.Add(this.btnVirmanlanacakStok);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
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
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(227, 243);
            // btnAramaYap1
            this.btnAramaYap1.BackColor = Color.Yellow;
            this.btnAramaYap1.Location = new Point(4, 183);
            this.btnAramaYap1.Name = "btnAramaYap1";
            this.btnAramaYap1.Size = new Size(220, 29);
            this.btnAramaYap1.TabIndex = 170;
            this.btnAramaYap1.Text = "Arama Yap";
            this.btnAramaYap1.Click += new EventHandler(this.btnAramaYap1_Click);
            // btnVirmanlanacakStok
            this.btnVirmanlanacakStok.BackColor = Color.Khaki;
            this.btnVirmanlanacakStok.Location = new Point(4, 152);
            this.btnVirmanlanacakStok.Name = "btnVirmanlanacakStok";
            this.btnVirmanlanacakStok.Size = new Size(220, 25);
            this.btnVirmanlanacakStok.TabIndex = 158;
            this.btnVirmanlanacakStok.Text = "Virman Stoğa Geç >>>";
            this.btnVirmanlanacakStok.Click += new EventHandler(this.btnVirmanlanacakStok_Click);
            // txtKoliNo
            this.txtKoliNo.Location = new Point(181, 123);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new Size(44, 20);
            this.txtKoliNo.TabIndex = 146;
            // pictureBoxYeniStok
            this.pictureBoxYeniStok.Image = (Image)resources.GetObject("pictureBoxYeniStok.Image");
            this.pictureBoxYeniStok.Location = new Point(196, 25);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new EventHandler(this.pictureBoxYeniStok_Click);
            // lblBirimAdi
            this.lblBirimAdi.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lblBirimAdi.Location = new Point(137, 100);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            // pictureKlavye
            this.pictureKlavye.Image = (Image)resources.GetObject("pictureKlavye.Image");
            this.pictureKlavye.Location = new Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new Size(28, 24);
            this.pictureKlavye.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new EventHandler(this.pictureKlavye_Click);
            // txtAdresKodu
            this.txtAdresKodu.BackColor = Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new Point(46, 123);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new Size(86, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new KeyEventHandler(this.txtAdresKodu_KeyDown);
            // label9
            this.label9.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label9.Location = new Point(3, 129);
            this.label9.Name = "label9";
            this.label9.Size = new Size(46, 15);
            this.label9.Text = "Adres";
            // txtMiktar
            this.txtMiktar.BackColor = Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new Point(46, 99);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new Size(86, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new KeyEventHandler(this.txtMiktar_KeyDown);
            // label8
            this.label8.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label8.Location = new Point(2, 100);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 15);
            this.label8.Text = "Miktar";
            // txtLotNo
            this.txtLotNo.BackColor = Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new Point(161, 74);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new Size(63, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new KeyEventHandler(this.txtLotNo_KeyDown);
            // label6
            this.label6.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label6.Location = new Point(135, 78);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 15);
            this.label6.Text = "Lot";
            // txtPartiKodu
            this.txtPartiKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtPartiKodu.Location = new Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new Size(86, 23);
            this.txtPartiKodu.TabIndex = 17;
            this.txtPartiKodu.KeyDown += new KeyEventHandler(this.txtPartiKodu_KeyDown);
            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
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
            this.label5.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label5.Location = new Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new Size(37, 15);
            this.label5.Text = "Parti";
            // txtStokKodu
            this.txtStokKodu.BackColor = Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(162, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new KeyEventHandler(this.txtStokKodu_KeyDown);
            // pictureBarkod
            this.pictureBarkod.Image = (Image)resources.GetObject("pictureBarkod.Image");
            this.pictureBarkod.Location = new Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new Size(28, 24);
            this.pictureBarkod.SizeMode = PictureBoxSizeMode.StretchImage;
            // txtBarkod
            this.txtBarkod.BackColor = Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new KeyEventHandler(this.txtBarkod_KeyDown);
            // txtCevrim
            this.txtCevrim.Location = new Point(65, 215);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new Size(159, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new EventHandler(this.txtCevrim_TextChanged);
            // label12
            this.label12.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label12.Location = new Point(6, 218);
            this.label12.Name = "label12";
            this.label12.Size = new Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // label7
            this.label7.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label7.Location = new Point(135, 125);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 19);
            this.label7.Text = "Palet No";
            // tabPage5
            this.tabPage5.Controls.Add(this.button1);
            this.tabPage5.Controls.Add(this.btnAnaStokgaGec);
            this.tabPage5.Controls.Add(this.txtKoliNo2);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.lblBirimAdi2);
            this.tabPage5.Controls.Add(this.txtCevrim2);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.pictureBox2);
            this.tabPage5.Controls.Add(this.txtMiktar2);
            this.tabPage5.Controls.Add(this.txtLotNo2);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.txtPartiKodu2);
            this.tabPage5.Controls.Add(this.pictureBox3);
            this.tabPage5.Controls.Add(this.txtStokAdi2);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.txtStokKodu2);
            this.tabPage5.Controls.Add(this.pictureBox4);
            this.tabPage5.Controls.Add(this.txtBarkod2);
            this.tabPage5.Controls.Add(this.btnEkle);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Location = new Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(227, 243);
            this.tabPage5.Text = "Virman Stok";
            // button1
            this.button1.BackColor = Color.Yellow;
            this.button1.Location = new Point(3, 157);
            this.button1.Name = "button1";
            this.button1.Size = new Size(220, 24);
            this.button1.TabIndex = 160;
            this.button1.Text = "Arama Yap >";
            this.button1.Click += new EventHandler(this.button1_Click);
            // btnAnaStokgaGec
            this.btnAnaStokgaGec.BackColor = Color.Orange;
            this.btnAnaStokgaGec.ForeColor = Color.Black;
            this.btnAnaStokgaGec.Location = new Point(3, 187);
            this.btnAnaStokgaGec.Name = "btnAnaStokgaGec";
            this.btnAnaStokgaGec.Size = new Size(220, 23);
            this.btnAnaStokgaGec.TabIndex = 150;
            this.btnAnaStokgaGec.Text = "<- Ana Stok Ekranı";
            this.btnAnaStokgaGec.Click += new EventHandler(this.btnAnaStokgaGec_Click);
            // txtKoliNo2
            this.txtKoliNo2.Location = new Point(64, 124);
            this.txtKoliNo2.Name = "txtKoliNo2";
            this.txtKoliNo2.Size = new Size(66, 20);
            this.txtKoliNo2.TabIndex = 148;
            // label15
            this.label15.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label15.Location = new Point(3, 128);
            this.label15.Name = "label15";
            this.label15.Size = new Size(63, 19);
            this.label15.Text = "Palet No";
            // lblBirimAdi2
            this.lblBirimAdi2.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.lblBirimAdi2.Location = new Point(136, 106);
            this.lblBirimAdi2.Name = "lblBirimAdi2";
            this.lblBirimAdi2.Size = new Size(63, 15);
            this.lblBirimAdi2.Text = "AD";
            // txtCevrim2
            this.txtCevrim2.Location = new Point(64, 216);
            this.txtCevrim2.Name = "txtCevrim2";
            this.txtCevrim2.ReadOnly = true;
            this.txtCevrim2.Size = new Size(76, 20);
            this.txtCevrim2.TabIndex = 71;
            this.txtCevrim2.Text = "1";
            this.txtCevrim2.TextAlign = HorizontalAlignment.Right;
            this.txtCevrim2.Visible = false;
            // label16
            this.label16.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label16.Location = new Point(2, 221);
            this.label16.Name = "label16";
            this.label16.Size = new Size(45, 15);
            this.label16.Text = "Çevrim";
            this.label16.Visible = false;
            // pictureBox2
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(194, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(28, 24);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // txtMiktar2
            this.txtMiktar2.BackColor = Color.FromArgb(255, 255, 192);
            this.txtMiktar2.Location = new Point(44, 100);
            this.txtMiktar2.Name = "txtMiktar2";
            this.txtMiktar2.Size = new Size(86, 23);
            this.txtMiktar2.TabIndex = 59;
            this.txtMiktar2.Text = "0";
            this.txtMiktar2.TextAlign = HorizontalAlignment.Right;
            // txtLotNo2
            this.txtLotNo2.BackColor = Color.FromArgb(255, 255, 192);
            this.txtLotNo2.Location = new Point(159, 75);
            this.txtLotNo2.Name = "txtLotNo2";
            this.txtLotNo2.Size = new Size(63, 23);
            this.txtLotNo2.TabIndex = 58;
            this.txtLotNo2.Text = "0";
            this.txtLotNo2.TextAlign = HorizontalAlignment.Right;
            // label11
            this.label11.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label11.Location = new Point(133, 79);
            this.label11.Name = "label11";
            this.label11.Size = new Size(37, 15);
            this.label11.Text = "Lot";
            // txtPartiKodu2
            this.txtPartiKodu2.BackColor = Color.FromArgb(255, 255, 192);
            this.txtPartiKodu2.Location = new Point(44, 75);
            this.txtPartiKodu2.MaxLength = 20;
            this.txtPartiKodu2.Name = "txtPartiKodu2";
            this.txtPartiKodu2.Size = new Size(86, 23);
            this.txtPartiKodu2.TabIndex = 57;
            // pictureBox3
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(2, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(28, 24);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            // txtStokAdi2
            this.txtStokAdi2.BackColor = Color.FromArgb(192, 224, 255);
            this.txtStokAdi2.Location = new Point(2, 51);
            this.txtStokAdi2.MaxLength = 20;
            this.txtStokAdi2.Name = "txtStokAdi2";
            this.txtStokAdi2.Size = new Size(221, 23);
            this.txtStokAdi2.TabIndex = 56;
            // label14
            this.label14.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label14.Location = new Point(1, 79);
            this.label14.Name = "label14";
            this.label14.Size = new Size(37, 15);
            this.label14.Text = "Parti";
            // txtStokKodu2
            this.txtStokKodu2.BackColor = Color.FromArgb(255, 255, 192);
            this.txtStokKodu2.Location = new Point(31, 27);
            this.txtStokKodu2.MaxLength = 20;
            this.txtStokKodu2.Name = "txtStokKodu2";
            this.txtStokKodu2.Size = new Size(162, 23);
            this.txtStokKodu2.TabIndex = 55;
            this.txtStokKodu2.KeyDown += new KeyEventHandler(this.txtStokKodu2_KeyDown);
            // pictureBox4
            this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new Point(2, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(28, 24);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            // txtBarkod2
            this.txtBarkod2.BackColor = Color.FromArgb(192, 255, 255);
            this.txtBarkod2.Location = new Point(31, 3);
            this.txtBarkod2.Name = "txtBarkod2";
            this.txtBarkod2.Size = new Size(162, 23);
            this.txtBarkod2.TabIndex = 54;
            this.txtBarkod2.KeyDown += new KeyEventHandler(this.txtBarkod2_KeyDown);
            // btnEkle
            this.btnEkle.BackColor = Color.Gold;
            this.btnEkle.ForeColor = Color.Black;
            this.btnEkle.Location = new Point(133, 122);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new Size(88, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            // label10
            this.label10.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label10.Location = new Point(3, 101);
            this.label10.Name = "label10";
            this.label10.Size = new Size(46, 15);
            this.label10.Text = "Miktar";
            // tabPage3
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(227, 243);
            this.tabPage3.Text = "Liste";
            // panel3
            this.panel3.BackColor = Color.Cornsilk;
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(228, 243);
            // lvListeUstBilgi
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new Font("Tahoma", 7f, FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new Point(0, 27);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new Size(225, 208);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // column headers
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // btnMiktarDegistir
            this.btnMiktarDegistir.Location = new Point(166, 127);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 24;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Visible = false;
            this.btnMiktarDegistir.Click += new EventHandler(this.btnMiktarDegistir_Click);
            // txtYeniMiktar
            this.txtYeniMiktar.Location = new Point(79, 126);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new Size(81, 20);
            this.txtYeniMiktar.TabIndex = 23;
            this.txtYeniMiktar.Visible = false;
            // label4
            this.label4.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label4.Location = new Point(5, 128);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 20);
            this.label4.Text = "Yeni Miktar :";
            this.label4.Visible = false;
            // pictureSatirSil
            this.pictureSatirSil.Image = (Image)resources.GetObject("pictureSatirSil.Image");
            this.pictureSatirSil.Location = new Point(3, -1);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new Size(28, 24);
            this.pictureSatirSil.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new EventHandler(this.pictureSatirSil_Click);
            // lblSatirSil
            this.lblSatirSil.BackColor = Color.Red;
            this.lblSatirSil.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.lblSatirSil.ForeColor = Color.White;
            this.lblSatirSil.Location = new Point(32, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // tabPage4
            this.tabPage4.BackColor = Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.chkVirmanSecimi);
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
            // chkVirmanSecimi
            this.chkVirmanSecimi.Checked = true;
            this.chkVirmanSecimi.CheckState = CheckState.Checked;
            this.chkVirmanSecimi.Location = new Point(0, 120);
            this.chkVirmanSecimi.Name = "chkVirmanSecimi";
            this.chkVirmanSecimi.Size = new Size(56, 20);
            this.chkVirmanSecimi.TabIndex = 49;
            this.chkVirmanSecimi.Text = "1/2";
            // btnEtiketBasimEvragi
            this.btnEtiketBasimEvragi.Location = new Point(167, 120);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new Size(53, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
            this.btnEtiketBasimEvragi.Click += new EventHandler(this.btnEtiketBasimEvragi_Click);
            // btnCE
            this.btnCE.Location = new Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new EventHandler(this.btnCE_Click);
            // btnArama
            this.btnArama.Location = new Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new EventHandler(this.btnArama_Click);
            // txtStokAdiArama
            this.txtStokAdiArama.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtStokAdiArama.Location = new Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // txtStokKoduArama
            this.txtStokKoduArama.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtStokKoduArama.Location = new Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // label13
            this.label13.Font = new Font("Tahoma", 7f, FontStyle.Regular);
            this.label13.Location = new Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // lvListeStokArama
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // btnDevam
            this.btnDevam.Location = new Point(62, 120);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new Size(99, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new EventHandler(this.btnDevam_Click);
            // lvPartiLot
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Columns.Add(this.columnHeaderPLMIKTAR);
            this.lvPartiLot.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new Point(2, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = View.Details;
            this.lvPartiLot.SelectedIndexChanged += new EventHandler(this.lvPartiLot_SelectedIndexChanged);
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
            this.columnHeaderPLMIKTAR.Text = "MIKTAR";
            this.columnHeaderPLMIKTAR.Width = 60;
            // frmTerminalStokVirman
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(238, 275);
            base.Controls.Add(this.tabControl1);
            base.Name = "frmTerminalStokVirman";
            this.Text = "STOK VİRMAN";
            base.Load += new EventHandler(this.frmTerminalStokVirman_Load);
            base.Closed += new EventHandler(this.frmTerminalStokVirman_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Prepares text for a quoted SQL literal: null becomes an empty string and each single
        /// quote is doubled, so A'B becomes A''B. Every value placed between quotes in this form's
        /// SQL strings passes through it; numbers parsed with int.Parse are inserted without it.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null)
            {
                return "";
            }
            return deger.Replace("'", "''");
        }

        private void frmTerminalStokVirman_Load(object sender, EventArgs e)
        {
            // When Terminal_Islemler.WebServisBaglantiTesti returns false, nothing else is set up:
            // a message is shown and the form closes.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                base.Close();
            }
            else
            {
                // Generated only once per instance, so every line pair saved while the form stays
                // open shares this value.
                if (this.MiroliaTakipNoAna == "")
                {
                    this.MiroliaTakipNoAna = Guid.NewGuid().ToString();
                }
                // The label printing button follows the user's label or supervisor permission;
                // btnEtiketBasimEvragi_Click checks the same rights again on click.
                if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                {
                    this.btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    this.btnEtiketBasimEvragi.Enabled = false;
                }
                if (frmTerminalStokVirman.baslikYazisi != "")
                {
                    this.Text = frmTerminalStokVirman.baslikYazisi;
                }
                this.yeniEvrakmi = true;
                // The address box is only usable when dynamic depot addressing is on; Ekle
                // requires and verifies an address only in that mode.
                if (!frmTerminalGiris.dinamikDepoAktif)
                {
                    this.txtAdresKodu.Text = "";
                    this.txtAdresKodu.Enabled = false;
                }
                else
                {
                    this.txtAdresKodu.Text = "";
                    this.txtAdresKodu.Enabled = true;
                }
                // Must run before the first proxy call below so the series and number requests
                // reach the configured server.
                this.ws.Url = frmTerminalGiris.WebServisUrl;
                // tip and cins keep the values placed in the static fields; they feed the detail
                // load and the line number request in Ekle.
                this.tip = frmTerminalStokVirman.gelenTip;
                this.cins = frmTerminalStokVirman.gelenCins;
                this.DepolariYukle();
                // Series choice: with per-terminal series the value is "M" plus the terminal
                // number; a non-empty EVRAKSERIONEK replaces that with the prefix plus the user
                // name; only when both leave it empty is the series fetched from the server. For
                // example, terminal 5 with no prefix gives "M5", and prefix "A" with user "u1"
                // gives "Au1".
                string evrakSeri = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
                }
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (evrakSeri == "")
                {
                    evrakSeri = this.ws.SonStokHarEvrakSeriDeposuz(frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
                }
                this.txtEvrakSeri.Text = evrakSeri;
                // Document number the server returns for the chosen series and document kind.
                int evrakSira = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
                this.txtEvrakSira.Text = evrakSira.ToString();
                this.dtEvrakTarihi.Value = DateTime.Today;
                // Loads any lines already under this series and number; EvrakDetayYukle locks the
                // header when lines exist, and the unlock that follows leaves it editable on first
                // display.
                this.EvrakDetayYukle(this.tip, this.cins);
                this.EvrakUstBilgiKilitAc();
                this.txtEvrakSeri.Focus();
            }
        }

        /// <summary>
        /// Resets gelenTip and gelenCins to -1; gelenEvrakTip, gelenNormalIade, gelenDisTicaretTuru
        /// and the static text fields keep their values for the next instance.
        /// </summary>
        private void frmTerminalStokVirman_Closed(object sender, EventArgs e)
        {
            frmTerminalStokVirman.gelenTip = -1;
            frmTerminalStokVirman.gelenCins = -1;
        }

        /// <summary>
        /// Fills the depot combo from Terminal_Depolar.depolistesi using each entry's dep_dizi
        /// text, whose part before the first semicolon is the depot number read elsewhere. It
        /// selects the first entry containing the user's default depot number followed by a
        /// semicolon, e.g. "3;" for depot 3, and otherwise the first entry; each selection fires
        /// cmbDepo_SelectedIndexChanged, which sets islemYapilanDepoNo.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int j = 0; j < this.cmbDepo.Items.Count; j++)
            {
                if (this.cmbDepo.Items[j].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = j;
                    break;
                }
            }
            if (this.cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Parses the depot number from the text before the first semicolon, e.g. "2;DEPO" gives 2.
        /// When the login form asks for it, the address box is prefilled with that depot number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depoBilgileri = this.cmbDepo.Text.Split(new char[] { ';' });
            this.islemYapilanDepoNo = int.Parse(depoBilgileri[0]);
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                this.txtAdresKodu.Text = this.islemYapilanDepoNo.ToString();
            }
        }

        /// <summary>
        /// Returns to the İşlem tab (index 1).
        /// </summary>
        private void btnAnaStokgaGec_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Opens the Arama tab with the check box cleared, so a stock picked there is sent by
        /// btnDevam_Click to the İşlem tab fields.
        /// </summary>
        private void btnAramaYap1_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 4;
            this.chkVirmanSecimi.Checked = false;
        }

        /// <summary>
        /// Searches stocks by code and/or name; with both boxes empty it only marks them red. Rows
        /// of the STOKARAMA table fill the search list with code, name and detail-tracking value,
        /// skipping deleted rows, and the batch-lot list is cleared because its rows belonged to
        /// the previous pick.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((this.txtStokAdiArama.Text == "") && (this.txtStokKoduArama.Text == ""))
            {
                this.txtStokKoduArama.BackColor = Color.Red;
                this.txtStokAdiArama.BackColor = Color.Red;
                this.txtStokAdiArama.Focus();
            }
            else
            {
                this.txtStokKoduArama.BackColor = Color.LightGreen;
                this.txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet set = new DataSet();
                set = this.ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);
                DataTable table = set.Tables["STOKARAMA"];
                this.lvListeStokArama.Items.Clear();
                this.lvPartiLot.Items.Clear();
                if (table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow row = table.Rows[i];
                        if (row.RowState != DataRowState.Deleted)
                        {
                            ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                            item.SubItems.Add(row["sto_isim"].ToString());
                            item.SubItems.Add(row["sto_detay_takip"].ToString());
                            this.lvListeStokArama.Items.Add(item);
                        }
                    }
                    // Turns inputPanel1 off once results are listed, when it is on.
                    if (this.inputPanel1.Enabled)
                    {
                        this.inputPanel1.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Arama tab with the check box set, so the picked stock goes to the Virman Stok
        /// tab.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 4;
            this.chkVirmanSecimi.Checked = true;
        }

        /// <summary>
        /// Clears both search boxes; the result lists keep their rows.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Copies the stock picked on the Arama tab to one side of the transfer: check box cleared
        /// sends it to the İşlem tab (index 1), set sends it to the Virman Stok tab (index 2). The
        /// code is pushed through the same Enter handler a user would use, which runs the full
        /// stock lookup; batch and lot are filled afterwards because that lookup clears them.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (!this.chkVirmanSecimi.Checked)
            {
                if (this.secilenStokKodu != "")
                {
                    this.txtStokKodu.Text = this.secilenStokKodu;
                    this.txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                    this.tabControl1.SelectedIndex = 1;
                    // Mode 0: no batch data, so focus goes straight to the quantity.
                    if (this.secilenDetayTakip == "0")
                    {
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else if (this.secilenDetayTakip == "1")
                    {
                        // Mode 1 carries the picked batch code and resets the lot to 0.
                        this.txtPartiKodu.Text = this.secilenPartiKodu;
                        this.txtLotNo.Text = "0";
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else if (this.secilenDetayTakip == "2")
                    {
                        // Mode 2 carries both batch code and lot number from the batch-lot list.
                        this.txtPartiKodu.Text = this.secilenPartiKodu;
                        this.txtLotNo.Text = this.secilenLotNo;
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                }
            }
            else
            {
                if (this.secilenStokKodu != "")
                {
                    this.txtStokKodu2.Text = this.secilenStokKodu;
                    this.txtStokKodu2_KeyDown(sender, new KeyEventArgs(Keys.Return));
                    this.tabControl1.SelectedIndex = 2;
                    if (this.secilenDetayTakip == "0")
                    {
                        this.txtMiktar2.SelectAll();
                        this.txtMiktar2.Focus();
                    }
                    else if (this.secilenDetayTakip == "1")
                    {
                        this.txtPartiKodu2.Text = this.secilenPartiKodu;
                        this.txtLotNo2.Text = "0";
                        this.txtMiktar2.SelectAll();
                        this.txtMiktar2.Focus();
                    }
                    else if (this.secilenDetayTakip == "2")
                    {
                        this.txtPartiKodu2.Text = this.secilenPartiKodu;
                        this.txtLotNo2.Text = this.secilenLotNo;
                        this.txtMiktar2.SelectAll();
                        this.txtMiktar2.Focus();
                    }
                }
            }
            // Clears the pick in every case, so a second press without a new selection does
            // nothing.
            this.secilenStokKodu = "";
            this.secilenPartiKodu = "";
            this.secilenLotNo = "";
        }

        /// <summary>
        /// Saves through the same path as Enter on the quantity or address box.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            this.Ekle();
        }

        /// <summary>
        /// Opens the label printing dialog modally for users with label or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                new frmTerminalEtiketBasim().ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Steps to the previous document number and reloads its lines. Going back from 0 gives -1,
        /// which is replaced by 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (!(this.txtEvrakSira.Text == ""))
            {
                int evrakSira = 0;
                evrakSira = int.Parse(this.txtEvrakSira.Text);
                evrakSira--;
                if (evrakSira < 0)
                {
                    evrakSira = 1;
                }
                this.txtEvrakSira.Text = evrakSira.ToString();
                this.EvrakDetayYukle(this.tip, this.cins);
                this.yeniEvrakmi = false;
            }
        }

        /// <summary>
        /// Steps to the next number with no upper limit and reloads its lines, which locks the
        /// header when that document already has lines.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (!(this.txtEvrakSira.Text == ""))
            {
                int evrakSira = 0;
                evrakSira = int.Parse(this.txtEvrakSira.Text);
                evrakSira++;
                this.txtEvrakSira.Text = evrakSira.ToString();
                this.EvrakDetayYukle(this.tip, this.cins);
                this.yeniEvrakmi = false;
            }
        }

        /// <summary>
        /// Replaces the number with the one the server returns for the current series and unlocks
        /// the header so series, number, date and depot can change again.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int evrakSira = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
            this.txtEvrakSira.Text = evrakSira.ToString();
            this.EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Changes the quantity of the picked line. It needs a picked GUID and a non-zero new
        /// quantity; after confirmation the STOK_HAREKETLERI line is updated by sth_Guid and then
        /// the address placement record found by series, number, document type, depot and row
        /// number. The address update runs only if the first update succeeded. The pick is cleared
        /// and the list reloaded whether or not the user confirmed.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if ((this.secilenGuid != "") && ((this.txtYeniMiktar.Text != "") && (float.Parse(this.txtYeniMiktar.Text) != 0f)))
            {
                if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The comma is swapped for a dot before the value goes into SQL, so "2,5" is
                    // written as 2.5.
                    if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(this.txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetni(this.secilenGuid) + "'"))
                    {
                        if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, string.Concat(new object[] { 
                        "UPDATE MBTADRESYERLESIM SET MIKTAR='", SqlMetni(this.txtYeniMiktar.Text.Replace(",", ".")), "' WHERE EVRAKSERI='", SqlMetni(this.txtEvrakSeri.Text), "' AND EVRAKSIRA=", int.Parse(this.txtEvrakSira.Text), " AND EVRAKTIPI='", SqlMetni(frmTerminalStokVirman.evrakTipi), "' AND DEPONO='", this.islemYapilanDepoNo, "' AND SIRANO=", int.Parse(this.secilenSatirNo)
                        })))
                        {
                            MessageBox.Show("Satır Güncellendi");
                        }
                        else
                        {
                            MessageBox.Show("Satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                this.secilenSatirNo = "0";
                this.secilenSatirID = "0";
                this.secilenGuid = "";
                this.secilenMiktar = "0";
                this.pictureSatirSil.Visible = false;
                this.btnMiktarDegistir.Enabled = false;
                this.lblSatirSil.Visible = false;
                this.EvrakDetayYukle(this.tip, this.cins);
            }
        }

        /// <summary>
        /// Moves to the Virman Stok tab and clears the search routing check box.
        /// </summary>
        private void btnVirmanlanacakStok_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 2;
            this.chkVirmanSecimi.Checked = false;
        }

        /// <summary>
        /// Validates both sides and saves the transfer as two stock movement lines. Checks run in a
        /// fixed order and a failure marks the offending box red, focuses it and stops: header
        /// series and number, found flags and codes of both items, address, depot, quantities,
        /// batch and lot for each side, serial reads, equal quantities, label and depot stock
        /// limits, and expiry. Only then is the source line saved, the target line saved if the
        /// source succeeded, unique label quantities adjusted and address placement records
        /// written.
        /// </summary>
        private void Ekle()
        {
            // Each save repeats the connection test; without a connection only a message is shown.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (this.txtEvrakSeri.Text == "")
                {
                    // Missing header data sends the user back to the Fiş tab (index 0).
                    this.tabControl1.SelectedIndex = 0;
                    this.txtEvrakSeri.BackColor = Color.Red;
                    this.txtEvrakSeri.Focus();
                }
                else if (this.txtEvrakSira.Text == "")
                {
                    this.tabControl1.SelectedIndex = 0;
                    this.txtEvrakSira.BackColor = Color.Red;
                    this.txtEvrakSira.Focus();
                }
                else if (!this.stokBulundumu)
                {
                    // The first item has not been found by a lookup yet.
                    this.txtBarkod.BackColor = Color.Red;
                    this.txtBarkod.Focus();
                }
                else if (!this.stokBulundumu2)
                {
                    // The Virman Stok item has not been found yet; the same barcode box marking is
                    // used when its code is empty.
                    this.txtBarkod2.BackColor = Color.Red;
                    this.txtBarkod2.Focus();
                }
                else if (this.txtStokKodu.Text == "")
                {
                    this.txtBarkod.BackColor = Color.Red;
                    this.txtBarkod.Focus();
                }
                else if (this.txtStokKodu2.Text == "")
                {
                    this.txtBarkod2.BackColor = Color.Red;
                    this.txtBarkod2.Focus();
                }
                else if (frmTerminalGiris.dinamikDepoAktif && (this.txtAdresKodu.Text == ""))
                {
                    // With dynamic addressing an empty address blocks saving.
                    this.txtAdresKodu.BackColor = Color.Red;
                    this.txtAdresKodu.Focus();
                }
                else
                {
                    // Serial-tracked items (mode 3) take their addresses from the scanned serial
                    // list, so only other modes need the typed address to exist in the chosen
                    // depot.
                    if (frmTerminalGiris.dinamikDepoAktif && (this.sto_detay_takip != 3))
                    {
                        if (this.txtAdresKodu.Text == "")
                        {
                            this.txtAdresKodu.BackColor = Color.Red;
                            this.txtAdresKodu.Focus();
                            return;
                        }
                        if (!this.ws.AdresKoduVarmi(this.txtAdresKodu.Text, this.islemYapilanDepoNo.ToString()))
                        {
                            this.txtAdresKodu.BackColor = Color.Red;
                            this.txtAdresKodu.Focus();
                            return;
                        }
                        this.txtAdresKodu.BackColor = Color.LightGreen;
                    }
                    if (this.cmbDepo.SelectedIndex < 0)
                    {
                        this.cmbDepo.Focus();
                    }
                    else
                    {
                        // Empty pallet numbers become 1 because both are parsed with int.Parse for
                        // the address records.
                        if (this.txtKoliNo.Text == "")
                        {
                            this.txtKoliNo.Text = "1";
                        }
                        if (this.txtKoliNo2.Text == "")
                        {
                            this.txtKoliNo2.Text = "1";
                        }

                        // The target quantity must be present and not negative; zero passes here,
                        // and the later equality check ties it to the source quantity, which must
                        // be above zero.
                        if (txtMiktar2.Text == "")
                        {
                            this.txtMiktar2.BackColor = Color.Red;
                            this.txtMiktar2.SelectAll();
                            this.txtMiktar2.Focus();
                            return;
                        }
                        if (double.Parse(this.txtMiktar2.Text) < 0)
                        {
                            this.txtMiktar2.BackColor = Color.Red;
                            this.txtMiktar2.SelectAll();
                            this.txtMiktar2.Focus();
                            return;
                        }
                        if (double.Parse(this.txtMiktar.Text) > 99999999)
                        {
                            this.txtMiktar2.BackColor = Color.Red;
                            this.txtMiktar.SelectAll();
                            this.txtMiktar2.Focus();
                            return;
                        }
                        this.txtMiktar2.BackColor = Color.LightGreen;


                        // Second side, mode 1: a batch code is required.
                        if (this.sto_detay_takip2 == 1)
                        {
                            if (this.txtPartiKodu2.Text == "")
                            {
                                this.txtPartiKodu2.BackColor = Color.Red;
                                this.txtPartiKodu2.SelectAll();
                                this.txtPartiKodu2.Focus();
                                return;
                            }
                            this.txtPartiKodu2.BackColor = Color.LightGreen;
                        }
                        else if (this.sto_detay_takip2 == 2)
                        {
                            if (this.txtPartiKodu2.Text == "")
                            {
                                this.txtPartiKodu2.BackColor = Color.Red;
                                this.txtPartiKodu2.SelectAll();
                                this.txtPartiKodu2.Focus();
                                return;
                            }
                            if (this.txtLotNo2.Text == "")
                            {
                                this.txtLotNo2.BackColor = Color.Red;
                                this.txtLotNo2.SelectAll();
                                this.txtLotNo2.Focus();
                                return;
                            }
                            // Second side, mode 2: the batch-lot card must exist for the target
                            // stock, batch code and lot number.
                            if (!this.ws.StokPartiLotKartiVarmi(this.txtStokKodu2.Text, this.txtPartiKodu2.Text, int.Parse(this.txtLotNo2.Text)))
                            {
                                this.txtPartiKodu2.BackColor = Color.Red;
                                this.txtPartiKodu2.SelectAll();
                                this.txtPartiKodu2.Focus();
                                return;
                            }
                            this.txtPartiKodu2.BackColor = Color.LightGreen;
                            this.txtLotNo2.BackColor = Color.LightGreen;
                        }
                        else if (this.sto_detay_takip2 == 3)
                        {
                            // Serial check: with no scanned serials Ekle returns silently; with
                            // serials and a non-zero scanned quantity it continues. With serials
                            // but a zero quantity the user is asked; Yes resets the entry fields
                            // and stops, No asks again.
                            while (true)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                if (Terminal_SeriListesi.okutulanMiktar != 0.0)
                                {
                                    break;
                                }
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    this.EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                        }
                        // Source side: an empty quantity only marks the box; zero, negative or
                        // more than 99999999 stops with the box marked.
                        if (this.txtMiktar.Text == "")
                        {
                            this.txtMiktar.BackColor = Color.Red;
                            this.txtMiktar.SelectAll();
                            this.txtMiktar.Focus();
                        }
                        else
                        {
                            if (double.Parse(this.txtMiktar.Text) <= 0.0)
                            {
                                this.txtMiktar.BackColor = Color.Red;
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();
                                return;
                            }
                            if (double.Parse(this.txtMiktar.Text) > 99999999)
                            {
                                this.txtMiktar.BackColor = Color.Red;
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();
                                return;
                            }
                            this.txtMiktar.BackColor = Color.LightGreen;
                            // Mode 1 requires only a batch code; the following branch handles mode
                            // 2 with batch code, lot number and a card check.
                            if (this.sto_detay_takip == 1)
                            {
                                if (this.txtPartiKodu.Text == "")
                                {
                                    this.txtPartiKodu.BackColor = Color.Red;
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                    return;
                                }
                                this.txtPartiKodu.BackColor = Color.LightGreen;
                            }
                            else if ((this.sto_detay_takip == 2) || (this.sto_detay_takip == 1))
                            {
                                if (this.txtPartiKodu.Text == "")
                                {
                                    this.txtPartiKodu.BackColor = Color.Red;
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                    return;
                                }
                                if (this.txtLotNo.Text == "")
                                {
                                    this.txtLotNo.BackColor = Color.Red;
                                    this.txtLotNo.SelectAll();
                                    this.txtLotNo.Focus();
                                    return;
                                }
                                if (!this.ws.StokPartiLotKartiVarmi(this.txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text)))
                                {
                                    this.txtPartiKodu.BackColor = Color.Red;
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                    return;
                                }
                                this.txtPartiKodu.BackColor = Color.LightGreen;
                                this.txtLotNo.BackColor = Color.LightGreen;
                            }
                            else if (this.sto_detay_takip == 3)
                            {
                                // Same serial check for the source side, reading the same static
                                // serial list.
                                while (true)
                                {
                                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                    {
                                        return;
                                    }
                                    if (Terminal_SeriListesi.okutulanMiktar != 0.0)
                                    {
                                        break;
                                    }
                                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        this.EvrakBaslangicDegerleri();
                                        return;
                                    }
                                }
                            }


                            // alt* values come from the İşlem tab and ust* values from the Virman
                            // Stok tab; the lot-number text values stay empty and the integer lots
                            // are filled later.
                            string altMiktarStokKodu = "";
                            string altMiktarPartiKodu = "";
                            string altMiktarLotNo = "";
                            string altMiktarBarkod = "";
                            string altAdres = "";


                            string ustMiktarStokKodu = "";
                            string ustMiktarPartiKodu = "";
                            string ustMiktarLotNo = "";
                            string ustMiktarBarkod = "";

                            int altMiktarLot = 0;
                            int ustMiktarlot = 0;

                            int evrakNo = 0;
                            double girisMiktari = 0;
                            double cikisMiktari = 0;

                            altMiktarStokKodu = this.txtStokKodu.Text;
                            altMiktarPartiKodu = this.txtPartiKodu.Text;
                            altMiktarLotNo = "";
                            altMiktarBarkod = this.txtBarkod.Text;

                            ustMiktarStokKodu = this.txtStokKodu2.Text;
                            ustMiktarPartiKodu = this.txtPartiKodu2.Text;
                            ustMiktarLotNo = "";
                            ustMiktarBarkod = this.txtBarkod2.Text;

                            altAdres = this.txtAdresKodu.Text;


                            // Both quantities are read with a dot after replacing commas, under
                            // the invariant culture, so "12,5" and "12.5" both give 12.5.
                            girisMiktari = double.Parse(this.txtMiktar.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            cikisMiktari = double.Parse(this.txtMiktar2.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            // The transfer is refused unless both sides move exactly the same
                            // amount, e.g. 5 out of one item must be 5 into the other.
                            if (girisMiktari != cikisMiktari)
                            {
                                MessageBox.Show("Virmanlanan Miktar Ana Miktardan Farklı Olamaz!!!!");
                                return;
                            }

                            bool uniqueEtiketKullan = false;

                            // For a unique label on an exit with dynamic addressing, the amount
                            // may not exceed what the server reports for that label barcode at the
                            // typed address; e.g. 8 reported there blocks moving 10.
                            if (uniqueEtiketMi && (girisCikisTipi == "C") && (frmTerminalGiris.dinamikDepoAktif))
                            {
                                float ToplamMiktar = this.ws.adrestekiMiktarTekBarkod(this.txtAdresKodu.Text, this.txtBarkod.Text, this.islemYapilanDepoNo.ToString());
                                if (girisMiktari > ToplamMiktar)
                                {
                                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + ToplamMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                                    return;
                                }
                            }


                            // Depot stock check for exits while the depot parameter
                            // NEGATIFIZINDEPO reads empty. Modes 1 and 2 compare with the quantity
                            // of the typed batch and lot in the depot on the document date; other
                            // modes compare with the item's whole depot quantity on that date.
                            if (frmTerminalGiris.dinamikDepoAktif && (this.ws.parametreDegerOku("NEGATIFIZINDEPO", this.islemYapilanDepoNo.ToString()) == "") && (girisCikisTipi == "C"))
                            {
                                double stokDepodaMikar = 0;
                                double partiLotDepodaMiktar = 0;

                                if (sto_detay_takip == 0)
                                {
                                    stokDepodaMikar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if ((girisMiktari > stokDepodaMikar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                                else if ((sto_detay_takip == 2) || (sto_detay_takip == 1))
                                {
                                    partiLotDepodaMiktar = this.ws.fn_DepodakiPartiliMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));

                                    if (girisCikisTipi == "C")
                                    {
                                        if (girisMiktari > partiLotDepodaMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }

                                }
                                else
                                {
                                    stokDepodaMikar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if ((girisMiktari > stokDepodaMikar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            else if (!frmTerminalGiris.dinamikDepoAktif && (this.ws.parametreDegerOku("NEGATIFIZINDEPO", this.islemYapilanDepoNo.ToString()) == "") && (girisCikisTipi == "C"))
                            {
                                // Identical checks when dynamic addressing is off, so with the
                                // parameter empty every exit is checked whichever addressing mode
                                // is active.
                                double stokDepodaMikar = 0;
                                double partiLotDepodaMiktar = 0;

                                if (sto_detay_takip == 0)
                                {
                                    stokDepodaMikar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if ((girisMiktari > stokDepodaMikar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                                else if ((sto_detay_takip == 2) || (sto_detay_takip == 1))
                                {
                                    partiLotDepodaMiktar = this.ws.fn_DepodakiPartiliMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));

                                    if (girisCikisTipi == "C")
                                    {
                                        if (girisMiktari > partiLotDepodaMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    stokDepodaMikar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if ((girisMiktari > stokDepodaMikar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }

                            // When the unique label holds more than is being moved, e.g. 10 on the
                            // label and 4 moved, the user must confirm splitting it; Cancel resets
                            // the entry fields and returns focus to the barcode box.
                            if (uniqueEtiketMi)
                            {
                                if (double.Parse(this.kutuMiktari.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture) > cikisMiktari)
                                {
                                    if (MessageBox.Show("Palet yada Koliniz Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                                    {
                                        uniqueEtiketKullan = true;
                                    }
                                    else
                                    {
                                        uniqueEtiketKullan = false;
                                        this.EvrakBaslangicDegerleri();
                                        this.txtBarkod.SelectAll();
                                        this.txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }

                            // Empty lot boxes leave the integer lots at 0.
                            if (this.txtLotNo.Text != "")
                            {
                                altMiktarLot = int.Parse(this.txtLotNo.Text);
                            }
                            if (this.txtLotNo2.Text != "")
                            {
                                ustMiktarlot = int.Parse(this.txtLotNo2.Text);
                            }


                            bool sktKontrol = false;
                            // The expiry warning day count is fetched per stock when the depot
                            // parameter SKTDEPO is "EVET" and set to 0 otherwise, which turns the
                            // check below off; the count is stored on the login form.
                            if (this.ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                            {
                                sktKontrol = true;
                                frmTerminalGiris.sktUyariGunSayisi = int.Parse(this.ws.SKTGunSayisiStokKodunaGore(altMiktarStokKodu).ToString());
                            }
                            else
                            {
                                frmTerminalGiris.sktUyariGunSayisi = 0;
                            }


                            bool sktdurum = false;
                            // For exits, a true answer from the server blocks saving with only a
                            // warning; nothing is reset, so the user can change the entry and try
                            // again.
                            if ((frmTerminalGiris.sktUyariGunSayisi != 0) && (girisCikisTipi == "C"))
                            {
                                sktdurum = this.ws.SKTGunSayisi(altMiktarStokKodu, altMiktarPartiKodu, altMiktarLot, frmTerminalGiris.sktUyariGunSayisi);
                            }
                            if (sktdurum)
                            {
                                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                            }
                            else
                            {
                                // belgeNo joins series and number text, e.g. series "M5" and
                                // number "12" give "M512".
                                evrakNo = int.Parse(this.txtEvrakSira.Text);
                                string belgeNo = this.txtEvrakSeri.Text + this.txtEvrakSira.Text;
                                // The server gives the row number for the source line and the
                                // target line takes the next one, so a pair with source row 3 has
                                // target row 4.
                                int cikisSatirNo = this.ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakNo, this.tip, this.cins, frmTerminalStokVirman.gelenEvrakTip, frmTerminalStokVirman.gelenNormalIade);
                                int girisSatirNo = cikisSatirNo + 1;
                                string plasiyerKodu = "";
                                string cariKodu = "";
                                // Price is looked up once for the source stock in the chosen depot
                                // and used, with the amount of quantity times price, for both
                                // lines; e.g. 4 units at 2.5 give 10.
                                double stokSatisFiyati = this.ws.StokSatisFiyati(altMiktarStokKodu, this.islemYapilanDepoNo.ToString(), 1);

                                double tutar1 = girisMiktari * stokSatisFiyati;


                                double iskonto1 = 0;
                                double iskonto2 = 0;
                                double iskonto3 = 0;
                                double iskonto4 = 0;

                                string aciklama = "";
                                string aciklama2 = "";
                                string dovizCinsi = "TL";
                                string kardesSatir = "";
                                int aDurum = 0;

                                // One GUID per saved pair, shared by both lines and their
                                // non-serial address records; serial records get a new one per
                                // serial.
                                string miroliaTakipNoAlt = System.Guid.NewGuid().ToString();
                                string altParti = "";
                                string altSeri = "";

                                // Current box quantities of the unique label barcodes in this
                                // depot, read before the save so the remaining amount can be
                                // worked out.
                                double uniqueUst = 0;
                                if (uniqueEtiketMi) uniqueUst = this.ws.BarkodTekKoliMiktariDepoda(this.txtBarkod.Text, this.islemYapilanDepoNo);

                                double uniqueAlt = 0;
                                if (uniqueEtiketMi2) uniqueAlt = this.ws.BarkodTekKoliMiktariDepoda(this.txtBarkod2.Text, this.islemYapilanDepoNo);

                                // Source line. The code treats element 1 of the returned array
                                // equal to "-1" as a failed save, and passes elements 1 and 0 on
                                // to the address records.
                                string[] cikisKaydi = this.ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakNo, this.dtEvrakTarihi.Value, belgeNo, cikisSatirNo, this.dtEvrakTarihi.Value, plasiyerKodu, cariKodu, altMiktarStokKodu, stokSatisFiyati, cikisMiktari, 1, tutar1, iskonto1, iskonto2, iskonto3, iskonto4, 0, 0, 0, 0, aciklama, aciklama2, this.islemYapilanDepoNo, dovizCinsi, kardesSatir, aDurum, "0", altMiktarPartiKodu, altMiktarLot, frmTerminalStokVirman.gelenDisTicaretTuru, altMiktarLotNo, this.MiroliaTakipNoAna, miroliaTakipNoAlt, 1, this.cins, frmTerminalStokVirman.gelenEvrakTip, frmTerminalStokVirman.gelenNormalIade, 16, "", "", 0, altParti);
                                // Default result when the target is not saved: element 1 is "-1",
                                // the failure marker.
                                string[] girisKaydi = new string[] { "-1", "-1", "MESAJ" };
                                if (cikisKaydi[1] != "-1")
                                {
                                    // Target line: same document, date, price, amount and quantity
                                    // as the source, but the target stock, batch and lot, the next
                                    // row number and 0 in the argument where the source line has
                                    // 1.
                                    girisKaydi = this.ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakNo, this.dtEvrakTarihi.Value, belgeNo, girisSatirNo, this.dtEvrakTarihi.Value, plasiyerKodu, cariKodu, ustMiktarStokKodu, stokSatisFiyati, cikisMiktari, 1, tutar1, iskonto1, iskonto2, iskonto3, iskonto4, 0, 0, 0, 0, aciklama, aciklama2, this.islemYapilanDepoNo, dovizCinsi, kardesSatir, aDurum, "0", ustMiktarPartiKodu, ustMiktarlot, frmTerminalStokVirman.gelenDisTicaretTuru, ustMiktarLotNo, this.MiroliaTakipNoAna, miroliaTakipNoAlt, 0, this.cins, frmTerminalStokVirman.gelenEvrakTip, frmTerminalStokVirman.gelenNormalIade, 16, "", "", 0, altSeri);
                                    // After a confirmed box split the label keeps the rest, e.g.
                                    // 10 in the box minus 4 moved leaves 6; the decimal comma is
                                    // turned into a dot before the value goes into SQL.
                                    if (uniqueEtiketKullan && this.uniqueEtiketMi)
                                    {
                                        double etiketKalacakMiktar = uniqueUst - cikisMiktari;
                                        string[] sqlParcalari = new string[] { "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='", etiketKalacakMiktar.ToString().Replace(",", "."), "' WHERE BARKODTEK='", SqlMetni(this.txtBarkod.Text), "'" };
                                        this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, string.Concat(sqlParcalari));
                                        // Clearing the flag keeps the next block from also running
                                        // for the same save.
                                        uniqueEtiketKullan = false;
                                    }

                                    // Runs only when the block above did not, since that block
                                    // clears uniqueEtiketKullan.
                                    if (uniqueEtiketKullan && this.uniqueEtiketMi2)
                                    {
                                        double etiketKalacakMiktar = uniqueAlt + cikisMiktari;
                                        string[] sqlParcalari = new string[] { "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='", etiketKalacakMiktar.ToString().Replace(",", "."), "' WHERE BARKODTEK='", SqlMetni(this.txtBarkod.Text), "'" };
                                        this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, string.Concat(sqlParcalari));
                                        uniqueEtiketKullan = false;
                                    }
                                }

                                // Address placement records are written only when the login form
                                // enables them, and only if the source line was saved.
                                if (frmTerminalGiris.adresYerlesimKaydet)
                                {

                                    if (cikisKaydi[1] != "-1")
                                    {
                                        string cihazKodu = "";
                                        string kullaniciKodu = "";

                                        cihazKodu = frmTerminalGiris.terminalNo;
                                        kullaniciKodu = frmTerminalGiris.kullaniciAdi;
                                        // Non-serial items get two records at the typed address:
                                        // "C" for the source line with the source pallet number
                                        // and label barcode, "G" for the target line with the
                                        // target pallet number and label barcode. A failed record
                                        // only shows a message; the stock lines stay saved.
                                        if (this.sto_detay_takip != 3)
                                        {
                                            if (!this.ws.AdresYerlesimKaydet(cihazKodu, kullaniciKodu, this.txtEvrakSeri.Text, evrakNo, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, this.islemYapilanDepoNo, altMiktarStokKodu, altMiktarPartiKodu, altMiktarLot, altMiktarLotNo, cikisMiktari, cikisKaydi[1], cikisKaydi[0], altAdres, altMiktarBarkod, this.MiroliaTakipNoAna, miroliaTakipNoAlt, frmTerminalStokVirman.evrakTipi, "C", frmTerminalStokVirman.normalIade, 1, int.Parse(this.txtKoliNo.Text), this.uniqueEtiketBarkodu))
                                            {
                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            }

                                            if (!this.ws.AdresYerlesimKaydet(cihazKodu, kullaniciKodu, this.txtEvrakSeri.Text, evrakNo, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, this.islemYapilanDepoNo, ustMiktarStokKodu, ustMiktarPartiKodu, ustMiktarlot, altMiktarLotNo, cikisMiktari, girisKaydi[1], girisKaydi[0], altAdres, ustMiktarBarkod, this.MiroliaTakipNoAna, miroliaTakipNoAlt, frmTerminalStokVirman.evrakTipi, "G", frmTerminalStokVirman.normalIade, 1, int.Parse(this.txtKoliNo2.Text), this.uniqueEtiketBarkodu2))
                                            {
                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                        else if (this.sto_detay_takip == 3)
                                        {
                                            // Serial items get one record per scanned serial, each
                                            // with quantity 1, its own address from the serial
                                            // list and a fresh uppercase GUID, after the serial is
                                            // linked through the service to element 0 of the
                                            // source result.
                                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                            {
                                                return;
                                            }
                                            for (int g = 0; g < Terminal_SeriListesi.okutulanSeriler.Count; g++)
                                            {
                                                string seriNo = Terminal_SeriListesi.okutulanSeriler[g].seriNumarasi;
                                                miroliaTakipNoAlt = System.Guid.NewGuid().ToString().ToUpper();
                                                if (!this.ws.SeriHareketAktarKaydet(altMiktarStokKodu, seriNo, cikisKaydi[0].ToString(), "0"))
                                                {
                                                    MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                                if (!this.ws.AdresYerlesimKaydet(cihazKodu, kullaniciKodu, this.txtEvrakSeri.Text, evrakNo, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, this.islemYapilanDepoNo, altMiktarStokKodu, altMiktarPartiKodu, altMiktarLot, seriNo, 1.0, cikisKaydi[1], cikisKaydi[0], Terminal_SeriListesi.okutulanSeriler[g].adresKodu, altMiktarBarkod, this.MiroliaTakipNoAna, miroliaTakipNoAlt, frmTerminalStokVirman.evrakTipi, girisCikisTipi, frmTerminalStokVirman.normalIade, 1, int.Parse(this.txtKoliNo.Text), this.uniqueEtiketBarkodu))
                                                {
                                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            // The static serial list, its stock code and scanned
                                            // quantity are emptied once the records are written,
                                            // so the next serial read starts from nothing.
                                            for (int g = 0; g < Terminal_SeriListesi.okutulanSeriler.Count; g++)
                                            {
                                                Terminal_SeriListesi.stokKodu = "";
                                                Terminal_SeriListesi.okutulanMiktar = 0.0;
                                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(g);
                                            }
                                            Terminal_SeriListesi.okutulanSeriler.Clear();
                                        }
                                    }
                                    else
                                    {
                                        // The source line was not saved.
                                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else if (cikisKaydi[1] == "-1")
                                {
                                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                // After any save attempt, successful or not, the entry fields are
                                // reset and the header is locked to the current depot and date, so
                                // later pairs go under the same document.
                                this.EvrakBaslangicDegerleri();
                                this.EvrakUstBilgiKilitle(this.islemYapilanDepoNo.ToString(), this.dtEvrakTarihi.Value, this.tip, this.cins);
                                this.txtBarkod2.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the first item's lookup state and the entry fields of both tabs, refilling the
        /// address with the depot number when the login form asks for it. It leaves stokBulundumu,
        /// stokBulundumu2, sto_detay_takip2, cevrim2 and the second item's label fields unchanged;
        /// they change on the next lookup.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            this.cevrim = 1f;
            this.sto_detay_takip = 0;
            this.uniqueEtiketMi = false;
            this.uniqueEtiketBarkodu = "";
            this.kutuMiktari = "1";
            this.etiketDepoNo = "0";
            this.etiketAdresKodu = "";
            this.etiketAdrestekiMiktar = "0";
            this.txtBarkod.Text = "";
            this.txtStokKodu.Text = "";
            this.txtStokAdi.Text = "";
            this.txtPartiKodu.Text = "";
            this.txtLotNo.Text = "0";
            this.txtKoliNo.Text = "1";
            this.txtBarkod2.Text = "";
            this.txtStokKodu2.Text = "";
            this.txtStokAdi2.Text = "";
            this.txtPartiKodu2.Text = "";
            this.txtLotNo2.Text = "0";
            this.txtMiktar2.Text = "0";
            this.txtKoliNo2.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                this.txtAdresKodu.Text = this.islemYapilanDepoNo.ToString();
            }
            else
            {
                this.txtAdresKodu.Text = "";
            }
            this.txtMiktar.Text = "0";
        }

        /// <summary>
        /// Rebuilds the Liste view from the lines the server returns for the current series and
        /// number. The depot number is first re-read from the combo, falling back to 1 when it
        /// cannot be parsed. Each row locks the header to that row's entry depot and date, so a
        /// document with lines keeps its header fixed until btnYeniFis_Click unlocks it. Sub-item
        /// order is RECno, code, name, quantity, batch, lot, row number, GUID, which
        /// lvListeUstBilgi_SelectedIndexChanged reads by index.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet set = new DataSet();
            string[] depoBilgileri = this.cmbDepo.Text.Split(new char[] { ';' });
            try
            {
                this.islemYapilanDepoNo = int.Parse(depoBilgileri[0]);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            // The first table of the result set is used whatever its name.
            set = this.ws.StokHarGetirVirman(this.txtEvrakSeri.Text, this.txtEvrakSira.Text);
            DataTable table = set.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime evrakTarihi = DateTime.Today;
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    depoNo = row["sth_giris_depo_no"].ToString();
                    // The date text is parsed with the current culture.
                    evrakTarihi = DateTime.Parse(row["sth_tarih"].ToString());
                    this.EvrakUstBilgiKilitle(depoNo, evrakTarihi, this.tip, this.cins);
                    item.SubItems.Add(row["sth_miktar"].ToString());
                    item.SubItems.Add(row["sth_parti_kodu"].ToString());
                    item.SubItems.Add(row["sth_lot_no"].ToString());
                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_Guid"].ToString());
                    this.lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Asks the server whether the sth_kilitli flag is set on the lines matching this
        /// document's type values, series and number. A locked document shows a warning and sends
        /// the user back to the Fiş tab; tabControl1_SelectedIndexChanged calls this on every
        /// switch to another tab.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (this.ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + frmTerminalStokVirman.gelenTip + " and sth_cins=" + frmTerminalStokVirman.gelenCins + " and sth_normal_iade=" + frmTerminalStokVirman.gelenNormalIade + " and sth_evraktip=" + frmTerminalStokVirman.gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(this.txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(this.txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Makes depot, date, series and number editable again.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            this.cmbDepo.Enabled = true;
            this.dtEvrakTarihi.Enabled = true;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the first depot entry containing the given number followed by a semicolon, sets
        /// the date and disables the header controls. Changing the selection fires
        /// cmbDepo_SelectedIndexChanged, which updates islemYapilanDepoNo and may refill the
        /// address box.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < this.cmbDepo.Items.Count; i++)
            {
                if (this.cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Takes the first selected search row as the pick. Items with detail value 1 or 2 need a
        /// batch choice, so the batch-lot list is loaded and btnDevam appears only after a batch
        /// row is picked; values 0 and 3 show btnDevam at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeStokArama.Items.Count; i++)
            {
                if (this.lvListeStokArama.Items[i].Selected)
                {
                    this.secilenStokKodu = this.lvListeStokArama.Items[i].SubItems[0].Text;
                    this.secilenDetayTakip = this.lvListeStokArama.Items[i].SubItems[2].Text;
                    this.lvPartiLot.Items.Clear();
                    if ((this.secilenDetayTakip == "1") || (this.secilenDetayTakip == "2"))
                    {
                        this.PartiLotListesi(this.secilenStokKodu);
                    }
                    else if ((this.secilenDetayTakip == "0") || (this.secilenDetayTakip == "3"))
                    {
                        this.btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Copies RECno, quantity, row number and GUID from the first selected Liste row by
        /// sub-item index and, when a row id other than "0" is held, shows the delete picture and
        /// label with the row's quantity as the new-quantity default.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtYeniMiktar.Text = "0";
            this.btnMiktarDegistir.Enabled = false;
            for (int i = 0; i < this.lvListeUstBilgi.Items.Count; i++)
            {
                if (this.lvListeUstBilgi.Items[i].Selected)
                {
                    this.secilenSatirID = this.lvListeUstBilgi.Items[i].SubItems[0].Text;
                    this.secilenMiktar = this.lvListeUstBilgi.Items[i].SubItems[3].Text;
                    this.secilenSatirNo = this.lvListeUstBilgi.Items[i].SubItems[6].Text;
                    this.secilenGuid = this.lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (this.secilenSatirID != "0")
            {
                this.txtYeniMiktar.Text = this.secilenMiktar;
                this.btnMiktarDegistir.Enabled = false;
                this.pictureSatirSil.Visible = true;
                this.lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Stores batch code and lot of the first selected batch-lot row and shows btnDevam when
        /// either is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvPartiLot.Items.Count; i++)
            {
                if (this.lvPartiLot.Items[i].Selected)
                {
                    this.secilenPartiKodu = this.lvPartiLot.Items[i].SubItems[0].Text;
                    this.secilenLotNo = this.lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if ((this.secilenPartiKodu != "") || (this.secilenLotNo != ""))
            {
                this.btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Lists batch, lot, expiry date formatted day-month-year with dashes, and quantity for the
        /// stock in the current depot from the PARTILOTMIKTARLI table; deleted rows are skipped.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet set = new DataSet();
            set = this.ws.PartiLotListesiMiktarli(stokKodu, this.islemYapilanDepoNo);
            DataTable table = set.Tables["PARTILOTMIKTARLI"];
            this.lvPartiLot.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["pl_partikodu"].ToString());
                        item.SubItems.Add(row["pl_lotno"].ToString());
                        item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                        item.SubItems.Add(row["PartiLotMiktar"].ToString());
                        this.lvPartiLot.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles inputPanel1.Enabled on each click.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the new stock card form, not modally, for users with stock card or supervisor
        /// rights.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                new frmTerminalYeniStok().Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the picked line after confirmation: the STOK_HAREKETLERI line by GUID, then
        /// CIHAZ_HAREKETLERI rows whose master uid is that GUID without checking the result, then
        /// the address placement record by series, number, document type, depot and row number. The
        /// later deletes run only if the first succeeded. Whatever the answer, the pick is cleared,
        /// the list reloaded and the user taken to the İşlem tab.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(this.secilenGuid) + "'"))
                {
                    this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(this.secilenGuid) + "'");
                    if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, string.Concat(new object[] { "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='", SqlMetni(this.txtEvrakSeri.Text), "' AND EVRAKSIRA=", int.Parse(this.txtEvrakSira.Text), " AND EVRAKTIPI='", SqlMetni(frmTerminalStokVirman.evrakTipi), "' AND DEPONO='", this.islemYapilanDepoNo, "' AND SIRANO=", int.Parse(this.secilenSatirNo) })))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            this.secilenSatirNo = "0";
            this.secilenSatirID = "0";
            this.secilenGuid = "";
            this.pictureSatirSil.Visible = false;
            this.lblSatirSil.Visible = false;
            this.EvrakDetayYukle(this.tip, this.cins);
            this.tabControl1.SelectedIndex = 1;
            this.txtBarkod.Focus();
        }

        /// <summary>
        /// Looks up the first item by barcode or stock code and fills the İşlem tab. Text with
        /// semicolons is read as a label first; the server lookup runs unless a 4-part label
        /// matched an existing batch-lot card or a 5-part label was read. The result sets
        /// stokBulundumu, the unit name and conversion, the detail-tracking mode, unique label data
        /// and which fields are enabled, then moves focus to the next field to fill; serial items
        /// open the serial entry form and then call Ekle directly.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string[] barkodBilgileri;
                string detayTakip;
                DataRow row;
                string okunanDeger = StokKoduYadaBarkodu;
                bool sayimMiktariVar = false;
                double sayim = 0.0;
                string stokKodu;
                string partiKodu;
                string lotNo;
                string miktar;
                string birimPntr;
                DataSet set;
                DataTable table;
                if (okunanDeger.Contains(";"))
                {
                    // Four parts are read as stock code; batch; lot; quantity, e.g. "AB1;x7;3;10"
                    // gives stock AB1, batch X7, lot 3, quantity 10 and mode 2. If no batch-lot
                    // card exists it is created and the scanned text registered as a barcode, and
                    // the lookup below still runs; if the card exists the lookup is skipped by
                    // clearing Tipi.
                    if (okunanDeger.Split(new char[] { ';' }).Length == 4)
                    {
                        barkodBilgileri = okunanDeger.Split(new char[] { ';' });
                        stokKodu = barkodBilgileri[0];
                        this.txtStokAdi.Text = this.ws.stokAdiNe(stokKodu);
                        partiKodu = barkodBilgileri[1].ToUpper();
                        lotNo = barkodBilgileri[2];
                        miktar = barkodBilgileri[3];
                        this.stokBulundumu = true;
                        this.txtStokKodu.Text = stokKodu;
                        this.txtPartiKodu.Text = partiKodu;
                        this.txtLotNo.Text = lotNo;
                        this.txtMiktar.Text = miktar;
                        this.cevrim = 1f;
                        this.sto_detay_takip = 2;
                        if (!this.ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)))
                        {
                            this.ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                            this.ws.barkodKaydet(okunanDeger, stokKodu, partiKodu, lotNo);
                        }
                        else
                        {
                            Tipi = "";
                        }
                    }
                    // Five parts: stock code, batch and the quantity in the fifth part are used,
                    // the lot is set to 1, the third and fourth parts are not read, and the method
                    // returns with focus on the add button.
                    if (okunanDeger.Split(new char[] { ';' }).Length == 5)
                    {
                        barkodBilgileri = okunanDeger.Split(new char[] { ';' });
                        stokKodu = barkodBilgileri[0];
                        this.txtStokAdi.Text = this.ws.stokAdiNe(stokKodu);
                        partiKodu = barkodBilgileri[1].ToUpper();
                        miktar = barkodBilgileri[4];
                        this.stokBulundumu = true;
                        this.txtStokKodu.Text = stokKodu;
                        this.txtPartiKodu.Text = partiKodu;
                        this.txtLotNo.Text = "1";
                        this.txtMiktar.Text = miktar;
                        this.cevrim = 1f;
                        this.sto_detay_takip = 2;
                        this.btnEkle.Focus();
                        return;
                    }
                    // The mode of the stock code now in the box decides whether the batch and lot
                    // boxes are cleared and disabled (modes 0 and 3).
                    detayTakip = this.ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(this.txtStokKodu.Text) + "'");
                    if ((detayTakip == "0") || (detayTakip == "3"))
                    {
                        this.txtPartiKodu.Text = "";
                        this.txtLotNo.Text = "0";
                        this.txtPartiKodu.Enabled = false;
                        this.txtLotNo.Enabled = false;
                    }
                }
                if (Tipi != "")
                {
                    this.stokBulundumu = false;
                    double teraziMiktari = 0.0;
                    string teraziStokKodu = "";

                    // With scale barcodes enabled, a 13-character code starting 20 to 29 is split:
                    // the first 7 characters are looked up as a barcode and characters 8 to 12 are
                    // thousandths of the quantity. For example "2012345012349" gives code
                    // "2012345" and 01234 / 1000 = 1.234, shown with the current culture's decimal
                    // separator.
                    if (StokKoduYadaBarkodu.Length >= 2 && ((StokKoduYadaBarkodu.Substring(0, 2) == "20") || (StokKoduYadaBarkodu.Substring(0, 2) == "21") || (StokKoduYadaBarkodu.Substring(0, 2) == "22") || (StokKoduYadaBarkodu.Substring(0, 2) == "23") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "24") || (StokKoduYadaBarkodu.Substring(0, 2) == "25") || (StokKoduYadaBarkodu.Substring(0, 2) == "26") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "27") || (StokKoduYadaBarkodu.Substring(0, 2) == "28") || (StokKoduYadaBarkodu.Substring(0, 2) == "29")) && (frmTerminalGiris.teraziBarkoduUygulamasiVarmi))
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                            this.txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                    // Barcodes are resolved with the current depot from the BARKOD_TANIMLARI
                    // table; stock codes from the STOKLAR table.
                    set = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        set = this.ws.BarkodtanStokGetir(StokKoduYadaBarkodu,this.islemYapilanDepoNo);
                    }
                    else
                    {
                        set = this.ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    table = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        table = set.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        table = set.Tables["STOKLAR"];
                    }
                    // Nothing found: entry fields are reset, the used box is marked red, and users
                    // with stock card or supervisor rights may open the new stock card form.
                    if (table.Rows.Count <= 0)
                    {
                        this.stokBulundumu = false;
                        this.EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.Red;
                            this.txtBarkod.SelectAll();
                            this.txtBarkod.Focus();
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.Red;
                            this.txtStokKodu.SelectAll();
                            this.txtStokKodu.Focus();
                        }
                        if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                new frmTerminalYeniStok().Show();
                            }
                        }
                        return;
                    }
                    row = table.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = Color.LightGreen;
                    }
                    // A deleted row is ignored after the box has turned green, leaving
                    // stokBulundumu false.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        return;
                    }
                    this.stokBulundumu = true;
                    // Unique label: its barcode, box quantity, depot, address, address quantity
                    // and pallet number are stored and the quantity box set to the box quantity;
                    // otherwise the label state returns to its defaults.
                    if (row["UNIQUEETIKET"].ToString() == "1")
                    {
                        this.uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                        this.kutuMiktari = row["KUTUMIKTARI"].ToString();
                        this.etiketDepoNo = row["DEPONO"].ToString();
                        this.etiketAdresKodu = row["ADRESKODU"].ToString();
                        this.etiketDepoNo = row["DEPONO"].ToString();
                        this.etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                        this.txtKoliNo.Text = row["PALETNO"].ToString();
                        this.txtMiktar.Text = this.kutuMiktari;

                        this.txtAdresKodu.Focus();
                        this.uniqueEtiketMi = true;
                    }
                    else
                    {
                        this.uniqueEtiketBarkodu = "";
                        this.kutuMiktari = "1";
                        this.etiketDepoNo = "0";
                        this.etiketAdresKodu = "";
                        this.etiketAdrestekiMiktar = "0";
                        this.txtKoliNo.Text = "1";
                        this.txtMiktar.Enabled = true;
                        this.uniqueEtiketMi = false;
                    }
                    string adres;
                    // For a unique label the code, batch and lot boxes are locked and the server
                    // is asked where in this depot the label sits; a first element other than "-1"
                    // is shown to the user.
                    if (this.uniqueEtiketMi)
                    {
                        this.txtStokKodu.Enabled = false;
                        this.txtPartiKodu.Enabled = false;
                        this.txtLotNo.Enabled = false;
                        adres = this.ws.UniqueEtiketDepodaHangiAdreslerde(this.uniqueEtiketBarkodu, this.islemYapilanDepoNo.ToString())[0];
                        if (adres != "-1")
                        {
                            MessageBox.Show("Ürün " + adres + " Farklı Adreste Bulunmaktadir.");
                            this.txtMiktar.Enabled = true;
                        }
                        else
                        {
                            this.txtMiktar.Enabled = true;
                        }
                    }
                    else
                    {
                        this.txtStokKodu.Enabled = true;
                        this.txtPartiKodu.Enabled = true;
                        this.txtLotNo.Enabled = true;
                        this.txtMiktar.Enabled = true;
                    }
                    this.txtStokKodu.Text = row["sto_kod"].ToString();
                    this.txtStokAdi.Text = row["sto_isim"].ToString();
                    // The barcode's unit pointer picks the unit name and conversion: unit 1 uses
                    // its own factor, units 2 to 4 multiply unit 1's factor by their own, and any
                    // other pointer falls back to unit 1. E.g. pointer "2" with factors 1 and 12
                    // gives 12.
                    birimPntr = row["bar_birimpntr"].ToString();
                    if (birimPntr == "1")
                    {
                        this.lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                        this.txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (birimPntr == "2")
                    {
                        this.lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                        this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (birimPntr == "3")
                    {
                        this.lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                        this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (birimPntr == "4")
                    {
                        this.lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                        this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        this.lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                        this.txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    // A zero factor becomes 1 before cevrim is read from the box.
                    if (this.txtCevrim.Text == "0")
                    {
                        this.txtCevrim.Text = "1";
                    }
                    this.cevrim = float.Parse(this.txtCevrim.Text);
                    this.sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                    // Mode 0 shows the item's current quantity in the depot and goes straight to
                    // quantity entry with batch and lot disabled.
                    if (row["sto_detay_takip"].ToString() == "0")
                    {
                        double depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, this.islemYapilanDepoNo, DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + this.lblBirimAdi.Text + " \nbulunmaktadır.");
                        this.txtPartiKodu.Text = "";
                        this.txtLotNo.Text = "";
                        this.txtPartiKodu.Enabled = false;
                        this.txtLotNo.Enabled = false;
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else
                    {
                        // Mode 1 enables only the batch code; a barcode that carries a batch code
                        // fills it and jumps to quantity, otherwise focus goes to the batch box.
                        if (row["sto_detay_takip"].ToString() == "1")
                        {
                            this.txtPartiKodu.Text = "";
                            this.txtLotNo.Text = "";
                            this.txtPartiKodu.Enabled = true;
                            this.txtLotNo.Enabled = false;
                            if (sayimMiktariVar)
                            {
                                this.txtMiktar.Text = sayim.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    this.txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    this.txtMiktar.SelectAll();
                                    this.txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                this.txtPartiKodu.SelectAll();
                                this.txtPartiKodu.Focus();
                            }
                        }
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            // Mode 2 enables batch and lot; a barcode with a batch code fills both
                            // from the barcode record.
                            this.txtPartiKodu.Text = "";
                            this.txtLotNo.Text = "";
                            if (sayimMiktariVar)
                            {
                                this.txtMiktar.Text = sayim.ToString();
                            }
                            this.txtPartiKodu.Enabled = true;
                            this.txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    this.txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    this.txtLotNo.Text = row["bar_lotno"].ToString();
                                    this.txtMiktar.SelectAll();
                                    this.txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                this.txtPartiKodu.SelectAll();
                                this.txtPartiKodu.Focus();
                            }
                        }
                        else
                        {
                            // Any mode other than 0 to 3 shows a not-supported message and stops.
                            if (row["sto_detay_takip"].ToString() != "3")
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                return;
                            }
                            this.txtPartiKodu.Text = "";
                            this.txtLotNo.Text = "";
                            this.txtPartiKodu.Enabled = false;
                            this.txtLotNo.Enabled = false;
                            // Mode 3: the serial entry form gets the depot, stock code, a large
                            // upper limit and the exit/entry type, runs modally, and its scanned
                            // quantity becomes the quantity before Ekle is called directly.
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = this.islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999990.0;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            new frmTerminalSeriTopluGirisi().ShowDialog();
                            this.txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();

                            this.Ekle();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of StokBilgileriniYukle for the Virman Stok tab: it fills the *2 fields,
        /// sets stokBulundumu2, sto_detay_takip2 and the second label fields, and for mode 3
        /// likewise opens the serial form and calls Ekle.
        /// </summary>
        private void StokBilgileriniYukle2(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string stokKodu;
                string okunanDeger = StokKoduYadaBarkodu;
                bool sayimMiktariVar = false;
                double sayim = 0.0;
                string partiKodu;
                string lotNo;
                string miktar;
                string birimPntr;

                DataSet set;
                DataTable table;
                DataRow row;
                if (okunanDeger.Contains(";"))
                {
                    // Same four-part label reading as for the first item, written to the second
                    // tab's fields.
                    if (okunanDeger.Split(new char[] { ';' }).Length == 4)
                    {
                        stokKodu = okunanDeger.Split(new char[] { ';' })[0];
                        this.txtStokAdi2.Text = this.ws.stokAdiNe(stokKodu);
                        partiKodu = okunanDeger.Split(new char[] { ';' })[1].ToUpper();
                        lotNo = okunanDeger.Split(new char[] { ';' })[2];
                        miktar = okunanDeger.Split(new char[] { ';' })[3];
                        this.stokBulundumu2 = true;
                        this.txtStokKodu2.Text = stokKodu;
                        this.txtPartiKodu2.Text = partiKodu;
                        this.txtLotNo2.Text = lotNo;
                        this.txtMiktar2.Text = miktar;
                        this.cevrim2 = 1f;
                        this.sto_detay_takip2 = 2;
                        if (!this.ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)))
                        {
                            this.ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                            this.ws.barkodKaydet(okunanDeger, stokKodu, partiKodu, lotNo);
                        }
                        else
                        {
                            Tipi = "";
                        }
                    }
                    // Five-part label for the second tab: lot 1 and the fifth part as quantity,
                    // then return with focus on the add button.
                    if (okunanDeger.Split(new char[] { ';' }).Length == 5)
                    {
                        stokKodu = okunanDeger.Split(new char[] { ';' })[0];
                        this.txtStokAdi2.Text = this.ws.stokAdiNe(stokKodu);
                        partiKodu = okunanDeger.Split(new char[] { ';' })[1].ToUpper();
                        miktar = okunanDeger.Split(new char[] { ';' })[4];
                        this.stokBulundumu2 = true;
                        this.txtStokKodu2.Text = stokKodu;
                        this.txtPartiKodu2.Text = partiKodu;
                        this.txtLotNo2.Text = "1";
                        this.txtMiktar2.Text = miktar;
                        this.cevrim2 = 1f;
                        this.sto_detay_takip2 = 2;
                        this.btnEkle.Focus();
                        return;
                    }
                    string detayTakip = this.ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(this.txtStokKodu.Text) + "'");
                    if ((detayTakip == "0") || (detayTakip == "3"))
                    {
                        this.txtPartiKodu.Text = "";
                        this.txtLotNo.Text = "0";
                        this.txtPartiKodu.Enabled = false;
                        this.txtLotNo.Enabled = false;
                    }
                }
                if (Tipi != "")
                {
                    this.stokBulundumu2 = false;
                    double teraziMiktari = 0.0;
                    string teraziStokKodu = "";
                    // Same scale barcode split, writing the quantity to txtMiktar2.
                    if (StokKoduYadaBarkodu.Length >= 2 && ((StokKoduYadaBarkodu.Substring(0, 2) == "20") || (StokKoduYadaBarkodu.Substring(0, 2) == "21") || (StokKoduYadaBarkodu.Substring(0, 2) == "22") || (StokKoduYadaBarkodu.Substring(0, 2) == "23") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "24") || (StokKoduYadaBarkodu.Substring(0, 2) == "25") || (StokKoduYadaBarkodu.Substring(0, 2) == "26") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "27") || (StokKoduYadaBarkodu.Substring(0, 2) == "28") || (StokKoduYadaBarkodu.Substring(0, 2) == "29")) && (frmTerminalGiris.teraziBarkoduUygulamasiVarmi))
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                            this.txtMiktar2.Text = string.Format("{0:###.###}", teraziMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                    set = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        set = this.ws.BarkodtanStokGetir(StokKoduYadaBarkodu, this.islemYapilanDepoNo);
                    }
                    else
                    {
                        set = this.ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    table = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        table = set.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        table = set.Tables["STOKLAR"];
                    }
                    // Not found: the second item stays unfound and the used box on the Virman Stok
                    // tab is marked red.
                    if (table.Rows.Count <= 0)
                    {
                        this.stokBulundumu2 = false;
                        this.EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod2.BackColor = Color.Red;
                            this.txtBarkod2.SelectAll();
                            this.txtBarkod2.Focus();
                        }
                        else
                        {
                            this.txtStokKodu2.BackColor = Color.Red;
                            this.txtStokKodu2.SelectAll();
                            this.txtStokKodu2.Focus();
                        }
                        if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                new frmTerminalYeniStok().Show();
                            }
                        }
                        return;
                    }
                    row = table.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod2.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        this.txtStokKodu2.BackColor = Color.LightGreen;
                    }
                    if (row.RowState == DataRowState.Deleted)
                    {
                        return;
                    }
                    this.stokBulundumu2 = true;
                    // Label data of the target item, kept in the *2 fields and used for its pallet
                    // number and address record barcode.
                    if (row["UNIQUEETIKET"].ToString() == "1")
                    {
                        this.uniqueEtiketBarkodu2 = row["ETIKETBARKODU"].ToString();
                        this.kutuMiktari2 = row["KUTUMIKTARI"].ToString();
                        this.etiketDepoNo2 = row["DEPONO"].ToString();
                        this.etiketAdresKodu2 = row["ADRESKODU"].ToString();
                        this.etiketDepoNo2 = row["DEPONO"].ToString();
                        this.etiketAdrestekiMiktar2 = row["ADRESTEKIMIKTAR"].ToString();
                        this.txtKoliNo2.Text = row["PALETNO"].ToString();
                        this.txtMiktar2.Text = this.kutuMiktari2;
                        this.txtMiktar2.Enabled = true;
                        this.txtAdresKodu.Focus();
                        this.uniqueEtiketMi2 = true;
                    }
                    else
                    {
                        this.uniqueEtiketBarkodu2 = "";
                        this.kutuMiktari2 = "1";
                        this.etiketDepoNo2 = "0";
                        this.etiketAdresKodu2 = "";
                        this.etiketAdrestekiMiktar2 = "0";
                        this.txtKoliNo2.Text = "1";
                        this.txtMiktar2.Enabled = true;
                        this.uniqueEtiketMi2 = false;
                    }
                    if (this.uniqueEtiketMi)
                    {
                        this.txtStokKodu2.Enabled = false;
                        this.txtPartiKodu2.Enabled = false;
                        this.txtLotNo2.Enabled = false;
                        this.txtMiktar2.Enabled = true;
                    }
                    else
                    {
                        this.txtStokKodu2.Enabled = true;
                        this.txtPartiKodu2.Enabled = true;
                        this.txtLotNo2.Enabled = true;
                        this.txtMiktar2.Enabled = true;
                    }
                    this.txtStokKodu2.Text = row["sto_kod"].ToString();
                    this.txtStokAdi2.Text = row["sto_isim"].ToString();
                    // Same unit pointer rule as the first item, shown in lblBirimAdi2 and
                    // txtCevrim2.
                    birimPntr = row["bar_birimpntr"].ToString();
                    if (birimPntr == "1")
                    {
                        this.lblBirimAdi2.Text = row["sto_birim1_ad"].ToString();
                        this.txtCevrim2.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (birimPntr == "2")
                    {
                        this.lblBirimAdi2.Text = row["sto_birim2_ad"].ToString();
                        this.txtCevrim2.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (birimPntr == "3")
                    {
                        this.lblBirimAdi2.Text = row["sto_birim3_ad"].ToString();
                        this.txtCevrim2.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (birimPntr == "4")
                    {
                        this.lblBirimAdi2.Text = row["sto_birim4_ad"].ToString();
                        this.txtCevrim2.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        this.lblBirimAdi2.Text = row["sto_birim1_ad"].ToString();
                        this.txtCevrim2.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    if (this.txtCevrim2.Text == "0")
                    {
                        this.txtCevrim2.Text = "1";
                    }
                    this.cevrim2 = float.Parse(this.txtCevrim.Text);
                    // Mode of the target item, which Ekle uses to validate the second side.
                    this.sto_detay_takip2 = int.Parse(row["sto_detay_takip"].ToString());
                    if (row["sto_detay_takip"].ToString() == "0")
                    {
                        double depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, this.islemYapilanDepoNo, DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + this.lblBirimAdi.Text + " \nbulunmaktadır.");
                        this.txtPartiKodu2.Text = "";
                        this.txtLotNo2.Text = "";
                        this.txtPartiKodu2.Enabled = false;
                        this.txtLotNo2.Enabled = false;
                        this.txtMiktar2.SelectAll();
                        this.txtMiktar2.Focus();
                    }
                    else
                    {
                        // Modes 1 and 2 for the target follow the same batch and lot filling as
                        // the first item.
                        if (row["sto_detay_takip"].ToString() == "1")
                        {
                            this.txtPartiKodu2.Text = "";
                            this.txtLotNo2.Text = "";
                            this.txtPartiKodu2.Enabled = true;
                            this.txtLotNo2.Enabled = false;
                            if (sayimMiktariVar)
                            {
                                this.txtMiktar2.Text = sayim.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    this.txtPartiKodu2.Text = row["bar_partikodu"].ToString();
                                    this.txtMiktar2.SelectAll();
                                    this.txtMiktar2.Focus();
                                }
                            }
                            else
                            {
                                this.txtPartiKodu2.SelectAll();
                                this.txtPartiKodu2.Focus();
                            }
                        }
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            this.txtPartiKodu2.Text = "";
                            this.txtLotNo2.Text = "";
                            if (sayimMiktariVar)
                            {
                                this.txtMiktar2.Text = sayim.ToString();
                            }
                            this.txtPartiKodu2.Enabled = true;
                            this.txtLotNo2.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    this.txtPartiKodu2.Text = row["bar_partikodu"].ToString();
                                    this.txtLotNo2.Text = row["bar_lotno"].ToString();
                                    this.txtMiktar2.SelectAll();
                                    this.txtMiktar2.Focus();
                                }
                            }
                            else
                            {
                                this.txtPartiKodu2.SelectAll();
                                this.txtPartiKodu2.Focus();
                            }
                        }
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            // Mode 3 for the target: the serial form runs for the target stock,
                            // its scanned quantity goes to txtMiktar2, and Ekle is called.
                            this.txtPartiKodu2.Text = "";
                            this.txtLotNo2.Text = "";
                            this.txtPartiKodu2.Enabled = false;
                            this.txtLotNo2.Enabled = false;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = this.islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu2.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999990.0;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            new frmTerminalSeriTopluGirisi().ShowDialog();
                            this.txtMiktar2.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            this.Ekle();
                        }
                        else
                        {
                            // Other modes show the not-supported message.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Guards every tab change: with no document number the Fiş tab is forced back, and without
        /// a depot the combo gets focus. Otherwise the İşlem and Virman Stok tabs focus their
        /// barcode boxes, the Liste tab reloads the lines, the Arama tab focuses the code search
        /// box, and every tab but Fiş triggers the lock check.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
            }
            else if (this.cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.Focus();
            }
            else
            {
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.txtBarkod.Focus();
                }
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.txtBarkod2.Focus();
                }
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.EvrakDetayYukle(this.tip, this.cins);
                }
                if (this.tabControl1.SelectedIndex == 4)
                {
                    this.txtStokKoduArama.Focus();
                }
                if (this.tabControl1.SelectedIndex > 0)
                {
                    this.EvrakKilitKontrolIslemleri();
                }
            }
        }

        /// <summary>
        /// Enter in the address box tries to save the pair.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Ekle();
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            this.txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter with a barcode runs the first item lookup; an empty box keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Enter with a barcode runs the target item lookup; an empty box keeps focus.
        /// </summary>
        private void txtBarkod2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarkod2.Text != "")
                {
                    this.StokBilgileriniYukle2("BARKOD", this.txtBarkod2.Text);
                }
                else
                {
                    this.txtBarkod2.Focus();
                }
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter with a series moves on to the number box; an empty series keeps focus.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtEvrakSeri.Text == "")
                {
                    this.txtEvrakSeri.Focus();
                }
                else
                {
                    this.txtEvrakSeri.SelectAll();
                    this.txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Leaving the series box fills the number from SonIrsaliyeEvrakNo and simulates Enter on
        /// the number box, which goes through btnYeniFis_Click, sets the number again from
        /// SonStokHarEvrakNoDeposuz and unlocks the header. An empty series pulls focus back.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSeri.Text == "")
            {
                this.txtEvrakSeri.Focus();
            }
            else
            {
                this.txtEvrakSira.Text = this.ws.SonIrsaliyeEvrakNo(this.txtEvrakSeri.Text, frmTerminalStokVirman.gelenTip,frmTerminalStokVirman.gelenCins,frmTerminalStokVirman.gelenNormalIade,frmTerminalStokVirman.gelenEvrakTip).ToString();
                this.txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// Enter with a number runs btnYeniFis_Click, replacing the typed number with the server's
        /// number for the series, then focuses the Y button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtEvrakSira.Text == "")
                {
                    this.txtEvrakSira.Focus();
                }
                else
                {
                    this.btnYeniFis_Click(sender, e);
                    this.btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// Leaving the number box loads that document's lines; an empty box pulls focus back.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
            }
            else
            {
                this.EvrakDetayYukle(this.tip, this.cins);
            }
        }

        /// <summary>
        /// For mode 2 items, Enter on the lot moves to the quantity.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.sto_detay_takip == 2)
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on the quantity tries to save.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Ekle();
            }
        }

        /// <summary>
        /// Enter on the batch code moves to quantity for mode 1 and to the lot for mode 2.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.sto_detay_takip == 1)
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (this.sto_detay_takip == 2)
                {
                    this.txtLotNo.SelectAll();
                    this.txtLotNo.Focus();
                }
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the name search box moves focus to the search button without searching.
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnArama.Focus();
            }
        }

        /// <summary>
        /// Enter with a stock code runs the lookup by code; btnDevam_Click also calls this with a
        /// simulated Enter.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Same for the target stock code, also called from btnDevam_Click.
        /// </summary>
        private void txtStokKodu2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtStokKodu2.Text != "")
                {
                    this.StokBilgileriniYukle2("STOKKODU", this.txtStokKodu2.Text);
                }
                else
                {
                    this.txtStokKodu2.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the code search box moves to the name box.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtStokAdiArama.Focus();
            }
        }
    }
}
