namespace WS.Nakliye.GelenNakliyeKontrol
{
    partial class frmTerminalGelenKontrolluNakliyeBaslangic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalGelenKontrolluNakliyeBaslangic));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEvrakSira = new intTextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnEvrakMasterSec = new System.Windows.Forms.Button();
            this.lvListeMaster = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.cmbDepoGonderecek = new System.Windows.Forms.ComboBox();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtSatirAciklamasiNakliye = new System.Windows.Forms.TextBox();
            this.btnNakliyeKaydet = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNakliyeTeslimMiktar = new txtFloatTextBox();
            this.txtNakliyeGelenMiktar = new txtFloatTextBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNakliyeDeposu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNakliyeDurumu = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_giris_depo_no = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_cikis_depo_no = new System.Windows.Forms.ColumnHeader();
            this.columnHeadersth_sip_recid_recno = new System.Windows.Forms.ColumnHeader();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.btnSecveDevamEt = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.btnEvrakMasterSec);
            this.tabPage1.Controls.Add(this.lvListeMaster);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 244);
            this.tabPage1.Text = "Arama";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.txtEvrakSira);
            this.panel2.Controls.Add(this.txtEvrakSeri);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(3, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 30);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(119, 4);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(100, 20);
            this.txtEvrakSira.TabIndex = 2;
            this.txtEvrakSira.Text = "0";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(56, 3);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(57, 23);
            this.txtEvrakSeri.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.Text = "Fiş No:";
            // 
            // btnEvrakMasterSec
            // 
            this.btnEvrakMasterSec.Location = new System.Drawing.Point(1, 113);
            this.btnEvrakMasterSec.Name = "btnEvrakMasterSec";
            this.btnEvrakMasterSec.Size = new System.Drawing.Size(224, 20);
            this.btnEvrakMasterSec.TabIndex = 2;
            this.btnEvrakMasterSec.Text = "Evrak Detayı";
            this.btnEvrakMasterSec.Click += new System.EventHandler(this.btnEvrakMasterSec_Click);
            // 
            // lvListeMaster
            // 
            this.lvListeMaster.Columns.Add(this.columnHeader1);
            this.lvListeMaster.Columns.Add(this.columnHeader2);
            this.lvListeMaster.Columns.Add(this.columnHeader3);
            this.lvListeMaster.FullRowSelect = true;
            this.lvListeMaster.Location = new System.Drawing.Point(2, 128);
            this.lvListeMaster.Name = "lvListeMaster";
            this.lvListeMaster.Size = new System.Drawing.Size(225, 116);
            this.lvListeMaster.TabIndex = 1;
            this.lvListeMaster.View = System.Windows.Forms.View.Details;
            this.lvListeMaster.SelectedIndexChanged += new System.EventHandler(this.lvListeMaster_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Seri";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Sira";
            this.columnHeader2.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 69;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.cmbGun);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.cmbDepoGonderecek);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 81);
            // 
            // cmbGun
            // 
            this.cmbGun.Items.Add("0");
            this.cmbGun.Items.Add("1");
            this.cmbGun.Items.Add("2");
            this.cmbGun.Items.Add("3");
            this.cmbGun.Items.Add("4");
            this.cmbGun.Items.Add("5");
            this.cmbGun.Items.Add("6");
            this.cmbGun.Items.Add("7");
            this.cmbGun.Items.Add("15");
            this.cmbGun.Items.Add("30");
            this.cmbGun.Items.Add("45");
            this.cmbGun.Items.Add("60");
            this.cmbGun.Items.Add("120");
            this.cmbGun.Items.Add("365");
            this.cmbGun.Items.Add("999");
            this.cmbGun.Location = new System.Drawing.Point(112, 54);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(81, 23);
            this.cmbGun.TabIndex = 87;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(199, 52);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 28);
            this.btnAra.TabIndex = 86;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // cmbDepoGonderecek
            // 
            this.cmbDepoGonderecek.BackColor = System.Drawing.Color.White;
            this.cmbDepoGonderecek.Location = new System.Drawing.Point(45, 26);
            this.cmbDepoGonderecek.Name = "cmbDepoGonderecek";
            this.cmbDepoGonderecek.Size = new System.Drawing.Size(182, 23);
            this.cmbDepoGonderecek.TabIndex = 83;
            this.cmbDepoGonderecek.SelectedIndexChanged += new System.EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged);
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(45, 1);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(182, 23);
            this.cmbNakliyeDepo.TabIndex = 82;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbNakliyeDepo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 20);
            this.label3.Text = "Nak.Dp.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 20);
            this.label4.Text = "Gön.D:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.Text = "Kaç günlük ?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtSatirAciklamasiNakliye);
            this.tabPage2.Controls.Add(this.lvListeUstBilgi);
            this.tabPage2.Controls.Add(this.btnSecveDevamEt);
            this.tabPage2.Controls.Add(this.btnNakliyeKaydet);
            this.tabPage2.Controls.Add(this.txtNakliyeTeslimMiktar);
            this.tabPage2.Controls.Add(this.txtNakliyeGelenMiktar);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.pictureKapat);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 244);
            this.tabPage2.Text = "Evrak Detay";
            // 
            // txtSatirAciklamasiNakliye
            // 
            this.txtSatirAciklamasiNakliye.Location = new System.Drawing.Point(46, 1);
            this.txtSatirAciklamasiNakliye.Name = "txtSatirAciklamasiNakliye";
            this.txtSatirAciklamasiNakliye.Size = new System.Drawing.Size(177, 23);
            this.txtSatirAciklamasiNakliye.TabIndex = 97;
            this.txtSatirAciklamasiNakliye.GotFocus += new System.EventHandler(this.txtSatirAciklamasiNakliye_GotFocus);
            // 
            // btnNakliyeKaydet
            // 
            this.btnNakliyeKaydet.BackColor = System.Drawing.Color.Yellow;
            this.btnNakliyeKaydet.Location = new System.Drawing.Point(1, 72);
            this.btnNakliyeKaydet.Name = "btnNakliyeKaydet";
            this.btnNakliyeKaydet.Size = new System.Drawing.Size(184, 27);
            this.btnNakliyeKaydet.TabIndex = 93;
            this.btnNakliyeKaydet.Text = "Nakliye Kaydet";
            this.btnNakliyeKaydet.Click += new System.EventHandler(this.btnNakliyeKaydet_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(1, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.Text = "Teslim Miktar:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(2, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.Text = "Miktar:";
            // 
            // txtNakliyeTeslimMiktar
            // 
            this.txtNakliyeTeslimMiktar.BackColor = System.Drawing.Color.Lime;
            this.txtNakliyeTeslimMiktar.Location = new System.Drawing.Point(101, 48);
            this.txtNakliyeTeslimMiktar.Name = "txtNakliyeTeslimMiktar";
            this.txtNakliyeTeslimMiktar.Size = new System.Drawing.Size(122, 20);
            this.txtNakliyeTeslimMiktar.TabIndex = 92;
            this.txtNakliyeTeslimMiktar.Text = "0";
            this.txtNakliyeTeslimMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNakliyeGelenMiktar
            // 
            this.txtNakliyeGelenMiktar.BackColor = System.Drawing.Color.Ivory;
            this.txtNakliyeGelenMiktar.Location = new System.Drawing.Point(77, 25);
            this.txtNakliyeGelenMiktar.Name = "txtNakliyeGelenMiktar";
            this.txtNakliyeGelenMiktar.ReadOnly = true;
            this.txtNakliyeGelenMiktar.Size = new System.Drawing.Size(146, 20);
            this.txtNakliyeGelenMiktar.TabIndex = 89;
            this.txtNakliyeGelenMiktar.Text = "0";
            this.txtNakliyeGelenMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderTeslimMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderNakliyeDeposu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderNakliyeDurumu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_giris_depo_no);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_cikis_depo_no);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadersth_sip_recid_recno);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 104);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 139);
            this.lvListeUstBilgi.TabIndex = 85;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 1;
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
            this.columnHeaderSatirNo.Width = 1;
            // 
            // columnHeaderTeslimMiktar
            // 
            this.columnHeaderTeslimMiktar.Text = "Teslim Miktar";
            this.columnHeaderTeslimMiktar.Width = 60;
            // 
            // columnHeaderNakliyeDeposu
            // 
            this.columnHeaderNakliyeDeposu.Text = "Nak.Depo";
            this.columnHeaderNakliyeDeposu.Width = 60;
            // 
            // columnHeaderNakliyeDurumu
            // 
            this.columnHeaderNakliyeDurumu.Text = "Nak.Durum";
            this.columnHeaderNakliyeDurumu.Width = 60;
            // 
            // columnHeadersth_giris_depo_no
            // 
            this.columnHeadersth_giris_depo_no.Text = "Giriş Depo";
            this.columnHeadersth_giris_depo_no.Width = 1;
            // 
            // columnHeadersth_cikis_depo_no
            // 
            this.columnHeadersth_cikis_depo_no.Text = "Çık. Depo";
            this.columnHeadersth_cikis_depo_no.Width = 1;
            // 
            // columnHeadersth_sip_recid_recno
            // 
            this.columnHeadersth_sip_recid_recno.Text = "sth_sip_recid_recno";
            this.columnHeadersth_sip_recid_recno.Width = 1;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(191, 68);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // btnSecveDevamEt
            // 
            this.btnSecveDevamEt.Location = new System.Drawing.Point(13, 141);
            this.btnSecveDevamEt.Name = "btnSecveDevamEt";
            this.btnSecveDevamEt.Size = new System.Drawing.Size(183, 32);
            this.btnSecveDevamEt.TabIndex = 86;
            this.btnSecveDevamEt.Text = "Seçili Evrağı Sevket";
            this.btnSecveDevamEt.Click += new System.EventHandler(this.btnSecveDevamEt_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 20);
            this.label7.Text = "Açk:";
            // 
            // frmTerminalGelenKontrolluNakliyeBaslangic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmGelenKontrolluNakliyeBaslangic";
            this.Text = "NAKLİYE EVRAĞINI SEÇİNİZ";
            this.Load += new System.EventHandler(this.frmGelenKontrolluNakliyeBaslangic_Load);
            this.Closed += new System.EventHandler(this.frmGelenKontrolluNakliyeBaslangic_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDepoGonderecek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbNakliyeDepo;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbGun;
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
        private System.Windows.Forms.Panel panel2;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label2;
        private txtFloatTextBox txtNakliyeTeslimMiktar;
        private System.Windows.Forms.Label label6;
        private txtFloatTextBox txtNakliyeGelenMiktar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeaderNakliyeDeposu;
        private System.Windows.Forms.ColumnHeader columnHeaderNakliyeDurumu;
        private System.Windows.Forms.Button btnNakliyeKaydet;
        private System.Windows.Forms.ColumnHeader columnHeadersth_giris_depo_no;
        private System.Windows.Forms.ColumnHeader columnHeadersth_cikis_depo_no;
        private System.Windows.Forms.ColumnHeader columnHeadersth_sip_recid_recno;
        private System.Windows.Forms.TextBox txtSatirAciklamasiNakliye;
        private System.Windows.Forms.Label label7;
    }
}
