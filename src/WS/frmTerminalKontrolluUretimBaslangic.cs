/*
 * Builds the two-tab layout. The first tab holds the warehouse combos, filters, search button and
 * work-order list; the second holds the detail list with continue and close buttons. Control
 * events are wired to handlers in the other part of the class. ID and row-number columns are given
 * width 0, which hides them while their SubItems stay readable.
 */
namespace WS
{
    partial class frmTerminalKontrolluUretimBaslangic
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
            // The container is disposed only when called with disposing true, and only if it was
            // created.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluUretimBaslangic));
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
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGonderecekDepo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxProjeKoduAra = new System.Windows.Forms.PictureBox();
            this.txtProjeKodu = new System.Windows.Forms.TextBox();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtPBaslangic = new System.Windows.Forms.DateTimePicker();
            this.pictureBoxIsEmriSec = new System.Windows.Forms.PictureBox();
            this.txtIsEmri = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisKalan = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 273);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.txtOzelKod);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.BackColor = System.Drawing.Color.Lime;
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(0, 107);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(220, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Malzeme Talep Detay";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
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
            this.lvListeMaster.Location = new System.Drawing.Point(1, 129);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 107);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "İs Kod";
            this.columnHeader1.Width = 104;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Kodu";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Stok Adı";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Is Ismi";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Sip No";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Proje";
            this.columnHeader4.Width = 60;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(17, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "P.Sevk:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGonderecekDepo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBoxProjeKoduAra);
            this.panel1.Controls.Add(this.txtProjeKodu);
            this.panel1.Controls.Add(this.dtpBitis);
            this.panel1.Controls.Add(this.dtPBaslangic);
            this.panel1.Controls.Add(this.pictureBoxIsEmriSec);
            this.panel1.Controls.Add(this.txtIsEmri);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 105);
            // 
            // cmbGonderecekDepo
            // 
            this.cmbGonderecekDepo.BackColor = System.Drawing.Color.White;
            this.cmbGonderecekDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbGonderecekDepo.Location = new System.Drawing.Point(57, 21);
            this.cmbGonderecekDepo.Name = "cmbGonderecekDepo";
            this.cmbGonderecekDepo.Size = new System.Drawing.Size(170, 19);
            this.cmbGonderecekDepo.TabIndex = 132;
            this.cmbGonderecekDepo.SelectedIndexChanged += new System.EventHandler(this.cmbGonderecekDepo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.Text = "K.Depo:";
            // 
            // pictureBoxProjeKoduAra
            // 
            this.pictureBoxProjeKoduAra.BackColor = System.Drawing.Color.White;
            this.pictureBoxProjeKoduAra.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProjeKoduAra.Image")));
            this.pictureBoxProjeKoduAra.Location = new System.Drawing.Point(199, 61);
            this.pictureBoxProjeKoduAra.Name = "pictureBoxProjeKoduAra";
            this.pictureBoxProjeKoduAra.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxProjeKoduAra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProjeKoduAra.Click += new System.EventHandler(this.pictureBoxProjeKoduAra_Click);
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtProjeKodu.Location = new System.Drawing.Point(46, 61);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Size = new System.Drawing.Size(149, 19);
            this.txtProjeKodu.TabIndex = 126;
            // 
            // dtpBitis
            // 
            this.dtpBitis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitis.Location = new System.Drawing.Point(104, 81);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(91, 20);
            this.dtpBitis.TabIndex = 103;
            // 
            // dtPBaslangic
            // 
            this.dtPBaslangic.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtPBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPBaslangic.Location = new System.Drawing.Point(4, 81);
            this.dtPBaslangic.Name = "dtPBaslangic";
            this.dtPBaslangic.Size = new System.Drawing.Size(94, 20);
            this.dtPBaslangic.TabIndex = 102;
            // 
            // pictureBoxIsEmriSec
            // 
            this.pictureBoxIsEmriSec.BackColor = System.Drawing.Color.White;
            this.pictureBoxIsEmriSec.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIsEmriSec.Image")));
            this.pictureBoxIsEmriSec.Location = new System.Drawing.Point(198, 40);
            this.pictureBoxIsEmriSec.Name = "pictureBoxIsEmriSec";
            this.pictureBoxIsEmriSec.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxIsEmriSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIsEmriSec.Click += new System.EventHandler(this.pictureBoxIsEmriSec_Click);
            // 
            // txtIsEmri
            // 
            this.txtIsEmri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtIsEmri.Location = new System.Drawing.Point(46, 41);
            this.txtIsEmri.Name = "txtIsEmri";
            this.txtIsEmri.Size = new System.Drawing.Size(149, 19);
            this.txtIsEmri.TabIndex = 92;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(196, 81);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 25);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(57, 1);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(170, 19);
            this.cmbDepo.TabIndex = 82;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.Text = "Ü.Depo:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.Text = "Proje:";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "İşEmri:";
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtOzelKod.Location = new System.Drawing.Point(73, 156);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(41, 21);
            this.txtOzelKod.TabIndex = 112;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSecveDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 32);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSiparisKalan);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 41);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 200);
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
            // columnHeaderSiparisKalan
            // 
            this.columnHeaderSiparisKalan.Text = "Kalan";
            this.columnHeaderSiparisKalan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderSiparisKalan.Width = 60;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // frmTerminalKontrolluUretimBaslangic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluUretimBaslangic";
            this.Text = "SEVK EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluUretimBaslangic_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The other part of the class uses these fields by name, so renaming one means updating
        /// both parts.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Button btnAra;
        /// <summary>
        /// Its column order must match the order in which EvrakDetayYukle adds SubItems: GUID,
        /// code, name, quantity, row number, delivered, remaining.
        /// </summary>
        private System.Windows.Forms.ListView lvListeUstBilgi;
        /// <summary>
        /// Zero width hides the GUID that the row selection reads.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        /// <summary>
        /// Its first column holds the work-order code that the selection handler reads.
        /// </summary>
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimMiktar;
        private System.Windows.Forms.PictureBox pictureBoxIsEmriSec;
        private System.Windows.Forms.TextBox txtIsEmri;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.DateTimePicker dtPBaslangic;
        private System.Windows.Forms.DateTimePicker dtpBitis;
        private System.Windows.Forms.TextBox txtOzelKod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisKalan;
        private System.Windows.Forms.PictureBox pictureBoxProjeKoduAra;
        private System.Windows.Forms.TextBox txtProjeKodu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox cmbGonderecekDepo;
        private System.Windows.Forms.Label label2;
    }
}
