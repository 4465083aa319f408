/*
 * Lets a terminal user define stock cards through the web service proxy ws, spread over four tabs.
 * The first tab checks a barcode, code, name, unit, tax rates and tracking type. It then either
 * opens a new card, optionally adding a sales price row, or attaches the barcode to an existing
 * code. The search tab fills a list whose selection is held in the secilen fields until the
 * continue button copies it to the third tab, where extra barcodes are added and a shelf label is
 * queued. The serial tab saves serial numbers against that same copied code, and Load points ws at
 * the login form's URL, so later service calls rely on it.
 */
namespace WS
{
    #region Using directives.

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    #region Yeni Stok.....
    public partial class frmTerminalYeniStok : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Name entry on the first tab; it is trimmed and upper-cased before saving, and
        /// StokBilgileriniYukle overwrites it when the search flow loads an existing stock.
        /// </summary>
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        /// <summary>
        /// Barcode entry on the first tab; unlike the other fields it is saved untrimmed, and
        /// pressing Enter here asks the service whether a card already uses the barcode.
        /// </summary>
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBirim;
        private System.Windows.Forms.PictureBox pictureBoxKaydet;
        private System.Windows.Forms.RadioButton radioButtonTakipYok;
        private System.Windows.Forms.RadioButton radioButtonPartiBazinda;
        private System.Windows.Forms.RadioButton radioButtonPartiLotBazinda;
        private System.Windows.Forms.RadioButton radioButtonSeriBazinda;
        private System.Windows.Forms.Label label1;
        private intTextBox txtToptanKDV;
        private System.Windows.Forms.Label label6;
        private intTextBox txtPerakendeKDV;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Barcode to add on the third tab; its text also goes into the shelf label request built
        /// by btnRafEtiketiBas.
        /// </summary>
        private System.Windows.Forms.TextBox txtBarkodYeni;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblStokAdiVarOlan;
        /// <summary>
        /// Code of the stock chosen on the search tab; the third tab and the serial tab both act on
        /// it, and an empty value blocks serial entry.
        /// </summary>
        private System.Windows.Forms.TextBox txtStokKoduVarOlan;
        private System.Windows.Forms.Button btnYeniBarkodEkle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Filled by StokBilgileriniYukle with the stock's unit names in order; its selected index
        /// plus one is the unit pointer sent when a barcode is added.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkMasterBarkodmu;
        /// <summary>
        /// Holds barcode types whose text starts with a number and a colon; btnYeniBarkodEkle sends
        /// that leading number.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBarkodTipi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Button btnRafEtiketiBas;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Optional price; only a value above zero leads to a row in the sales price list after a
        /// new card is opened.
        /// </summary>
        private txtFloatTextBox txtFiyat;
        private System.Windows.Forms.Button btnYeniStokKoduVer;
        private System.Windows.Forms.TabPage tabPageSeri;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.PictureBox pictureBoxSeriBarkod;
        /// <summary>
        /// Disabled list that records each serial number entered during this session.
        /// </summary>
        private System.Windows.Forms.ListBox listeHizli;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Service proxy shared by every handler; its Url is assigned only in the Load handler,
        /// from the login form.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Code of the row last selected in the search list; btnDevam treats an empty value as no
        /// selection and clears it after each click.
        /// </summary>
        String secilenStokKodu = "";
        /// <summary>
        /// Tracking type text of the selected row, "0" to "3", which picks the radio button and
        /// decides whether btnDevam is shown.
        /// </summary>
        String secilenDetayTakip = "0";
        /// <summary>
        /// Name of the selected search row, shown on the third tab by btnDevam.
        /// </summary>
        String secilenStokAdi = "";
        /// <summary>
        /// Set by StokBilgileriniYukle: reset to false at the start of each lookup and set to true
        /// once a non-deleted row has been read for the requested code or barcode.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Constructor
        /// </summary>
        public frmTerminalYeniStok()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Only an explicit Dispose call, with disposing true, releases the components
            // container; the base call below runs in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose ();
                }
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            // Reads the embedded images for the picture boxes from the form's resource file, keyed
            // by control name and property.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYeniStok));
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBirim = new System.Windows.Forms.TextBox();
            this.pictureBoxKaydet = new System.Windows.Forms.PictureBox();
            this.radioButtonTakipYok = new System.Windows.Forms.RadioButton();
            this.radioButtonPartiBazinda = new System.Windows.Forms.RadioButton();
            this.radioButtonPartiLotBazinda = new System.Windows.Forms.RadioButton();
            this.radioButtonSeriBazinda = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtToptanKDV = new intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPerakendeKDV = new intTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnYeniStokKoduVer = new System.Windows.Forms.Button();
            this.txtFiyat = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDevam = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnRafEtiketiBas = new System.Windows.Forms.Button();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.cmbBarkodTipi = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkMasterBarkodmu = new System.Windows.Forms.CheckBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnYeniBarkodEkle = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtBarkodYeni = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblStokAdiVarOlan = new System.Windows.Forms.Label();
            this.txtStokKoduVarOlan = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageSeri = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listeHizli = new System.Windows.Forms.ListBox();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.pictureBoxSeriBarkod = new System.Windows.Forms.PictureBox();
            // Layout is suspended on every container while properties are set and resumed at the
            // end, so the controls are arranged once rather than after each change.
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPageSeri.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(192, 17);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 58);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(0, 98);
            // Code and name are capped at 20 characters, and the unit at 10, as they are typed;
            // the save handler itself only checks that they are not empty.
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 20;
            this.txtStokAdi.GotFocus += new System.EventHandler(this.txtStokAdi_GotFocus);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(29, 58);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(146, 23);
            this.txtStokKodu.TabIndex = 19;
            this.txtStokKodu.GotFocus += new System.EventHandler(this.txtStokKodu_GotFocus);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(0, 16);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(29, 17);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 18;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(188, 211);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 20);
            this.label2.Text = "Barkod Okutunuz";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.Text = "Stok Kodu Giriniz";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Stok Adı Giriniz";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.Text = "Birim:";
            // 
            // txtBirim
            // 
            this.txtBirim.BackColor = System.Drawing.Color.Khaki;
            this.txtBirim.Location = new System.Drawing.Point(60, 121);
            this.txtBirim.MaxLength = 10;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new System.Drawing.Size(50, 23);
            this.txtBirim.TabIndex = 32;
            // Default unit; the save handler resets the box to this same value when the user asks
            // for the screen to be cleared.
            this.txtBirim.Text = "ADET";
            // 
            // pictureBoxKaydet
            // 
            this.pictureBoxKaydet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKaydet.Image")));
            this.pictureBoxKaydet.Location = new System.Drawing.Point(189, 169);
            this.pictureBoxKaydet.Name = "pictureBoxKaydet";
            this.pictureBoxKaydet.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxKaydet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKaydet.Click += new System.EventHandler(this.pictureBoxKaydet_Click);
            // 
            // radioButtonTakipYok
            // 
            this.radioButtonTakipYok.Checked = true;
            this.radioButtonTakipYok.Location = new System.Drawing.Point(3, 174);
            this.radioButtonTakipYok.Name = "radioButtonTakipYok";
            this.radioButtonTakipYok.Size = new System.Drawing.Size(100, 20);
            this.radioButtonTakipYok.TabIndex = 42;
            this.radioButtonTakipYok.Text = "Takip Yok";
            // 
            // radioButtonPartiBazinda
            // 
            this.radioButtonPartiBazinda.Location = new System.Drawing.Point(3, 189);
            this.radioButtonPartiBazinda.Name = "radioButtonPartiBazinda";
            this.radioButtonPartiBazinda.Size = new System.Drawing.Size(120, 20);
            this.radioButtonPartiBazinda.TabIndex = 43;
            this.radioButtonPartiBazinda.TabStop = false;
            this.radioButtonPartiBazinda.Text = "Parti Bazında";
            // 
            // radioButtonPartiLotBazinda
            // 
            this.radioButtonPartiLotBazinda.Location = new System.Drawing.Point(3, 205);
            this.radioButtonPartiLotBazinda.Name = "radioButtonPartiLotBazinda";
            this.radioButtonPartiLotBazinda.Size = new System.Drawing.Size(136, 20);
            this.radioButtonPartiLotBazinda.TabIndex = 44;
            this.radioButtonPartiLotBazinda.Text = "Parti Lot Bazında";
            // 
            // radioButtonSeriBazinda
            // 
            this.radioButtonSeriBazinda.Location = new System.Drawing.Point(3, 223);
            this.radioButtonSeriBazinda.Name = "radioButtonSeriBazinda";
            this.radioButtonSeriBazinda.Size = new System.Drawing.Size(136, 20);
            this.radioButtonSeriBazinda.TabIndex = 45;
            this.radioButtonSeriBazinda.Text = "Seri Bazında";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.Text = "Top.Kdv";
            // 
            // txtToptanKDV
            // 
            this.txtToptanKDV.Location = new System.Drawing.Point(60, 145);
            this.txtToptanKDV.Name = "txtToptanKDV";
            this.txtToptanKDV.Size = new System.Drawing.Size(50, 20);
            this.txtToptanKDV.TabIndex = 47;
            // Both tax boxes start at "0", which the save handler turns into tax code 1.
            this.txtToptanKDV.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(111, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.Text = "Per.Kdv";
            // 
            // txtPerakendeKDV
            // 
            this.txtPerakendeKDV.Location = new System.Drawing.Point(172, 145);
            this.txtPerakendeKDV.Name = "txtPerakendeKDV";
            this.txtPerakendeKDV.Size = new System.Drawing.Size(50, 20);
            this.txtPerakendeKDV.TabIndex = 50;
            this.txtPerakendeKDV.Text = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPageSeri);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(237, 275);
            this.tabControl1.TabIndex = 62;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gold;
            this.tabPage1.Controls.Add(this.btnYeniStokKoduVer);
            this.tabPage1.Controls.Add(this.txtFiyat);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBarkod);
            this.tabPage1.Controls.Add(this.radioButtonSeriBazinda);
            this.tabPage1.Controls.Add(this.radioButtonPartiLotBazinda);
            this.tabPage1.Controls.Add(this.txtPerakendeKDV);
            this.tabPage1.Controls.Add(this.radioButtonPartiBazinda);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.pictureBarkod);
            this.tabPage1.Controls.Add(this.txtToptanKDV);
            this.tabPage1.Controls.Add(this.pictureKapat);
            this.tabPage1.Controls.Add(this.pictureBoxKaydet);
            this.tabPage1.Controls.Add(this.pictureKlavye);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtStokAdi);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtStokKodu);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtBirim);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.radioButtonTakipYok);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(229, 246);
            this.tabPage1.Text = "Tanıtım";
            // 
            // btnYeniStokKoduVer
            // 
            this.btnYeniStokKoduVer.Location = new System.Drawing.Point(180, 60);
            this.btnYeniStokKoduVer.Name = "btnYeniStokKoduVer";
            this.btnYeniStokKoduVer.Size = new System.Drawing.Size(45, 20);
            this.btnYeniStokKoduVer.TabIndex = 77;
            this.btnYeniStokKoduVer.Text = "Üret";
            this.btnYeniStokKoduVer.Click += new System.EventHandler(this.btnYeniStokKoduVer_Click);
            // 
            // txtFiyat
            // 
            this.txtFiyat.Location = new System.Drawing.Point(157, 123);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(64, 20);
            this.txtFiyat.TabIndex = 64;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(112, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 20);
            this.label12.Text = "Fiyat:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btnDevam);
            this.tabPage2.Controls.Add(this.btnCE);
            this.tabPage2.Controls.Add(this.btnArama);
            this.tabPage2.Controls.Add(this.txtStokAdiArama);
            this.tabPage2.Controls.Add(this.txtStokKoduArama);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.lvListeStokArama);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(229, 246);
            this.tabPage2.Text = "Arama";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(3, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 17);
            this.label7.Text = "Adı :";
            // 
            // btnDevam
            // 
            this.btnDevam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnDevam.Location = new System.Drawing.Point(2, 40);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(223, 20);
            this.btnDevam.TabIndex = 53;
            this.btnDevam.Text = "Seç ve Devam";
            // Hidden until a search row with tracking type 0 or 3 is selected.
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 0);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 51;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 0);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 50;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(50, 20);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(176, 19);
            this.txtStokAdiArama.TabIndex = 49;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(50, 2);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(115, 19);
            this.txtStokKoduArama.TabIndex = 48;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(1, 66);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 177);
            this.lvListeStokArama.TabIndex = 47;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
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
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Yellow;
            this.tabPage3.Controls.Add(this.btnRafEtiketiBas);
            this.tabPage3.Controls.Add(this.cmbEtiketTipi);
            this.tabPage3.Controls.Add(this.cmbYazicilar);
            this.tabPage3.Controls.Add(this.pictureKlavye2);
            this.tabPage3.Controls.Add(this.cmbBarkodTipi);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.chkMasterBarkodmu);
            this.tabPage3.Controls.Add(this.cmbBirim);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.btnYeniBarkodEkle);
            this.tabPage3.Controls.Add(this.pictureBox2);
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Controls.Add(this.txtBarkodYeni);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.lblStokAdiVarOlan);
            this.tabPage3.Controls.Add(this.txtStokKoduVarOlan);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(229, 246);
            this.tabPage3.Text = "Yeni Barkod";
            // 
            // btnRafEtiketiBas
            // 
            this.btnRafEtiketiBas.Location = new System.Drawing.Point(151, 215);
            this.btnRafEtiketiBas.Name = "btnRafEtiketiBas";
            this.btnRafEtiketiBas.Size = new System.Drawing.Size(74, 20);
            this.btnRafEtiketiBas.TabIndex = 93;
            this.btnRafEtiketiBas.Text = "RAF Etiketi";
            this.btnRafEtiketiBas.Click += new System.EventHandler(this.btnRafEtiketiBas_Click);
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(4, 215);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(144, 19);
            this.cmbEtiketTipi.TabIndex = 92;
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(4, 192);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 91;
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye2_Click);
            // 
            // cmbBarkodTipi
            // 
            this.cmbBarkodTipi.Items.Add("0:Ean13");
            this.cmbBarkodTipi.Items.Add("1:Ean8");
            this.cmbBarkodTipi.Items.Add("2:Ascii");
            this.cmbBarkodTipi.Items.Add("3:Upca");
            this.cmbBarkodTipi.Items.Add("4:Upce");
            this.cmbBarkodTipi.Items.Add("5:Code39");
            this.cmbBarkodTipi.Location = new System.Drawing.Point(102, 146);
            this.cmbBarkodTipi.Name = "cmbBarkodTipi";
            this.cmbBarkodTipi.Size = new System.Drawing.Size(123, 23);
            this.cmbBarkodTipi.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "Barkod Tipi:";
            // 
            // chkMasterBarkodmu
            // 
            this.chkMasterBarkodmu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            // Starts checked, so added barcodes are sent as master unless the user unticks the
            // box.
            this.chkMasterBarkodmu.Checked = true;
            this.chkMasterBarkodmu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMasterBarkodmu.Location = new System.Drawing.Point(111, 119);
            this.chkMasterBarkodmu.Name = "chkMasterBarkodmu";
            this.chkMasterBarkodmu.Size = new System.Drawing.Size(118, 20);
            this.chkMasterBarkodmu.TabIndex = 20;
            this.chkMasterBarkodmu.Text = "MasterBarkod";
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(37, 117);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(75, 23);
            this.cmbBirim.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 20);
            this.label10.Text = "Birim";
            // 
            // btnYeniBarkodEkle
            // 
            this.btnYeniBarkodEkle.Location = new System.Drawing.Point(102, 169);
            this.btnYeniBarkodEkle.Name = "btnYeniBarkodEkle";
            this.btnYeniBarkodEkle.Size = new System.Drawing.Size(123, 20);
            this.btnYeniBarkodEkle.TabIndex = 12;
            this.btnYeniBarkodEkle.Text = "Yeni Barkod Ekle";
            this.btnYeniBarkodEkle.Click += new System.EventHandler(this.btnYeniBarkodEkle_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(2, 92);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 21);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(28, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkodYeni
            // 
            this.txtBarkodYeni.Location = new System.Drawing.Point(37, 93);
            this.txtBarkodYeni.Name = "txtBarkodYeni";
            this.txtBarkodYeni.Size = new System.Drawing.Size(188, 23);
            this.txtBarkodYeni.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 20);
            this.label9.Text = "Yeni Barkodu Okutunuz / Giriniz";
            // 
            // lblStokAdiVarOlan
            // 
            this.lblStokAdiVarOlan.Location = new System.Drawing.Point(2, 49);
            this.lblStokAdiVarOlan.Name = "lblStokAdiVarOlan";
            this.lblStokAdiVarOlan.Size = new System.Drawing.Size(223, 20);
            this.lblStokAdiVarOlan.Text = "Stok Adı";
            // 
            // txtStokKoduVarOlan
            // 
            this.txtStokKoduVarOlan.Location = new System.Drawing.Point(37, 23);
            this.txtStokKoduVarOlan.Name = "txtStokKoduVarOlan";
            // Read-only; only btnDevam fills it, from the search selection.
            this.txtStokKoduVarOlan.ReadOnly = true;
            this.txtStokKoduVarOlan.Size = new System.Drawing.Size(188, 23);
            this.txtStokKoduVarOlan.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 20);
            this.label8.Text = "Stok Kodu";
            // 
            // tabPageSeri
            // 
            this.tabPageSeri.Controls.Add(this.panel1);
            this.tabPageSeri.Location = new System.Drawing.Point(4, 25);
            this.tabPageSeri.Name = "tabPageSeri";
            this.tabPageSeri.Size = new System.Drawing.Size(229, 246);
            this.tabPageSeri.Text = "Seriler";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.listeHizli);
            this.panel1.Controls.Add(this.txtSeriNo);
            this.panel1.Controls.Add(this.pictureBoxSeriBarkod);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(222, 239);
            // 
            // listeHizli
            // 
            this.listeHizli.Enabled = false;
            this.listeHizli.Location = new System.Drawing.Point(3, 34);
            this.listeHizli.Name = "listeHizli";
            this.listeHizli.Size = new System.Drawing.Size(216, 194);
            this.listeHizli.TabIndex = 16;
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(39, 5);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(180, 23);
            this.txtSeriNo.TabIndex = 1;
            this.txtSeriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNo_KeyDown);
            // 
            // pictureBoxSeriBarkod
            // 
            this.pictureBoxSeriBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSeriBarkod.Image")));
            this.pictureBoxSeriBarkod.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSeriBarkod.Name = "pictureBoxSeriBarkod";
            this.pictureBoxSeriBarkod.Size = new System.Drawing.Size(30, 25);
            // 
            // frmTerminalYeniStok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.SandyBrown;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalYeniStok";
            this.Text = "Stok Kartı Tanımlama";
            // All service setup happens in the Load handler wired here.
            this.Load += new System.EventHandler(this.frmTerminalYeniStok_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPageSeri.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Form Kapatma
        /// </summary>
        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form Load ve Ön Hazırlıklar
        /// </summary>
        private void frmTerminalYeniStok_Load(object sender, System.EventArgs e)
        {
            // When the connection test fails the form closes from inside Load, so none of the
            // loading below runs.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
            }
            else
            {
                // Tells the user that the proposed code comes from the latest created stock, and
                // that typing a prefix and pressing Üret narrows the proposal.
                System.Windows.Forms.MessageBox.Show("Ekrana gelen Stok Kodu Son Üretilen Kod dan üretilmiştir.\nBelli bir kod ile başlayan üretmek isterseniz stok koduna örn: ST100.01.0 gibi bir belirteç yazın ve üret tuşuna basınız.");
                // The Url must be set before the first call on ws below; every other handler
                // depends on this assignment.
                ws.Url = frmTerminalGiris.WebServisUrl; 
                // Asks the service for the value of the given expression over STOKLAR, newest card
                // first, and shows it as the proposed code; btnYeniStokKoduVer repeats this with
                // an optional prefix filter.
                String Filtre = ws.tablodanVeriOku("dbo.mirolia_nvarcharToInt(sto_kod)", "STOKLAR","  ORDER BY sto_create_date DESC");
                this.txtStokKodu.Text = Filtre;
                // The shelf-label button is enabled for users who hold either the label printing
                // right or the supervisor right, each flag compared with 1.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    this.btnRafEtiketiBas.Enabled = true;
                }
                else
                {
                    this.btnRafEtiketiBas.Enabled = false;
                }
                // Both combos are loaded after the Url is set; focus then goes to the barcode box
                // so scanning can start at once.
                EtiketTipleri();
                Yazicilar();
                this.txtBarkod.Focus();
            }
           
        }

        /// <summary>
        /// Etiket Tiplerini Yükler
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet Data = new DataSet();
            System.Data.DataTable Tablo;
            // The service result replaces the empty DataSet created above; only its first table is
            // read.
            Data = ws.EtiketSablonlari();
            Tablo = Data.Tables[0];
            // The combo is cleared before the null check, so a missing table leaves it empty
            // rather than holding old entries.
            this.cmbEtiketTipi.Items.Clear();
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {

                DataRow r = Tablo.Rows[i];
                // Rows marked deleted are skipped; every other row adds its DOSYAADI value with
                // ".repx" removed, so "Urun.repx" becomes "Urun".
                if (r.RowState != DataRowState.Deleted)
                {
                    this.cmbEtiketTipi.Items.Add(r["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            // Three built-in formats are added only when their parameter reads "E", with "-1"
            // passed as the second argument. btnRafEtiketiBas later sends these same names as the
            // format name.
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                this.cmbEtiketTipi.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                this.cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                this.cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }

            // Selects the first entry when any exist, so the shelf-label button's selection check
            // passes by default.
            if (this.cmbEtiketTipi.Items.Count > 0) this.cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Etiket Yazıcılarını Yükler, varsayılan yazıcıyı seçer
        /// </summary>
        private void Yazicilar()
        {
            DataSet Data = new DataSet();
            System.Data.DataTable Tablo;
            // Printers are requested for the user's default depot number and the ETIKET kind.
            Data = ws.YazicilariListele(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), "ETIKET");
            Tablo = Data.Tables[0];
            this.cmbYazicilar.Items.Clear();
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {
                DataRow r = Tablo.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    this.cmbYazicilar.Items.Add(r["YAZICI"].ToString());
                }
            }
            // The first printer is the fallback. A default label printer set on the login form
            // then overrides it when a list entry matches it exactly, and the loop stops at the
            // first match.
            if (this.cmbYazicilar.Items.Count > 0) this.cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici!="")
            {
                for (int i = 0; i < this.cmbYazicilar.Items.Count; i++)
			    {
                   if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == this.cmbYazicilar.Items[i].ToString())
                   {
                       this.cmbYazicilar.SelectedIndex = i;
                       break;
                   }  
			    }
            }  
        }

        /// <summary>
        /// Girilen Yeni Kart Bilgilerini Kaydeder, varsa Barkodu aynı Stok Kodu altında kaydeder
        /// </summary>
        private void pictureBoxKaydet_Click(object sender, System.EventArgs e)
        {
            String Barkod = "";
            String StokKodu = "";
            String StokAdi = "";
            String Birim = "";
            int DetayTakipTipi = 0;
            double ToptanKDV = 0;
            double PerakendeKDV = 0;
            double douFiyat = 0;

            // The barcode is taken as typed, while code, name and unit are trimmed and
            // upper-cased; for example " st1 " becomes "ST1".
            Barkod = txtBarkod.Text;
            StokKodu = this.txtStokKodu.Text.Trim().ToUpper(); ;
            StokAdi = this.txtStokAdi.Text.Trim().ToUpper(); ;
            Birim = this.txtBirim.Text.Trim().ToUpper(); ;

            // Checks run in field order; only the first empty field gets focus and a message, and
            // nothing is sent to the service until every check passes.
            if (Barkod == "")
            {
                this.txtBarkod.Focus();
                System.Windows.Forms.MessageBox.Show("Barkod Boş Olamaz!");
            }
            else if (StokKodu == "")
            {
                this.txtStokKodu.Focus();
                System.Windows.Forms.MessageBox.Show("Stok Kodu Boş Olamaz!");
            }
            else if (StokAdi == "")
            {
                this.txtStokAdi.Focus();
                System.Windows.Forms.MessageBox.Show("Stok Adı Boş Olamaz!");
            }
            else if (Birim == "")
            {
                this.txtBirim.Focus();
                System.Windows.Forms.MessageBox.Show("Birim Boş Olamaz!");
            }
            else if (this.txtToptanKDV.Text == "")
            {
                this.txtToptanKDV.Focus();
                System.Windows.Forms.MessageBox.Show("Toptan KDV Boş Olamaz!");
            }
            else if (this.txtPerakendeKDV.Text == "")
            {
                this.txtPerakendeKDV.Focus();
                System.Windows.Forms.MessageBox.Show("Perakende KDV Boş Olamaz!");
            }
            else
            {
                // An empty price counts as 0. A non-empty price is parsed with the current
                // culture, and only a price above 0 later creates a price list row.
                if (this.txtFiyat.Text == "") douFiyat = 0; else douFiyat = double.Parse(this.txtFiyat.Text);

                ToptanKDV = double.Parse(this.txtToptanKDV.Text);
                PerakendeKDV = double.Parse(this.txtPerakendeKDV.Text);
                // Entered tax rates become codes: 0 becomes 1, 1 becomes 2, 8 becomes 3, 18
                // becomes 4, and any other rate becomes 0. A typed 18 is sent as 4, while a typed
                // 20 is sent as 0.
                if (ToptanKDV == 0) ToptanKDV = 1; else if (ToptanKDV == 1) ToptanKDV = 2; else if (ToptanKDV == 8) ToptanKDV = 3; else if (ToptanKDV == 18) ToptanKDV = 4; else ToptanKDV = 0;
                if (PerakendeKDV == 0) PerakendeKDV = 1; else if (PerakendeKDV == 1) PerakendeKDV = 2; else if (PerakendeKDV == 8) PerakendeKDV = 3; else if (PerakendeKDV == 18) PerakendeKDV = 4; else PerakendeKDV = 0;
                // The checked radio button decides the tracking type: none is 0, batch is 1,
                // batch/lot is 2 and serial is 3.
                if (this.radioButtonTakipYok.Checked) DetayTakipTipi = 0;
                if (this.radioButtonPartiBazinda.Checked) DetayTakipTipi = 1;
                if (this.radioButtonPartiLotBazinda.Checked) DetayTakipTipi = 2;
                if (this.radioButtonSeriBazinda.Checked) DetayTakipTipi = 3;

                // A barcode that is already on any card stops the save entirely, before the stock
                // code is even looked at.
                if (ws.BarkodKartiVarmi(Barkod))
                {
                    System.Windows.Forms.MessageBox.Show("Bu Barkod başka bir karta tanımlı\nBarkod tanımlı başka bir kart için kullanılamaz.");
                }
                else
                {
                    bool Sonuc = false;
                    // An existing stock code turns the save into a barcode assignment; name, unit,
                    // tax and tracking values are not sent on this path.
                    if (ws.StokKartiVarmi(StokKodu) == true)
                    {
                        // Cancel is the default button here, so an accidental Enter does not
                        // assign the barcode; the raw box texts, not the trimmed values, are
                        // passed to barkodKaydet.
                        if (System.Windows.Forms.MessageBox.Show("Bu Stok Kodu başka bir karta tanımlı.\nGirilmiş Olan Barkod Bu stok Koduna Tanımlanacaktır.\nOnaylıyor musunuz?", "UYARI", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                        {
                            Sonuc = ws.barkodKaydet(this.txtBarkod.Text, this.txtStokKodu.Text, "", "0");
                            if (Sonuc)
                            {
                                System.Windows.Forms.MessageBox.Show("Barkod : " + this.txtStokKodu.Text + " Kodlu Stok kartına atanmıştır....");
                            }
                        }
                    }
                    else
                    {
                        // Here OK is the default. On OK, the trimmed and upper-cased values, the
                        // tax codes and the barcode open the new card in one service call.
                        if (System.Windows.Forms.MessageBox.Show("Girdiğiniz Bilgiler ile Stok Kartı açılacaktır.\nOnaylıyor musunuz?", "UYARI", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                        {
                            Sonuc = ws.StokKartiAc(StokKodu, StokAdi, Birim, DetayTakipTipi, Barkod, ToptanKDV, PerakendeKDV);
                        }
                        // The price row is written only after the card has been created. It is
                        // written before the clear prompt because FiyatListesiTanimla reads
                        // txtStokKodu and txtFiyat directly.
                        if (Sonuc)
                        {
                            if(douFiyat>0)
                            {
                                FiyatListesiTanimla();
                            }
                            if (System.Windows.Forms.MessageBox.Show("Stok Kartı Tanımlandı.\nEkranı Temizlememizi ister misiniz?", "UYARI", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                            {
                                // Clearing restores unit ADET, price 0 and no tracking; the tax
                                // boxes keep their values for the next card.
                                this.txtBarkod.Text = "";
                                this.txtStokAdi.Text = "";
                                this.txtStokKodu.Text = "";
                                this.txtBirim.Text = "ADET";
                                this.txtFiyat.Text = "0";
                                this.radioButtonTakipYok.Checked=true;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Stok Kartı Kaydedilemedi.\nBilgilerin içinde & % + - ^ ' # $ € ( ) = / , ; ! ?   gibi karakterker olmamalıdır.\nKontrol edip tekrar deneyiniz.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Eğer Fiyat KArttı Olarak Girilmiş İse Satış Fiyatlarına Ekler
        /// </summary>
        private void FiyatListesiTanimla()
        {
            // Builds one INSERT for STOK_SATIS_FIYAT_LISTELERI as text. The values are appended
            // piece by piece and must stay in the same order as the 28 columns named here, so
            // adding a column means adding a value at the matching position.
            String SQLInsert = "INSERT INTO [dbo].[STOK_SATIS_FIYAT_LISTELERI]\r\n           ([sfiyat_Guid]\r\n           ,[sfiyat_DBCno]\r\n           ,[sfiyat_SpecRECno]\r\n           ,[sfiyat_iptal]\r\n           ,[sfiyat_fileid]\r\n           ,[sfiyat_hidden]\r\n           ,[sfiyat_kilitli]\r\n           ,[sfiyat_degisti]\r\n           ,[sfiyat_checksum]\r\n           ,[sfiyat_create_user]\r\n           ,[sfiyat_create_date]\r\n           ,[sfiyat_lastup_user]\r\n           ,[sfiyat_lastup_date]\r\n           ,[sfiyat_special1]\r\n           ,[sfiyat_special2]\r\n           ,[sfiyat_special3]\r\n           ,[sfiyat_stokkod]\r\n           ,[sfiyat_listesirano]\r\n           ,[sfiyat_deposirano]\r\n           ,[sfiyat_odemeplan]\r\n           ,[sfiyat_birim_pntr]\r\n           ,[sfiyat_fiyati]\r\n           ,[sfiyat_doviz]\r\n           ,[sfiyat_iskontokod]\r\n           ,[sfiyat_deg_nedeni]\r\n           ,[sfiyat_primyuzdesi]\r\n           ,[sfiyat_kampanyakod]\r\n           ,[sfiyat_doviz_kuru])\r\n     VALUES ('";
            // A fresh upper-case GUID fills sfiyat_Guid, so each call inserts a new row.
            SQLInsert = SQLInsert + System.Guid.NewGuid().ToString().ToUpper() + "'";
            // Fills the eight columns from sfiyat_DBCno to sfiyat_checksum, in order, with the
            // fixed values shown.
            SQLInsert = SQLInsert + ",0,0,0,228,0,0,0,0";
            // The user name has its single quotes doubled, so O'Neil becomes O''Neil, and it fills
            // both the creating and the last-updating user; GETDATE() stamps both dates on the
            // server.
            SQLInsert = SQLInsert + ",'" + frmTerminalGiris.kullaniciAdi.Replace("'", "''") + "'";
            SQLInsert = SQLInsert + ",GETDATE()";
            SQLInsert = SQLInsert + ",'" + frmTerminalGiris.kullaniciAdi.Replace("'", "''") + "'";
            SQLInsert = SQLInsert + ",GETDATE()";
            // The three special columns: a fixed text, then two empty strings.
            SQLInsert = SQLInsert + ",'MIROLIA'";
            SQLInsert = SQLInsert + ",''";
            SQLInsert = SQLInsert + ",''";
            // The stock code is the box text as it stands now, neither trimmed nor upper-cased,
            // and its quotes are doubled the same way as the user name.
            SQLInsert = SQLInsert + ",'" + this.txtStokKodu.Text.Replace("'", "''") + "'";
            // List order 1, depot 0, payment plan 0 and unit pointer 1, in column order.
            SQLInsert = SQLInsert + ",1";
            SQLInsert = SQLInsert + ",0";
            SQLInsert = SQLInsert + ",0";
            SQLInsert = SQLInsert + ",1";
            // The price is parsed, printed back and any comma turned into a dot, so under a
            // culture with a decimal comma "12,5" is written as '12.5'.
            SQLInsert = SQLInsert + ",'" + double.Parse(this.txtFiyat.Text).ToString().Replace(",",".") + "'";
            // Currency 0, an empty discount code, change reason 0, bonus percent 0, an empty
            // campaign code and exchange rate 0 complete the row.
            SQLInsert = SQLInsert + ",0";
            SQLInsert = SQLInsert + ",''";
            SQLInsert = SQLInsert + ",0";
            SQLInsert = SQLInsert + ",0";
            SQLInsert = SQLInsert + ",''";
            SQLInsert = SQLInsert + ",0)";
            // Runs the statement through the service with the logged-in user's name and password
            // from the login form.
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, SQLInsert);
        }

        /// <summary>
        /// Barkod senttl kontrolü ve Stok Adına Düşer
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter triggers any action; other keys type normally.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (this.txtBarkod.Text != "")
                {
                    // When the barcode already has a card, the handler warns and reselects the
                    // text, so the next scan replaces it.
                    if (ws.BarkodKartiVarmi(this.txtBarkod.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("Bu Barkod Kartı Tanımlıdır.");
                        this.txtBarkod.SelectAll();
                        this.txtBarkod.Focus();
                        return;
                    }
                    // Cancel is the default. On OK the barcode is copied into the stock code and
                    // focus skips to the name; otherwise the code box is selected for typing.
                    if (System.Windows.Forms.MessageBox.Show("Stok Kodunuda Barkod olarak Tanımlamak ister misiniz?", "Bilgi", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                    {
                        this.txtStokKodu.Text = this.txtBarkod.Text;
                        this.txtStokAdi.SelectAll();
                        this.txtStokAdi.Focus();
                    }
                    else
                    {
                        this.txtStokKodu.SelectAll();
                        this.txtStokKodu.Focus();
                    }
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Stok Kodu Enter Basıldığında Stok Adıına düşer
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on an empty code keeps focus in the box; otherwise the name box is
                // selected.
                if (this.txtStokKodu.Text == "")
                {
                    this.txtStokKodu.Focus();
                }
                else
                {
                    this.txtStokAdi.SelectAll();
                    this.txtStokAdi.Focus();
                }
            }
        }

        /// <summary>
        /// Aramada stok kodu enter basılırsa ard alana düşer
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves through the search fields in order, from code to name.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Aramada stok adı enter basılırsa arama butonuna düşer
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // From the name field, Enter moves focus to the search button.
                this.btnArama.Focus();
            }
        }

        /// <summary>
        /// Stok Kodu Alanını Klavye yardımcı ile Açar
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            // Turns inputPanel1 on when this field gets focus, if it is off; the name field's
            // handler does the same.
            if (this.inputPanel1.Enabled == false)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Stok Adı Alanını Klavye yardımcı ile Açar
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled == false)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Stok adı stok Koduna göre arama yapar ve listeler
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            // When both filters are empty, both boxes turn red and no search is sent; a single
            // non-empty filter is enough to search.
            if (this.txtStokAdiArama.Text == "" && this.txtStokKoduArama.Text == "")
            {
                this.txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                this.txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                this.txtStokAdiArama.Focus();
            }
            else
            {

                this.txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                this.txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
                DataSet Data = new DataSet();
                System.Data.DataTable Tablo;
                // The service receives the code and name filters as typed and returns a table
                // named STOKARAMA. The list is cleared before the null check, so a missing table
                // shows no old rows.
                Data = ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);
                Tablo = Data.Tables["STOKARAMA"];
                this.lvListeStokArama.Items.Clear();
                if (Tablo == null) return;
                for (int i = 0; i < Tablo.Rows.Count; i++)
                {
                    DataRow r = Tablo.Rows[i];
                    if (r.RowState != DataRowState.Deleted)
                    {
                        // Each non-deleted row becomes code, name and tracking type columns, the
                        // layout the selection handler reads by position.
                        ListViewItem LVI = new ListViewItem(r["sto_kod"].ToString());
                        LVI.SubItems.Add(r["sto_isim"].ToString());
                        LVI.SubItems.Add(r["sto_detay_takip"].ToString());
                        this.lvListeStokArama.Items.Add(LVI);
                    }
                }
                // Turns inputPanel1 off once the results are listed.
                if (this.inputPanel1.Enabled == true)
                {
                    this.inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Arama Ekranındaki Filtrelemeleri Temizler
        /// </summary>
        private void btnCE_Click(object sender, System.EventArgs e)
        {
            // Only the filter texts are cleared; the results list and the box colours stay as they
            // were.
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";

        }
        /// <summary>
        /// Seçili Kayıttan Bir sonraki sayfaya geçişi sağlar
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            // An empty secilenStokKodu means nothing was picked since the last click, so nothing
            // happens.
            if (this.secilenStokKodu != "")
            {
                this.txtStokKoduVarOlan.Text = this.secilenStokKodu;
                this.lblStokAdiVarOlan.Text = this.secilenStokAdi;
                // Switches to the new barcode tab (index 2), then StokBilgileriniYukle with
                // STOKKODU fills cmbBirim from the stock's units; it also writes the code and name
                // into the first tab's boxes.
                this.tabControl1.SelectedIndex = 2;
                StokBilgileriniYukle("STOKKODU", this.txtStokKoduVarOlan.Text);
                // The barcode type defaults to the third entry, "2:Ascii".
                cmbBarkodTipi.SelectedIndex=2;
                this.txtBarkodYeni.SelectAll();
                this.txtBarkodYeni.Focus();
            }
            // The selection is cleared on every click, so each continue needs a fresh pick in the
            // list.
            this.secilenStokKodu = "";

        }

        /// <summary>
        /// Stok Kdosunun değşlikiği Aramda Onu alır ve kaydeder Detay Takibini alır ve Gösterir
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
            }
            // Looks for the first selected item. When a selection is merely removed, no item
            // matches and the stored selection stays as it was.
            for (int i = 0; i < this.lvListeStokArama.Items.Count; i++)
            {
                if (this.lvListeStokArama.Items[i].Selected == true)
                {
                    this.secilenStokKodu = this.lvListeStokArama.Items[i].SubItems[0].Text;
                    this.secilenStokAdi = this.lvListeStokArama.Items[i].SubItems[1].Text;
                    this.secilenDetayTakip = this.lvListeStokArama.Items[i].SubItems[2].Text;
                    // The row's tracking type also sets the matching radio button on the first
                    // tab; values other than 0 to 3 leave the buttons unchanged.
                    if (this.secilenDetayTakip == "0") this.radioButtonTakipYok.Checked = true;
                    else if (this.secilenDetayTakip == "1") this.radioButtonPartiBazinda.Checked = true;
                    else if (this.secilenDetayTakip == "2") this.radioButtonPartiLotBazinda.Checked = true;
                    else if (this.secilenDetayTakip == "3") this.radioButtonSeriBazinda.Checked = true;
                    // Continue is offered only for untracked (0) or serial-tracked (3) stocks;
                    // once shown, the button stays visible.
                    if (this.secilenDetayTakip == "0" || this.secilenDetayTakip == "3")
                    {
                        this.btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Yeni Barkodu Okutturur, bilgileri tutar ve stok koduna yazar, yeni barkod kartı açılır
        /// </summary>
        private void btnYeniBarkodEkle_Click(object sender, System.EventArgs e)
        {
            // Checks barcode, type and unit in order and focuses the first empty one without a
            // message; after that, a barcode already on any card is refused.
            if (this.txtBarkodYeni.Text == "")
            {
                this.txtBarkodYeni.Focus();
            }
            else if (this.cmbBarkodTipi.Text == "")
            {
                this.cmbBarkodTipi.Focus();
            }
            else if (this.cmbBirim.Text == "")
            {
                this.cmbBirim.Focus();
            }
            else if (ws.BarkodKartiVarmi(this.txtBarkodYeni.Text))
            {
                System.Windows.Forms.MessageBox.Show("Bu Barkod başka bir karta tanımlı\nBarkod tanımlı başka bir kart için kullanılamaz.");
            }
            else
            {
                bool Sonuc = false;
                // Cancel is the default. On OK the unit pointer is the 1-based position in
                // cmbBirim, so the second unit listed gives 2, and the type is the number before
                // the colon, so "5:Code39" gives 5.
                if (System.Windows.Forms.MessageBox.Show("Girilmiş Olan Barkod Bu stok Koduna Tanımlanacaktır.\nOnaylıyor musunuz?", "UYARI", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
                {
                    int Birimpntr = 1;
                    int BarkodTipi = 0;
                    Birimpntr = cmbBirim.SelectedIndex + 1;
                    String[] BarkTakip = cmbBarkodTipi.Text.Split(System.Convert.ToChar(":"));
                    String strBarkod = BarkTakip[0];
                    BarkodTipi = int.Parse(strBarkod);
                    // Sends the new barcode for the read-only stock code together with the unit
                    // pointer, master flag and type; the success message names the stock code.
                    Sonuc = ws.barkodKaydetBirimli(this.txtBarkodYeni.Text, this.txtStokKoduVarOlan.Text, "", "0", Birimpntr, chkMasterBarkodmu.Checked, BarkodTipi);
                    if (Sonuc)
                    {
                        System.Windows.Forms.MessageBox.Show("Barkod : " + this.txtStokKoduVarOlan.Text + " Kodlu Stok kartına atanmıştır....");
                    }
                }
                // Whether or not the save went through, the barcode text is reselected so the next
                // scan replaces it.
                txtBarkodYeni.SelectAll();
                txtBarkodYeni.Focus();
            }
        }

        /// <summary>
        /// Stok Veya Barkod Bütünlüğü Kontrol ediliyor, stok kodu okutulduğunda olabilecek hatalar ayıklanıyor
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Only warns when the connection test fails, and does nothing at all when Tipi is
            // empty.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else if (Tipi != "")
            {
                stokBulundumu = false;
                bool TeraziBarkodu = false;
                double TeraziMiktari = 0;
                String strStokKod = "";
                // A value starting with 20 to 29 is treated as a scale barcode only if the login
                // form's teraziBarkoduUygulamasiVarmi flag is set and the value has exactly 13
                // characters; any other length falls through unchanged.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                    StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                    StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                    StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                    StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29")
                    && frmTerminalGiris.teraziBarkoduUygulamasiVarmi && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        TeraziBarkodu = true;
                        // The first seven characters become the stock code and the next five,
                        // divided by 1000, the quantity: "2012345012348" gives code "2012345" and
                        // quantity 1.234. The lookup then switches to the stock code path.
                        strStokKod = StokKoduYadaBarkodu.Substring(0, 7);
                        TeraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        Tipi = "STOKKODU";
                        StokKoduYadaBarkodu = strStokKod;
                    }
                }
                // The unit list is cleared before the lookup, so a lookup that finds nothing
                // leaves it empty.
                this.cmbBirim.Items.Clear();
                System.Data.DataSet Ds = new DataSet();
                // BARKOD queries by barcode and reads table BARKOD_TANIMLARI; any other type
                // queries by stock code and reads STOKLAR, so the two tests below must agree.
                if (Tipi == "BARKOD")
                {
                    Ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, 0);
                }
                else
                {
                    Ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                System.Data.DataTable Tablo = new System.Data.DataTable();
                if (Tipi == "BARKOD")
                {
                    Tablo = Ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    Tablo = Ds.Tables["STOKLAR"];
                }
                // A hit turns the matching input green, and only the first row is used.
                if (Tablo.Rows.Count > 0)
                {
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    DataRow r = Tablo.Rows[0];
                    if (r.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        this.txtStokKodu.Text = r["sto_kod"].ToString();
                        this.txtStokAdi.Text = r["sto_isim"].ToString();
                        // Unit 1 is always listed, falling back to ADET when blank; units 2 to 4
                        // follow in order, each only when its name is non-empty.
                        if (r["sto_birim1_ad"].ToString() == "") this.cmbBirim.Items.Add("ADET"); else this.cmbBirim.Items.Add(r["sto_birim1_ad"].ToString());
                        if (r["sto_birim2_ad"].ToString() != "")
                        {
                            this.cmbBirim.Items.Add(r["sto_birim2_ad"].ToString());
                        }
                        if (r["sto_birim3_ad"].ToString() != "")
                        {
                            this.cmbBirim.Items.Add(r["sto_birim3_ad"].ToString());
                        }
                        if (r["sto_birim4_ad"].ToString() != "")
                        {
                            this.cmbBirim.Items.Add(r["sto_birim4_ad"].ToString());
                        }
                        // The first unit is selected, which gives unit pointer 1 by default in
                        // btnYeniBarkodEkle.
                        this.cmbBirim.SelectedIndex = 0;
                    }
                }
                else
                {
                    // A miss turns the matching input red and selects its text so it can be
                    // entered again.
                    stokBulundumu = false;
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = System.Drawing.Color.Red;
                        this.txtBarkod.SelectAll();
                        this.txtBarkod.Focus();
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = System.Drawing.Color.Red;
                        this.txtStokKodu.SelectAll();
                        this.txtStokKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Klavye Açar
        /// </summary>
        private void pictureKlavye2_Click(object sender, System.EventArgs e)
        {
            // Switches inputPanel1 on or off on each tap.
            if (this.inputPanel1.Enabled == false)
            {
                this.inputPanel1.Enabled = true;
            }
            else
            {
                this.inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Raf Etiketi basar...
        /// </summary>
        private void btnRafEtiketiBas_Click(object sender, System.EventArgs e)
        {
            // Both a printer and a format must be selected; the loaders select index 0 whenever
            // their lists are non-empty.
            if (this.cmbYazicilar.SelectedIndex < 0 || this.cmbEtiketTipi.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show("Yazıcı ve Etiket Tipi seçmelisiniz.");
                return;
            }
            // Names are read from the item lists, so the format is either a template name without
            // ".repx" or one of the three built-in names.
            string YaziciAdi = this.cmbYazicilar.Items[this.cmbYazicilar.SelectedIndex].ToString();
            string Formatname = this.cmbEtiketTipi.Items[this.cmbEtiketTipi.SelectedIndex].ToString();
            DateTime Tarih = System.DateTime.Today;
            // Queues one label through the service with today's date, the terminal number, user,
            // default depot, the third tab's stock code, the selected unit and the new barcode
            // text. The result decides which message is shown.
            bool Sonuc = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today, frmTerminalGiris.kullaniciVarsayilanDepoNo, this.txtStokKoduVarOlan.Text, "", 0, "", 0, 1, this.cmbBirim.Text, this.txtBarkodYeni.Text, "", "", this.cmbBirim.Text, 1, Formatname, YaziciAdi, "", "", Tarih);
            if (Sonuc)
            {
                System.Windows.Forms.MessageBox.Show("1 Adet Raf Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Stok Kodu GotFocus Ardından klavye açık ise kapatır
        /// </summary>
        private void txtStokKodu_GotFocus(object sender, System.EventArgs e)
        {
            // Turns inputPanel1 off if it is on, then moves focus to btnArama.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            btnArama.Focus();
        }

        /// <summary>
        /// Stok Adı GotFocus Ardından klavye açık ise kapatır
        /// </summary>
        private void txtStokAdi_GotFocus(object sender, System.EventArgs e)
        {
            // Same as the stock code box: turns inputPanel1 off if it is on, then focuses
            // btnArama.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            btnArama.Focus();
        }

        /// <summary>
        /// Otomatik Stok Kodu Numarası üretiyor
        /// </summary>
        private void btnYeniStokKoduVer_Click(object sender, System.EventArgs e)
        {
            String Filtre = "";
            // A typed code becomes a prefix filter with its quotes doubled, so ST100.01.0 gives
            // where sto_kod LIKE 'ST100.01.0%'; an empty box queries all stocks, as Load does.
            if (this.txtStokKodu.Text != "") Filtre = " where sto_kod LIKE '" + this.txtStokKodu.Text.Replace("'", "''") + "%'";
            String Filtre1 = ws.tablodanVeriOku("dbo.mirolia_nvarcharToInt(sto_kod)", "STOKLAR", Filtre + "  ORDER BY sto_create_date DESC");
            // Whatever the service returns replaces the typed prefix.
            this.txtStokKodu.Text = Filtre1;
        }

        /// <summary>
        /// Seri Numaraları Kaydediyor
        /// </summary>
        private void txtSeriNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Only Enter saves; with no stock code chosen, the user is sent to the search tab
                // instead.
                if (this.txtStokKoduVarOlan.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Stok kodu Seçmelisiniz");
                    this.tabControl1.SelectedIndex = 1;
                    return;
                }
                // The number is listed first, then saved with today's date in each date argument
                // and a fixed description; the list records every number entered, whatever the
                // save returns.
                this.listeHizli.Items.Add(this.txtSeriNo.Text);
                ws.SeriNumarasiKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtStokKoduVarOlan.Text, this.txtSeriNo.Text, System.DateTime.Today, System.DateTime.Today, "TERMINAL TANIMLAMISTIR", "", "", System.DateTime.Today, "", 0, "");
                // The box is cleared and refocused for the next scan.
                this.txtSeriNo.Text = "";
                this.txtSeriNo.SelectAll();
                this.txtSeriNo.Focus();
            }
            // Runs on every key press, Enter or not; GC.SuppressFinalize(this) tells the runtime
            // not to call this form's finalizer.
            long Bellek = GC.GetTotalMemory(false);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stok Kaydı için tablar arasındaki geçiş
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selecting the serial tab (index 3) puts the cursor in the serial box so scanning can
            // start.
            if (this.tabControl1.SelectedIndex == 3) this.txtSeriNo.Focus();
        }
    }
    #endregion
}
