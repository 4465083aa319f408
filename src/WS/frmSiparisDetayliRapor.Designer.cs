namespace WS
{
    partial class frmSiparisDetayliRapor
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbDepolar = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioSecilenDepo = new System.Windows.Forms.RadioButton();
            this.radioSiparisDeposu = new System.Windows.Forms.RadioButton();
            this.radioTumDepolar = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRehberMusteri = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSiparisTarihTipi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSorgula = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioKapaliSiparisler = new System.Windows.Forms.RadioButton();
            this.radioHepsi = new System.Windows.Forms.RadioButton();
            this.radioButtonAcikSiparisler = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnsip_RECno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_stok_kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsto_isim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsto_birim1_ad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_tarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_telim_tarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_evrakno_seri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_evrakno_sira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_tip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_cins = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_musteri_kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumncari_unvan1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_teslim_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_kalan_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_rezervasyon_miktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_satirno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_kapat_fl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_depono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsip_onay_durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.cmbDepolar);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnRehberMusteri);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbSiparisTarihTipi);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnSorgula);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 146);
            this.panel1.TabIndex = 0;
            // 
            // cmbDepolar
            // 
            this.cmbDepolar.FormattingEnabled = true;
            this.cmbDepolar.Location = new System.Drawing.Point(69, 78);
            this.cmbDepolar.Name = "cmbDepolar";
            this.cmbDepolar.Size = new System.Drawing.Size(200, 64);
            this.cmbDepolar.TabIndex = 86;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Silver;
            this.groupBox2.Controls.Add(this.radioSecilenDepo);
            this.groupBox2.Controls.Add(this.radioSiparisDeposu);
            this.groupBox2.Controls.Add(this.radioTumDepolar);
            this.groupBox2.Location = new System.Drawing.Point(278, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 39);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stok eldeki miktarlar için bakılacak depo";
            // 
            // radioSecilenDepo
            // 
            this.radioSecilenDepo.AutoSize = true;
            this.radioSecilenDepo.Location = new System.Drawing.Point(236, 16);
            this.radioSecilenDepo.Name = "radioSecilenDepo";
            this.radioSecilenDepo.Size = new System.Drawing.Size(89, 17);
            this.radioSecilenDepo.TabIndex = 2;
            this.radioSecilenDepo.Text = "Seçilen Depo";
            this.radioSecilenDepo.UseVisualStyleBackColor = true;
            // 
            // radioSiparisDeposu
            // 
            this.radioSiparisDeposu.AutoSize = true;
            this.radioSiparisDeposu.Location = new System.Drawing.Point(117, 16);
            this.radioSiparisDeposu.Name = "radioSiparisDeposu";
            this.radioSiparisDeposu.Size = new System.Drawing.Size(96, 17);
            this.radioSiparisDeposu.TabIndex = 1;
            this.radioSiparisDeposu.Text = "Sipariş Deposu";
            this.radioSiparisDeposu.UseVisualStyleBackColor = true;
            // 
            // radioTumDepolar
            // 
            this.radioTumDepolar.AutoSize = true;
            this.radioTumDepolar.Checked = true;
            this.radioTumDepolar.Location = new System.Drawing.Point(6, 16);
            this.radioTumDepolar.Name = "radioTumDepolar";
            this.radioTumDepolar.Size = new System.Drawing.Size(86, 17);
            this.radioTumDepolar.TabIndex = 0;
            this.radioTumDepolar.TabStop = true;
            this.radioTumDepolar.Text = "Tüm Depolar";
            this.radioTumDepolar.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Depolar";
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.Location = new System.Drawing.Point(278, 50);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(75, 23);
            this.btnRehberMusteri.TabIndex = 13;
            this.btnRehberMusteri.Text = "?";
            this.btnRehberMusteri.UseVisualStyleBackColor = true;
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(69, 52);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(200, 20);
            this.txtMusteriKodu.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Cari Kodu";
            // 
            // cmbSiparisTarihTipi
            // 
            this.cmbSiparisTarihTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisTarihTipi.FormattingEnabled = true;
            this.cmbSiparisTarihTipi.Items.AddRange(new object[] {
            "Sipariş Tarihi",
            "Teslim Tarihi"});
            this.cmbSiparisTarihTipi.Location = new System.Drawing.Point(69, 27);
            this.cmbSiparisTarihTipi.Name = "cmbSiparisTarihTipi";
            this.cmbSiparisTarihTipi.Size = new System.Drawing.Size(200, 21);
            this.cmbSiparisTarihTipi.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Hangi Tarih";
            // 
            // btnSorgula
            // 
            this.btnSorgula.Location = new System.Drawing.Point(892, 9);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(75, 23);
            this.btnSorgula.TabIndex = 8;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.UseVisualStyleBackColor = true;
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Silver;
            this.groupBox1.Controls.Add(this.radioKapaliSiparisler);
            this.groupBox1.Controls.Add(this.radioHepsi);
            this.groupBox1.Controls.Add(this.radioButtonAcikSiparisler);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(606, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 38);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // radioKapaliSiparisler
            // 
            this.radioKapaliSiparisler.AutoSize = true;
            this.radioKapaliSiparisler.Location = new System.Drawing.Point(181, 10);
            this.radioKapaliSiparisler.Name = "radioKapaliSiparisler";
            this.radioKapaliSiparisler.Size = new System.Drawing.Size(99, 17);
            this.radioKapaliSiparisler.TabIndex = 7;
            this.radioKapaliSiparisler.Text = "Kapalı Siparişler";
            this.radioKapaliSiparisler.UseVisualStyleBackColor = true;
            // 
            // radioHepsi
            // 
            this.radioHepsi.AutoSize = true;
            this.radioHepsi.Checked = true;
            this.radioHepsi.Location = new System.Drawing.Point(6, 10);
            this.radioHepsi.Name = "radioHepsi";
            this.radioHepsi.Size = new System.Drawing.Size(52, 17);
            this.radioHepsi.TabIndex = 5;
            this.radioHepsi.TabStop = true;
            this.radioHepsi.Text = "Hepsi";
            this.radioHepsi.UseVisualStyleBackColor = true;
            // 
            // radioButtonAcikSiparisler
            // 
            this.radioButtonAcikSiparisler.AutoSize = true;
            this.radioButtonAcikSiparisler.Location = new System.Drawing.Point(78, 10);
            this.radioButtonAcikSiparisler.Name = "radioButtonAcikSiparisler";
            this.radioButtonAcikSiparisler.Size = new System.Drawing.Size(91, 17);
            this.radioButtonAcikSiparisler.TabIndex = 6;
            this.radioButtonAcikSiparisler.Text = "Açık Siparişler";
            this.radioButtonAcikSiparisler.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(556, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Durumu";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(350, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Son Tarih";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(69, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İlk Tarih";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Location = new System.Drawing.Point(4, 182);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 402);
            this.panel2.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1001, 402);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnsip_RECno,
            this.gridColumnsip_stok_kod,
            this.gridColumnsto_isim,
            this.gridColumnsto_birim1_ad,
            this.gridColumnsip_tarih,
            this.gridColumnsip_telim_tarih,
            this.gridColumnsip_evrakno_seri,
            this.gridColumnsip_evrakno_sira,
            this.gridColumnsip_tip,
            this.gridColumnsip_cins,
            this.gridColumnsip_musteri_kod,
            this.gridColumncari_unvan1,
            this.gridColumnsip_miktar,
            this.gridColumnsip_teslim_miktar,
            this.gridColumnsip_kalan_miktar,
            this.gridColumnsip_rezervasyon_miktari,
            this.gridColumnsip_satirno,
            this.gridColumnsip_kapat_fl,
            this.gridColumnsip_depono,
            this.gridColumnsip_onay_durumu});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // gridColumnsip_RECno
            // 
            this.gridColumnsip_RECno.Caption = "İlk Kayıt";
            this.gridColumnsip_RECno.FieldName = "sip_Guid";
            this.gridColumnsip_RECno.Name = "gridColumnsip_RECno";
            this.gridColumnsip_RECno.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_RECno.Visible = true;
            this.gridColumnsip_RECno.VisibleIndex = 0;
            // 
            // gridColumnsip_stok_kod
            // 
            this.gridColumnsip_stok_kod.Caption = "Kodu";
            this.gridColumnsip_stok_kod.FieldName = "sip_stok_kod";
            this.gridColumnsip_stok_kod.Name = "gridColumnsip_stok_kod";
            this.gridColumnsip_stok_kod.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_stok_kod.Visible = true;
            this.gridColumnsip_stok_kod.VisibleIndex = 1;
            // 
            // gridColumnsto_isim
            // 
            this.gridColumnsto_isim.Caption = "İsmi";
            this.gridColumnsto_isim.FieldName = "sto_isim";
            this.gridColumnsto_isim.Name = "gridColumnsto_isim";
            this.gridColumnsto_isim.OptionsColumn.AllowEdit = false;
            this.gridColumnsto_isim.Visible = true;
            this.gridColumnsto_isim.VisibleIndex = 2;
            // 
            // gridColumnsto_birim1_ad
            // 
            this.gridColumnsto_birim1_ad.Caption = "Birimi";
            this.gridColumnsto_birim1_ad.FieldName = "sto_birim1_ad";
            this.gridColumnsto_birim1_ad.Name = "gridColumnsto_birim1_ad";
            this.gridColumnsto_birim1_ad.OptionsColumn.AllowEdit = false;
            this.gridColumnsto_birim1_ad.Visible = true;
            this.gridColumnsto_birim1_ad.VisibleIndex = 3;
            // 
            // gridColumnsip_tarih
            // 
            this.gridColumnsip_tarih.Caption = "Sipariş Tarihi";
            this.gridColumnsip_tarih.FieldName = "sip_tarih";
            this.gridColumnsip_tarih.Name = "gridColumnsip_tarih";
            this.gridColumnsip_tarih.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_tarih.Visible = true;
            this.gridColumnsip_tarih.VisibleIndex = 4;
            // 
            // gridColumnsip_telim_tarih
            // 
            this.gridColumnsip_telim_tarih.Caption = "Teslim Tarihi";
            this.gridColumnsip_telim_tarih.FieldName = "sip_teslim_tarih";
            this.gridColumnsip_telim_tarih.Name = "gridColumnsip_telim_tarih";
            this.gridColumnsip_telim_tarih.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_telim_tarih.Visible = true;
            this.gridColumnsip_telim_tarih.VisibleIndex = 5;
            // 
            // gridColumnsip_evrakno_seri
            // 
            this.gridColumnsip_evrakno_seri.Caption = "Evrak Seri";
            this.gridColumnsip_evrakno_seri.FieldName = "sip_evrakno_seri";
            this.gridColumnsip_evrakno_seri.Name = "gridColumnsip_evrakno_seri";
            this.gridColumnsip_evrakno_seri.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_evrakno_seri.Visible = true;
            this.gridColumnsip_evrakno_seri.VisibleIndex = 6;
            // 
            // gridColumnsip_evrakno_sira
            // 
            this.gridColumnsip_evrakno_sira.Caption = "Evrak Sıra";
            this.gridColumnsip_evrakno_sira.FieldName = "sip_evrakno_sira";
            this.gridColumnsip_evrakno_sira.Name = "gridColumnsip_evrakno_sira";
            this.gridColumnsip_evrakno_sira.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_evrakno_sira.Visible = true;
            this.gridColumnsip_evrakno_sira.VisibleIndex = 7;
            // 
            // gridColumnsip_tip
            // 
            this.gridColumnsip_tip.Caption = "Tipi";
            this.gridColumnsip_tip.FieldName = "sip_tip";
            this.gridColumnsip_tip.Name = "gridColumnsip_tip";
            this.gridColumnsip_tip.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_tip.Visible = true;
            this.gridColumnsip_tip.VisibleIndex = 8;
            // 
            // gridColumnsip_cins
            // 
            this.gridColumnsip_cins.Caption = "Sipariş Cinsi";
            this.gridColumnsip_cins.FieldName = "sip_cins";
            this.gridColumnsip_cins.Name = "gridColumnsip_cins";
            this.gridColumnsip_cins.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_cins.Visible = true;
            this.gridColumnsip_cins.VisibleIndex = 9;
            // 
            // gridColumnsip_musteri_kod
            // 
            this.gridColumnsip_musteri_kod.Caption = "Cari Kodu";
            this.gridColumnsip_musteri_kod.FieldName = "sip_musteri_kod";
            this.gridColumnsip_musteri_kod.Name = "gridColumnsip_musteri_kod";
            this.gridColumnsip_musteri_kod.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_musteri_kod.Visible = true;
            this.gridColumnsip_musteri_kod.VisibleIndex = 10;
            // 
            // gridColumncari_unvan1
            // 
            this.gridColumncari_unvan1.Caption = "Cari İsmi";
            this.gridColumncari_unvan1.FieldName = "cari_unvan1";
            this.gridColumncari_unvan1.Name = "gridColumncari_unvan1";
            this.gridColumncari_unvan1.OptionsColumn.AllowEdit = false;
            this.gridColumncari_unvan1.Visible = true;
            this.gridColumncari_unvan1.VisibleIndex = 11;
            // 
            // gridColumnsip_miktar
            // 
            this.gridColumnsip_miktar.Caption = "Miktar";
            this.gridColumnsip_miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_miktar.FieldName = "sip_miktar";
            this.gridColumnsip_miktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_miktar.Name = "gridColumnsip_miktar";
            this.gridColumnsip_miktar.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_miktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnsip_miktar.Visible = true;
            this.gridColumnsip_miktar.VisibleIndex = 12;
            // 
            // gridColumnsip_teslim_miktar
            // 
            this.gridColumnsip_teslim_miktar.Caption = "Tamamlanan Miktar";
            this.gridColumnsip_teslim_miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_teslim_miktar.FieldName = "sip_teslim_miktar";
            this.gridColumnsip_teslim_miktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_teslim_miktar.Name = "gridColumnsip_teslim_miktar";
            this.gridColumnsip_teslim_miktar.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_teslim_miktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnsip_teslim_miktar.Visible = true;
            this.gridColumnsip_teslim_miktar.VisibleIndex = 13;
            // 
            // gridColumnsip_kalan_miktar
            // 
            this.gridColumnsip_kalan_miktar.Caption = "Kalan Miktar";
            this.gridColumnsip_kalan_miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_kalan_miktar.FieldName = "sip_kalan_miktar";
            this.gridColumnsip_kalan_miktar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_kalan_miktar.Name = "gridColumnsip_kalan_miktar";
            this.gridColumnsip_kalan_miktar.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_kalan_miktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnsip_kalan_miktar.Visible = true;
            this.gridColumnsip_kalan_miktar.VisibleIndex = 14;
            // 
            // gridColumnsip_rezervasyon_miktari
            // 
            this.gridColumnsip_rezervasyon_miktari.Caption = "Rezerve";
            this.gridColumnsip_rezervasyon_miktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_rezervasyon_miktari.FieldName = "sip_rezervasyon_miktari";
            this.gridColumnsip_rezervasyon_miktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnsip_rezervasyon_miktari.Name = "gridColumnsip_rezervasyon_miktari";
            this.gridColumnsip_rezervasyon_miktari.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_rezervasyon_miktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnsip_rezervasyon_miktari.Visible = true;
            this.gridColumnsip_rezervasyon_miktari.VisibleIndex = 15;
            // 
            // gridColumnsip_satirno
            // 
            this.gridColumnsip_satirno.Caption = "Satır Sayısı";
            this.gridColumnsip_satirno.FieldName = "sip_satirno";
            this.gridColumnsip_satirno.Name = "gridColumnsip_satirno";
            this.gridColumnsip_satirno.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_satirno.Visible = true;
            this.gridColumnsip_satirno.VisibleIndex = 16;
            // 
            // gridColumnsip_kapat_fl
            // 
            this.gridColumnsip_kapat_fl.Caption = "Durum";
            this.gridColumnsip_kapat_fl.FieldName = "sip_kapat_fl";
            this.gridColumnsip_kapat_fl.Name = "gridColumnsip_kapat_fl";
            this.gridColumnsip_kapat_fl.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_kapat_fl.Visible = true;
            this.gridColumnsip_kapat_fl.VisibleIndex = 17;
            // 
            // gridColumnsip_depono
            // 
            this.gridColumnsip_depono.Caption = "Depo No";
            this.gridColumnsip_depono.FieldName = "sip_depono";
            this.gridColumnsip_depono.Name = "gridColumnsip_depono";
            this.gridColumnsip_depono.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_depono.Visible = true;
            this.gridColumnsip_depono.VisibleIndex = 18;
            // 
            // gridColumnsip_onay_durumu
            // 
            this.gridColumnsip_onay_durumu.Caption = "Onay";
            this.gridColumnsip_onay_durumu.FieldName = "sip_onay_durumu";
            this.gridColumnsip_onay_durumu.Name = "gridColumnsip_onay_durumu";
            this.gridColumnsip_onay_durumu.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_onay_durumu.Visible = true;
            this.gridColumnsip_onay_durumu.VisibleIndex = 19;
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(964, 155);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 80;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(917, 155);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 79;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(874, 155);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 78;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(686, 155);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 77;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(733, 155);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 76;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(780, 155);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 75;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(827, 155);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 74;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(592, 155);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.TabIndex = 82;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(498, 155);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.TabIndex = 81;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // frmSiparisDetayliRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 586);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.btnOnIzleme);
            this.Controls.Add(this.btnTXT);
            this.Controls.Add(this.btnHTML);
            this.Controls.Add(this.btnXLSX);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.btnCSV);
            this.Controls.Add(this.btnRTF);
            this.Controls.Add(this.btnXLS);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmSiparisDetayliRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış Sipariş  Stok Detaylı";
            this.Load += new System.EventHandler(this.frmSiparisDetayliRapor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSiparisDetayliRapor_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btnSorgula;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioKapaliSiparisler;
        private System.Windows.Forms.RadioButton radioHepsi;
        private System.Windows.Forms.RadioButton radioButtonAcikSiparisler;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_RECno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_tarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_evrakno_seri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_evrakno_sira;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_tip;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_cins;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_musteri_kod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumncari_unvan1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_miktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_teslim_miktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_kalan_miktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_telim_tarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_satirno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_kapat_fl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_depono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_onay_durumu;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private System.Windows.Forms.ComboBox cmbSiparisTarihTipi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioSecilenDepo;
        private System.Windows.Forms.RadioButton radioSiparisDeposu;
        private System.Windows.Forms.RadioButton radioTumDepolar;
        private System.Windows.Forms.CheckedListBox cmbDepolar;
private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_stok_kod;
private DevExpress.XtraGrid.Columns.GridColumn gridColumnsto_isim;
private DevExpress.XtraGrid.Columns.GridColumn gridColumnsto_birim1_ad;
private DevExpress.XtraGrid.Columns.GridColumn gridColumnsip_rezervasyon_miktari;
    }
}
