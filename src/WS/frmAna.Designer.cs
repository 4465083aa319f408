namespace WS
{
    partial class frmAna
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tanımlamalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yetkilendirmelerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıTanımlamalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazıcıTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sistemParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partiLotTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniŞirketKurulumuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mesajlaşmaİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sürümGüncellemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverUygulamasınıGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webServisiGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.androidWebAPIGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lisansTanımlamaİşlemiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmaLisansKontrolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talepYadaDestekGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depoİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayımKesinleştirmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresSayımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mikrodanDepoEşitlemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ürünÇıkışFormuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tallaTorPaletRezervasyonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiketİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiketBasınİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatEtiketleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sablonAtamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tasarımlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rafEtiketiTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rafEtiketiDikTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatEtiketiTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siparişTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.irsaliyeTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dATTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaTasarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lüEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.büyükEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.küçükEtiketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dağıtıcıEtiketiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şablonTasarımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.serbestRaporDizaynToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sevkiyatRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelUst = new System.Windows.Forms.Panel();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtRapor1 = new System.Windows.Forms.DateTimePicker();
            this.dtRapor2 = new System.Windows.Forms.DateTimePicker();
            this.chkYazdirmaAcik = new System.Windows.Forms.CheckBox();
            this.btnOnIzleme = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnCSV = new System.Windows.Forms.Button();
            this.btnRTF = new System.Windows.Forms.Button();
            this.btnXLS = new System.Windows.Forms.Button();
            this.btnXLSX = new System.Windows.Forms.Button();
            this.btnHTML = new System.Windows.Forms.Button();
            this.btnTXT = new System.Windows.Forms.Button();
            this.panelAlt = new System.Windows.Forms.Panel();
            this.lblBekleyenEtiketBaslik = new System.Windows.Forms.Label();
            this.lblBekleyenEtiketSayisi = new System.Windows.Forms.Label();
            this.lblYazdirilanEtiketBaslik = new System.Windows.Forms.Label();
            this.btnYazdirilanEtiketSayisi = new System.Windows.Forms.Button();
            this.lblBekleyenSevkiyatEtiketiBaslik = new System.Windows.Forms.Label();
            this.lblBekleyenSevkiyatEtiketiSayisi = new System.Windows.Forms.Label();
            this.lblYazdirilanSevkiyatEtiketiBaslik = new System.Windows.Forms.Label();
            this.lblYazdirilanSevkiyatEtiketiSayisi = new System.Windows.Forms.Label();
            this.lblSistemMesaji = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAnaSayfa = new System.Windows.Forms.TabPage();
            this.tabPageGrafikler = new System.Windows.Forms.TabPage();
            this.tabPageSiparisKarsilama = new System.Windows.Forms.TabPage();
            this.tabPageSevkiyatlar = new System.Windows.Forms.TabPage();
            this.tabPageMalKabuller = new System.Windows.Forms.TabPage();
            this.tabPageSorgu = new System.Windows.Forms.TabPage();
            this.grpSatisSiparisleri = new System.Windows.Forms.GroupBox();
            this.grpSatinAlmaSiparisleri = new System.Windows.Forms.GroupBox();
            this.grpSKT = new System.Windows.Forms.GroupBox();
            this.grpSevkiyat = new System.Windows.Forms.GroupBox();
            this.btnSatisSiparisleri = new System.Windows.Forms.Button();
            this.btnSatinAlmaSiparisleri = new System.Windows.Forms.Button();
            this.btnSKTler = new System.Windows.Forms.Button();
            this.btnSevk = new System.Windows.Forms.Button();
            this.panelGrafik = new System.Windows.Forms.Panel();
            this.radioRaporSiparis = new System.Windows.Forms.RadioButton();
            this.radioRapoFatura = new System.Windows.Forms.RadioButton();
            this.chkSevkiyatlarSeciliTarih = new System.Windows.Forms.CheckBox();
            this.chkSeciliTariheGoreMalKabul = new System.Windows.Forms.CheckBox();
            this.txtSorgu = new System.Windows.Forms.TextBox();
            this.lblOnayliSiparisler = new System.Windows.Forms.Label();
            this.lblOnayliSiparislerBaslik = new System.Windows.Forms.Label();
            this.lblOnaysizSiparisler = new System.Windows.Forms.Label();
            this.lblOnaysizSiparislerBaslik = new System.Windows.Forms.Label();
            this.lblOnayliSiparislerTutar = new System.Windows.Forms.Label();
            this.lblOnayliSiparislerTutarBaslik = new System.Windows.Forms.Label();
            this.lblOnaysizSiparislerTutar = new System.Windows.Forms.Label();
            this.lblOnaysizSiparislerTutarBaslik = new System.Windows.Forms.Label();
            this.lblToplamSiparisSayisi = new System.Windows.Forms.Label();
            this.lblToplamSiparisSayisiBaslik = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleri = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleriBaslik = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSparisleri = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSparisleriBaslik = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleriTutar = new System.Windows.Forms.Label();
            this.lblOnayliSatinAlmaSiparisleriTutarBaslik = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSiparisleriTutar = new System.Windows.Forms.Label();
            this.lblOnaysizSatinAlmaSiparisleriTutarBaslik = new System.Windows.Forms.Label();
            this.lblToplamSiparisSayisiSatinAlma = new System.Windows.Forms.Label();
            this.lblToplamSiparisSayisiSatinAlmaBaslik = new System.Windows.Forms.Label();
            this.lblSKT90 = new System.Windows.Forms.Label();
            this.lblSKT60 = new System.Windows.Forms.Label();
            this.lblSKT30 = new System.Windows.Forms.Label();
            this.lblSKT15 = new System.Windows.Forms.Label();
            this.lblBekleyenSevk = new System.Windows.Forms.Label();
            this.lblBugunkuSevkiyatlar = new System.Windows.Forms.Label();
            this.lblGecikenSevkiyatlar = new System.Windows.Forms.Label();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.chartPieSiparisKarsilamaOrani = new DevExpress.XtraCharts.ChartControl();
            this.chartPieSiparisKarsilamaOraniTutarsal = new DevExpress.XtraCharts.ChartControl();
            this.stackedBarChart = new DevExpress.XtraCharts.ChartControl();
            this.gaugeControlBugun = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gauageSiparisSevkTamamlanmaOraniBugun = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleComponentBugun = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponentBugun = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.gaugeControlTarihAraligi = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleComponentTarihAraligi = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponentTarihAraligi = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timerYazdirma = new System.Windows.Forms.Timer(this.components);
            this.timerDashBoard = new System.Windows.Forms.Timer(this.components);
            this.timerEtiketleriSil = new System.Windows.Forms.Timer(this.components);
            this.timerSerilerdenIrsaliyeOlustur = new System.Windows.Forms.Timer(this.components);
            this.timerStokOzetGuncelleme = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panelUst.SuspendLayout();
            this.panelAlt.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tanımlamalarToolStripMenuItem, this.depoİşlemleriToolStripMenuItem, this.etiketİşlemleriToolStripMenuItem, this.tasarımlarToolStripMenuItem, this.raporlarToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1200, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // tanımlamalarToolStripMenuItem
            // 
            this.tanımlamalarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.yetkilendirmelerToolStripMenuItem,
                this.kullanıcıTanımlamalarıToolStripMenuItem,
                this.adresTanımlarıToolStripMenuItem,
                this.yazıcıTanımlarıToolStripMenuItem,
                this.terminalTanımlarıToolStripMenuItem,
                this.sistemParametreleriToolStripMenuItem,
                this.partiLotTanımlarıToolStripMenuItem,
                this.yeniŞirketKurulumuToolStripMenuItem,
                this.mesajlaşmaİşlemleriToolStripMenuItem,
                this.sürümGüncellemeToolStripMenuItem,
                this.serverUygulamasınıGüncelleToolStripMenuItem,
                this.webServisiGüncelleToolStripMenuItem,
                this.androidWebAPIGüncelleToolStripMenuItem,
                this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem,
                this.lisansTanımlamaİşlemiToolStripMenuItem,
                this.firmaLisansKontrolToolStripMenuItem,
                this.talepYadaDestekGönderToolStripMenuItem,
                this.gToolStripMenuItem});
            this.tanımlamalarToolStripMenuItem.Name = "tanımlamalarToolStripMenuItem";
            this.tanımlamalarToolStripMenuItem.Text = "Tanımlamalar";
            // 
            // yetkilendirmelerToolStripMenuItem
            // 
            this.yetkilendirmelerToolStripMenuItem.Name = "yetkilendirmelerToolStripMenuItem";
            this.yetkilendirmelerToolStripMenuItem.Text = "Yetkilendirmeler";
            this.yetkilendirmelerToolStripMenuItem.Click += new System.EventHandler(this.yetkilendirmelerToolStripMenuItem_Click);
            // 
            // kullanıcıTanımlamalarıToolStripMenuItem
            // 
            this.kullanıcıTanımlamalarıToolStripMenuItem.Name = "kullanıcıTanımlamalarıToolStripMenuItem";
            this.kullanıcıTanımlamalarıToolStripMenuItem.Text = "Kullanıcı Tanımlamaları";
            this.kullanıcıTanımlamalarıToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıTanımlamalarıToolStripMenuItem_Click);
            // 
            // adresTanımlarıToolStripMenuItem
            // 
            this.adresTanımlarıToolStripMenuItem.Name = "adresTanımlarıToolStripMenuItem";
            this.adresTanımlarıToolStripMenuItem.Text = "Adres Tanımları";
            this.adresTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.adresTanımlarıToolStripMenuItem_Click);
            // 
            // yazıcıTanımlarıToolStripMenuItem
            // 
            this.yazıcıTanımlarıToolStripMenuItem.Name = "yazıcıTanımlarıToolStripMenuItem";
            this.yazıcıTanımlarıToolStripMenuItem.Text = "Yazıcı Tanımları";
            this.yazıcıTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.yazıcıTanımlarıToolStripMenuItem_Click);
            // 
            // terminalTanımlarıToolStripMenuItem
            // 
            this.terminalTanımlarıToolStripMenuItem.Name = "terminalTanımlarıToolStripMenuItem";
            this.terminalTanımlarıToolStripMenuItem.Text = "Terminal Tanımları";
            this.terminalTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.terminalTanımlarıToolStripMenuItem_Click);
            // 
            // sistemParametreleriToolStripMenuItem
            // 
            this.sistemParametreleriToolStripMenuItem.Name = "sistemParametreleriToolStripMenuItem";
            this.sistemParametreleriToolStripMenuItem.Text = "Sistem Parametreleri";
            this.sistemParametreleriToolStripMenuItem.Click += new System.EventHandler(this.sistemParametreleriToolStripMenuItem_Click);
            // 
            // partiLotTanımlarıToolStripMenuItem
            // 
            this.partiLotTanımlarıToolStripMenuItem.Name = "partiLotTanımlarıToolStripMenuItem";
            this.partiLotTanımlarıToolStripMenuItem.Text = "Parti Lot Tanımları";
            this.partiLotTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.partiLotTanımlarıToolStripMenuItem_Click);
            // 
            // yeniŞirketKurulumuToolStripMenuItem
            // 
            this.yeniŞirketKurulumuToolStripMenuItem.Name = "yeniŞirketKurulumuToolStripMenuItem";
            this.yeniŞirketKurulumuToolStripMenuItem.Text = "Yeni Şirket Kurulumu";
            this.yeniŞirketKurulumuToolStripMenuItem.Click += new System.EventHandler(this.yeniŞirketKurulumuToolStripMenuItem_Click);
            // 
            // mesajlaşmaİşlemleriToolStripMenuItem
            // 
            this.mesajlaşmaİşlemleriToolStripMenuItem.Name = "mesajlaşmaİşlemleriToolStripMenuItem";
            this.mesajlaşmaİşlemleriToolStripMenuItem.Text = "Mesajlaşma İşlemleri";
            this.mesajlaşmaİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.mesajlaşmaİşlemleriToolStripMenuItem_Click);
            // 
            // sürümGüncellemeToolStripMenuItem
            // 
            this.sürümGüncellemeToolStripMenuItem.Name = "sürümGüncellemeToolStripMenuItem";
            this.sürümGüncellemeToolStripMenuItem.Text = "Sürüm Güncelleme";
            this.sürümGüncellemeToolStripMenuItem.Click += new System.EventHandler(this.sürümGüncellemeToolStripMenuItem_Click);
            // 
            // serverUygulamasınıGüncelleToolStripMenuItem
            // 
            this.serverUygulamasınıGüncelleToolStripMenuItem.Name = "serverUygulamasınıGüncelleToolStripMenuItem";
            this.serverUygulamasınıGüncelleToolStripMenuItem.Text = "Server Uygulamasını Güncelle";
            this.serverUygulamasınıGüncelleToolStripMenuItem.Click += new System.EventHandler(this.serverUygulamasınıGüncelleToolStripMenuItem_Click);
            // 
            // webServisiGüncelleToolStripMenuItem
            // 
            this.webServisiGüncelleToolStripMenuItem.Name = "webServisiGüncelleToolStripMenuItem";
            this.webServisiGüncelleToolStripMenuItem.Text = "Web Servisi Güncelle";
            this.webServisiGüncelleToolStripMenuItem.Click += new System.EventHandler(this.webServisiGüncelleToolStripMenuItem_Click);
            // 
            // androidWebAPIGüncelleToolStripMenuItem
            // 
            this.androidWebAPIGüncelleToolStripMenuItem.Name = "androidWebAPIGüncelleToolStripMenuItem";
            this.androidWebAPIGüncelleToolStripMenuItem.Text = "Android Web API Güncelle";
            this.androidWebAPIGüncelleToolStripMenuItem.Click += new System.EventHandler(this.androidWebAPIGüncelleToolStripMenuItem_Click);
            // 
            // offlineDepoSistemiİçinDBOlusturToolStripMenuItem
            // 
            this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem.Name = "offlineDepoSistemiİçinDBOlusturToolStripMenuItem";
            this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem.Text = "Offline Depo Sistemi İçin DB Oluştur";
            this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem.Click += new System.EventHandler(this.offlineDepoSistemiİçinDBOlusturToolStripMenuItem_Click);
            // 
            // lisansTanımlamaİşlemiToolStripMenuItem
            // 
            this.lisansTanımlamaİşlemiToolStripMenuItem.Name = "lisansTanımlamaİşlemiToolStripMenuItem";
            this.lisansTanımlamaİşlemiToolStripMenuItem.Text = "Lisans Tanımlama İşlemi";
            this.lisansTanımlamaİşlemiToolStripMenuItem.Click += new System.EventHandler(this.lisansTanımlamaİşlemiToolStripMenuItem_Click);
            // 
            // firmaLisansKontrolToolStripMenuItem
            // 
            this.firmaLisansKontrolToolStripMenuItem.Name = "firmaLisansKontrolToolStripMenuItem";
            this.firmaLisansKontrolToolStripMenuItem.Text = "Firma Lisans Kontrol";
            this.firmaLisansKontrolToolStripMenuItem.Click += new System.EventHandler(this.firmaLisansKontrolToolStripMenuItem_Click);
            // 
            // talepYadaDestekGönderToolStripMenuItem
            // 
            this.talepYadaDestekGönderToolStripMenuItem.Name = "talepYadaDestekGönderToolStripMenuItem";
            this.talepYadaDestekGönderToolStripMenuItem.Text = "Talep ya da Destek Gönder";
            this.talepYadaDestekGönderToolStripMenuItem.Click += new System.EventHandler(this.talepYadaDestekGönderToolStripMenuItem_Click);
            // 
            // gToolStripMenuItem
            // 
            this.gToolStripMenuItem.Name = "gToolStripMenuItem";
            this.gToolStripMenuItem.Text = "G";
            this.gToolStripMenuItem.Click += new System.EventHandler(this.gToolStripMenuItem_Click);
            // 
            // depoİşlemleriToolStripMenuItem
            // 
            this.depoİşlemleriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.sayımKesinleştirmeToolStripMenuItem,
                this.adresSayımlarıToolStripMenuItem,
                this.mikrodanDepoEşitlemeToolStripMenuItem,
                this.ürünÇıkışFormuToolStripMenuItem,
                this.tallaTorPaletRezervasyonToolStripMenuItem,
                this.satışSatınalmaSiparişHavuzuToolStripMenuItem,
                this.yeniAçılanPartiLotKartlarıToolStripMenuItem});
            this.depoİşlemleriToolStripMenuItem.Name = "depoİşlemleriToolStripMenuItem";
            this.depoİşlemleriToolStripMenuItem.Text = "Depo İşlemleri";
            // 
            // sayımKesinleştirmeToolStripMenuItem
            // 
            this.sayımKesinleştirmeToolStripMenuItem.Name = "sayımKesinleştirmeToolStripMenuItem";
            this.sayımKesinleştirmeToolStripMenuItem.Text = "Sayım Kesinleştirme";
            this.sayımKesinleştirmeToolStripMenuItem.Click += new System.EventHandler(this.sayımKesinleştirmeToolStripMenuItem_Click);
            // 
            // adresSayımlarıToolStripMenuItem
            // 
            this.adresSayımlarıToolStripMenuItem.Name = "adresSayımlarıToolStripMenuItem";
            this.adresSayımlarıToolStripMenuItem.Text = "Adres Sayımları";
            this.adresSayımlarıToolStripMenuItem.Click += new System.EventHandler(this.adresSayımlarıToolStripMenuItem_Click);
            // 
            // mikrodanDepoEşitlemeToolStripMenuItem
            // 
            this.mikrodanDepoEşitlemeToolStripMenuItem.Name = "mikrodanDepoEşitlemeToolStripMenuItem";
            this.mikrodanDepoEşitlemeToolStripMenuItem.Text = "Mikro'dan Depo Eşitleme";
            this.mikrodanDepoEşitlemeToolStripMenuItem.Click += new System.EventHandler(this.mikrodanDepoEşitlemeToolStripMenuItem_Click);
            // 
            // ürünÇıkışFormuToolStripMenuItem
            // 
            this.ürünÇıkışFormuToolStripMenuItem.Name = "ürünÇıkışFormuToolStripMenuItem";
            this.ürünÇıkışFormuToolStripMenuItem.Text = "Ürün Çıkış Formu";
            this.ürünÇıkışFormuToolStripMenuItem.Click += new System.EventHandler(this.ürünÇıkışFormuToolStripMenuItem_Click);
            // 
            // tallaTorPaletRezervasyonToolStripMenuItem
            // 
            this.tallaTorPaletRezervasyonToolStripMenuItem.Name = "tallaTorPaletRezervasyonToolStripMenuItem";
            this.tallaTorPaletRezervasyonToolStripMenuItem.Text = "TallaTor Palet Rezervasyon";
            this.tallaTorPaletRezervasyonToolStripMenuItem.Click += new System.EventHandler(this.tallaTorPaletRezervasyonToolStripMenuItem_Click);
            // 
            // satışSatınalmaSiparişHavuzuToolStripMenuItem
            // 
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Name = "satışSatınalmaSiparişHavuzuToolStripMenuItem";
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Text = "Satış / Satınalma Sipariş Havuzu";
            this.satışSatınalmaSiparişHavuzuToolStripMenuItem.Click += new System.EventHandler(this.satışSatınalmaSiparişHavuzuToolStripMenuItem_Click);
            // 
            // yeniAçılanPartiLotKartlarıToolStripMenuItem
            // 
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Name = "yeniAçılanPartiLotKartlarıToolStripMenuItem";
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Text = "Yeni Açılan Parti Lot Kartları";
            this.yeniAçılanPartiLotKartlarıToolStripMenuItem.Click += new System.EventHandler(this.yeniAçılanPartiLotKartlarıToolStripMenuItem_Click);
            // 
            // etiketİşlemleriToolStripMenuItem
            // 
            this.etiketİşlemleriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.etiketBasınİşlemleriToolStripMenuItem,
                this.sevkiyatEtiketleriToolStripMenuItem,
                this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem,
                this.toolStripMenuItem4,
                this.sablonAtamaToolStripMenuItem});
            this.etiketİşlemleriToolStripMenuItem.Name = "etiketİşlemleriToolStripMenuItem";
            this.etiketİşlemleriToolStripMenuItem.Text = "Etiket İşlemleri";
            // 
            // etiketBasınİşlemleriToolStripMenuItem
            // 
            this.etiketBasınİşlemleriToolStripMenuItem.Name = "etiketBasınİşlemleriToolStripMenuItem";
            this.etiketBasınİşlemleriToolStripMenuItem.Text = "Etiket Basım İşlemleri";
            this.etiketBasınİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.etiketBasınİşlemleriToolStripMenuItem_Click);
            // 
            // sevkiyatEtiketleriToolStripMenuItem
            // 
            this.sevkiyatEtiketleriToolStripMenuItem.Name = "sevkiyatEtiketleriToolStripMenuItem";
            this.sevkiyatEtiketleriToolStripMenuItem.Text = "Sevkiyat Etiketleri";
            this.sevkiyatEtiketleriToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatEtiketleriToolStripMenuItem_Click);
            // 
            // fiyatDeğişiklikleriEtiketiYazToolStripMenuItem
            // 
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Name = "fiyatDeğişiklikleriEtiketiYazToolStripMenuItem";
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Text = "Fiyat Değişiklikleri Etiketi Yaz";
            this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem.Click += new System.EventHandler(this.fiyatDeğişiklikleriEtiketiYazToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Fiyat Değişikliği Etiketi";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // sablonAtamaToolStripMenuItem
            // 
            this.sablonAtamaToolStripMenuItem.Name = "sablonAtamaToolStripMenuItem";
            this.sablonAtamaToolStripMenuItem.Text = "Şablon Atama";
            this.sablonAtamaToolStripMenuItem.Click += new System.EventHandler(this.sablonAtamaToolStripMenuItem_Click);
            // 
            // tasarımlarToolStripMenuItem
            // 
            this.tasarımlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.rafEtiketiTasarımToolStripMenuItem,
                this.rafEtiketiDikTasarımToolStripMenuItem,
                this.sevkiyatEtiketiTasarımToolStripMenuItem,
                this.siparişTasarımToolStripMenuItem,
                this.irsaliyeTasarımToolStripMenuItem,
                this.dATTasarımToolStripMenuItem,
                this.faturaTasarımToolStripMenuItem,
                this.lüEtiketToolStripMenuItem,
                this.liEtiketToolStripMenuItem,
                this.büyükEtiketToolStripMenuItem,
                this.küçükEtiketToolStripMenuItem,
                this.dağıtıcıEtiketiToolStripMenuItem,
                this.şablonTasarımlarıToolStripMenuItem,
                this.toolStripMenuItem2,
                this.serbestRaporDizaynToolStripMenuItem});
            this.tasarımlarToolStripMenuItem.Name = "tasarımlarToolStripMenuItem";
            this.tasarımlarToolStripMenuItem.Text = "Tasarımlar";
            // 
            // rafEtiketiTasarımToolStripMenuItem
            // 
            this.rafEtiketiTasarımToolStripMenuItem.Name = "rafEtiketiTasarımToolStripMenuItem";
            this.rafEtiketiTasarımToolStripMenuItem.Text = "Raf Etiketi Tasarım";
            this.rafEtiketiTasarımToolStripMenuItem.Click += new System.EventHandler(this.rafEtiketiTasarımToolStripMenuItem_Click);
            // 
            // rafEtiketiDikTasarımToolStripMenuItem
            // 
            this.rafEtiketiDikTasarımToolStripMenuItem.Name = "rafEtiketiDikTasarımToolStripMenuItem";
            this.rafEtiketiDikTasarımToolStripMenuItem.Text = "Raf Etiketi Dik Tasarım";
            this.rafEtiketiDikTasarımToolStripMenuItem.Click += new System.EventHandler(this.rafEtiketiDikTasarımToolStripMenuItem_Click);
            // 
            // sevkiyatEtiketiTasarımToolStripMenuItem
            // 
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Name = "sevkiyatEtiketiTasarımToolStripMenuItem";
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Text = "Sevkiyat Etiketi Tasarım";
            this.sevkiyatEtiketiTasarımToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatEtiketiTasarımToolStripMenuItem_Click);
            // 
            // siparişTasarımToolStripMenuItem
            // 
            this.siparişTasarımToolStripMenuItem.Name = "siparişTasarımToolStripMenuItem";
            this.siparişTasarımToolStripMenuItem.Text = "Sipariş Tasarım";
            this.siparişTasarımToolStripMenuItem.Click += new System.EventHandler(this.siparişTasarımToolStripMenuItem_Click);
            // 
            // irsaliyeTasarımToolStripMenuItem
            // 
            this.irsaliyeTasarımToolStripMenuItem.Name = "irsaliyeTasarımToolStripMenuItem";
            this.irsaliyeTasarımToolStripMenuItem.Text = "İrsaliye Tasarım";
            this.irsaliyeTasarımToolStripMenuItem.Click += new System.EventHandler(this.irsaliyeTasarımToolStripMenuItem_Click);
            // 
            // dATTasarımToolStripMenuItem
            // 
            this.dATTasarımToolStripMenuItem.Name = "dATTasarımToolStripMenuItem";
            this.dATTasarımToolStripMenuItem.Text = "DAT Tasarım";
            this.dATTasarımToolStripMenuItem.Click += new System.EventHandler(this.dATTasarımToolStripMenuItem_Click);
            // 
            // faturaTasarımToolStripMenuItem
            // 
            this.faturaTasarımToolStripMenuItem.Name = "faturaTasarımToolStripMenuItem";
            this.faturaTasarımToolStripMenuItem.Text = "Fatura Tasarım";
            this.faturaTasarımToolStripMenuItem.Click += new System.EventHandler(this.faturaTasarımToolStripMenuItem_Click);
            // 
            // lüEtiketToolStripMenuItem
            // 
            this.lüEtiketToolStripMenuItem.Name = "lüEtiketToolStripMenuItem";
            this.lüEtiketToolStripMenuItem.Text = "4'lü Etiket";
            this.lüEtiketToolStripMenuItem.Click += new System.EventHandler(this.lüEtiketToolStripMenuItem_Click);
            // 
            // liEtiketToolStripMenuItem
            // 
            this.liEtiketToolStripMenuItem.Name = "liEtiketToolStripMenuItem";
            this.liEtiketToolStripMenuItem.Text = "5'li Etiket";
            this.liEtiketToolStripMenuItem.Click += new System.EventHandler(this.liEtiketToolStripMenuItem_Click);
            // 
            // büyükEtiketToolStripMenuItem
            // 
            this.büyükEtiketToolStripMenuItem.Name = "büyükEtiketToolStripMenuItem";
            this.büyükEtiketToolStripMenuItem.Text = "Büyük Etiket";
            this.büyükEtiketToolStripMenuItem.Click += new System.EventHandler(this.büyükEtiketToolStripMenuItem_Click);
            // 
            // küçükEtiketToolStripMenuItem
            // 
            this.küçükEtiketToolStripMenuItem.Name = "küçükEtiketToolStripMenuItem";
            this.küçükEtiketToolStripMenuItem.Text = "Küçük Etiket";
            this.küçükEtiketToolStripMenuItem.Click += new System.EventHandler(this.küçükEtiketToolStripMenuItem_Click);
            // 
            // dağıtıcıEtiketiToolStripMenuItem
            // 
            this.dağıtıcıEtiketiToolStripMenuItem.Name = "dağıtıcıEtiketiToolStripMenuItem";
            this.dağıtıcıEtiketiToolStripMenuItem.Text = "Dağıtıcı Etiketi";
            this.dağıtıcıEtiketiToolStripMenuItem.Click += new System.EventHandler(this.dağıtıcıEtiketiToolStripMenuItem_Click);
            // 
            // şablonTasarımlarıToolStripMenuItem
            // 
            this.şablonTasarımlarıToolStripMenuItem.Name = "şablonTasarımlarıToolStripMenuItem";
            this.şablonTasarımlarıToolStripMenuItem.Text = "Şablon Tasarımları";
            this.şablonTasarımlarıToolStripMenuItem.Click += new System.EventHandler(this.şablonTasarımlarıToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Kayıtlı Şablonlar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // serbestRaporDizaynToolStripMenuItem
            // 
            this.serbestRaporDizaynToolStripMenuItem.Name = "serbestRaporDizaynToolStripMenuItem";
            this.serbestRaporDizaynToolStripMenuItem.Text = "Serbest Rapor Dizayn";
            this.serbestRaporDizaynToolStripMenuItem.Click += new System.EventHandler(this.serbestRaporDizaynToolStripMenuItem_Click);
            // 
            // raporlarToolStripMenuItem
            // 
            this.raporlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.raporlarToolStripMenuItem1,
                this.toolStripMenuItem3,
                this.sevkiyatListesiToolStripMenuItem,
                this.sevkiyatRaporuToolStripMenuItem,
                this.adresRaporuToolStripMenuItem,
                this.satışSatınalmaStokDetaylıRaporToolStripMenuItem,
                this.toolStripMenuItem5,
                this.toolStripMenuItem6});
            this.raporlarToolStripMenuItem.Name = "raporlarToolStripMenuItem";
            this.raporlarToolStripMenuItem.Text = "Raporlar";
            // 
            // raporlarToolStripMenuItem1
            // 
            this.raporlarToolStripMenuItem1.Name = "raporlarToolStripMenuItem1";
            this.raporlarToolStripMenuItem1.Text = "Serbest Raporlar";
            this.raporlarToolStripMenuItem1.Click += new System.EventHandler(this.raporlarToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "SKT Raporu";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // sevkiyatListesiToolStripMenuItem
            // 
            this.sevkiyatListesiToolStripMenuItem.Name = "sevkiyatListesiToolStripMenuItem";
            this.sevkiyatListesiToolStripMenuItem.Text = "Sevkiyat Listesi";
            this.sevkiyatListesiToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatListesiToolStripMenuItem_Click);
            // 
            // sevkiyatRaporuToolStripMenuItem
            // 
            this.sevkiyatRaporuToolStripMenuItem.Name = "sevkiyatRaporuToolStripMenuItem";
            this.sevkiyatRaporuToolStripMenuItem.Text = "Sevkiyat Raporu";
            this.sevkiyatRaporuToolStripMenuItem.Click += new System.EventHandler(this.sevkiyatRaporuToolStripMenuItem_Click);
            // 
            // adresRaporuToolStripMenuItem
            // 
            this.adresRaporuToolStripMenuItem.Name = "adresRaporuToolStripMenuItem";
            this.adresRaporuToolStripMenuItem.Text = "Adres Raporu";
            this.adresRaporuToolStripMenuItem.Click += new System.EventHandler(this.adresRaporuToolStripMenuItem_Click);
            // 
            // satışSatınalmaStokDetaylıRaporToolStripMenuItem
            // 
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Name = "satışSatınalmaStokDetaylıRaporToolStripMenuItem";
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Text = "Satış / Satınalma Stok Detaylı Rapor";
            this.satışSatınalmaStokDetaylıRaporToolStripMenuItem.Click += new System.EventHandler(this.satışSatınalmaStokDetaylıRaporToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Stok Hareket Raporu";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Patron Raporu";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // panelUst
            // 
            this.panelUst.Controls.Add(this.lblTarih);
            this.panelUst.Controls.Add(this.dtRapor1);
            this.panelUst.Controls.Add(this.dtRapor2);
            this.panelUst.Controls.Add(this.chkYazdirmaAcik);
            this.panelUst.Controls.Add(this.btnOnIzleme);
            this.panelUst.Controls.Add(this.btnYazdir);
            this.panelUst.Controls.Add(this.btnPDF);
            this.panelUst.Controls.Add(this.btnCSV);
            this.panelUst.Controls.Add(this.btnRTF);
            this.panelUst.Controls.Add(this.btnXLS);
            this.panelUst.Controls.Add(this.btnXLSX);
            this.panelUst.Controls.Add(this.btnHTML);
            this.panelUst.Controls.Add(this.btnTXT);
            this.panelUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUst.Name = "panelUst";
            this.panelUst.Size = new System.Drawing.Size(1200, 36);
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(8, 10);
            this.lblTarih.Size = new System.Drawing.Size(70, 18);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih Aralığı";
            // 
            // dtRapor1
            // 
            this.dtRapor1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRapor1.Location = new System.Drawing.Point(80, 7);
            this.dtRapor1.Name = "dtRapor1";
            this.dtRapor1.Size = new System.Drawing.Size(100, 20);
            this.dtRapor1.ValueChanged += new System.EventHandler(this.dtRapor1_ValueChanged);
            // 
            // dtRapor2
            // 
            this.dtRapor2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRapor2.Location = new System.Drawing.Point(186, 7);
            this.dtRapor2.Name = "dtRapor2";
            this.dtRapor2.Size = new System.Drawing.Size(100, 20);
            this.dtRapor2.ValueChanged += new System.EventHandler(this.dtRapor2_ValueChanged);
            // 
            // chkYazdirmaAcik
            // 
            this.chkYazdirmaAcik.Location = new System.Drawing.Point(298, 9);
            this.chkYazdirmaAcik.Name = "chkYazdirmaAcik";
            this.chkYazdirmaAcik.Size = new System.Drawing.Size(120, 20);
            this.chkYazdirmaAcik.Text = "Yazdırma Açık";
            this.chkYazdirmaAcik.CheckedChanged += new System.EventHandler(this.chkYazdirmaAcik_CheckedChanged);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Location = new System.Drawing.Point(432, 5);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(80, 26);
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(516, 5);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(80, 26);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(600, 5);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(52, 26);
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(656, 5);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(52, 26);
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Location = new System.Drawing.Point(712, 5);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(52, 26);
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Location = new System.Drawing.Point(768, 5);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(52, 26);
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Location = new System.Drawing.Point(824, 5);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(52, 26);
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(880, 5);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(52, 26);
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Location = new System.Drawing.Point(936, 5);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(52, 26);
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // panelAlt
            // 
            this.panelAlt.Controls.Add(this.lblBekleyenEtiketBaslik);
            this.panelAlt.Controls.Add(this.lblBekleyenEtiketSayisi);
            this.panelAlt.Controls.Add(this.lblYazdirilanEtiketBaslik);
            this.panelAlt.Controls.Add(this.btnYazdirilanEtiketSayisi);
            this.panelAlt.Controls.Add(this.lblBekleyenSevkiyatEtiketiBaslik);
            this.panelAlt.Controls.Add(this.lblBekleyenSevkiyatEtiketiSayisi);
            this.panelAlt.Controls.Add(this.lblYazdirilanSevkiyatEtiketiBaslik);
            this.panelAlt.Controls.Add(this.lblYazdirilanSevkiyatEtiketiSayisi);
            this.panelAlt.Controls.Add(this.lblSistemMesaji);
            this.panelAlt.Controls.Add(this.lblMesaj);
            this.panelAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAlt.Name = "panelAlt";
            this.panelAlt.Size = new System.Drawing.Size(1200, 30);
            // 
            // lblBekleyenEtiketBaslik
            // 
            this.lblBekleyenEtiketBaslik.Location = new System.Drawing.Point(6, 8);
            this.lblBekleyenEtiketBaslik.Name = "lblBekleyenEtiketBaslik";
            this.lblBekleyenEtiketBaslik.Size = new System.Drawing.Size(110, 18);
            this.lblBekleyenEtiketBaslik.Text = "Bekleyen Etiket:";
            // 
            // lblBekleyenEtiketSayisi
            // 
            this.lblBekleyenEtiketSayisi.Location = new System.Drawing.Point(120, 8);
            this.lblBekleyenEtiketSayisi.Name = "lblBekleyenEtiketSayisi";
            this.lblBekleyenEtiketSayisi.Size = new System.Drawing.Size(50, 18);
            this.lblBekleyenEtiketSayisi.Text = "0";
            // 
            // lblYazdirilanEtiketBaslik
            // 
            this.lblYazdirilanEtiketBaslik.Location = new System.Drawing.Point(174, 8);
            this.lblYazdirilanEtiketBaslik.Name = "lblYazdirilanEtiketBaslik";
            this.lblYazdirilanEtiketBaslik.Size = new System.Drawing.Size(110, 18);
            this.lblYazdirilanEtiketBaslik.Text = "Yazdırılan Etiket:";
            // 
            // btnYazdirilanEtiketSayisi
            // 
            this.btnYazdirilanEtiketSayisi.Location = new System.Drawing.Point(288, 5);
            this.btnYazdirilanEtiketSayisi.Name = "btnYazdirilanEtiketSayisi";
            this.btnYazdirilanEtiketSayisi.Size = new System.Drawing.Size(60, 22);
            this.btnYazdirilanEtiketSayisi.Text = "0";
            // 
            // lblBekleyenSevkiyatEtiketiBaslik
            // 
            this.lblBekleyenSevkiyatEtiketiBaslik.Location = new System.Drawing.Point(352, 8);
            this.lblBekleyenSevkiyatEtiketiBaslik.Name = "lblBekleyenSevkiyatEtiketiBaslik";
            this.lblBekleyenSevkiyatEtiketiBaslik.Size = new System.Drawing.Size(150, 18);
            this.lblBekleyenSevkiyatEtiketiBaslik.Text = "Bekleyen Sevkiyat Etiketi:";
            // 
            // lblBekleyenSevkiyatEtiketiSayisi
            // 
            this.lblBekleyenSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(506, 8);
            this.lblBekleyenSevkiyatEtiketiSayisi.Name = "lblBekleyenSevkiyatEtiketiSayisi";
            this.lblBekleyenSevkiyatEtiketiSayisi.Size = new System.Drawing.Size(50, 18);
            this.lblBekleyenSevkiyatEtiketiSayisi.Text = "0";
            // 
            // lblYazdirilanSevkiyatEtiketiBaslik
            // 
            this.lblYazdirilanSevkiyatEtiketiBaslik.Location = new System.Drawing.Point(560, 8);
            this.lblYazdirilanSevkiyatEtiketiBaslik.Name = "lblYazdirilanSevkiyatEtiketiBaslik";
            this.lblYazdirilanSevkiyatEtiketiBaslik.Size = new System.Drawing.Size(160, 18);
            this.lblYazdirilanSevkiyatEtiketiBaslik.Text = "Yazdırılan Sevkiyat Etiketi:";
            // 
            // lblYazdirilanSevkiyatEtiketiSayisi
            // 
            this.lblYazdirilanSevkiyatEtiketiSayisi.Location = new System.Drawing.Point(724, 8);
            this.lblYazdirilanSevkiyatEtiketiSayisi.Name = "lblYazdirilanSevkiyatEtiketiSayisi";
            this.lblYazdirilanSevkiyatEtiketiSayisi.Size = new System.Drawing.Size(50, 18);
            this.lblYazdirilanSevkiyatEtiketiSayisi.Text = "0";
            // 
            // lblSistemMesaji
            // 
            this.lblSistemMesaji.Location = new System.Drawing.Point(778, 8);
            this.lblSistemMesaji.Name = "lblSistemMesaji";
            this.lblSistemMesaji.Size = new System.Drawing.Size(260, 18);
            this.lblSistemMesaji.Text = "";
            // 
            // lblMesaj
            // 
            this.lblMesaj.Location = new System.Drawing.Point(1042, 8);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(140, 18);
            this.lblMesaj.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAnaSayfa);
            this.tabControl1.Controls.Add(this.tabPageGrafikler);
            this.tabControl1.Controls.Add(this.tabPageSiparisKarsilama);
            this.tabControl1.Controls.Add(this.tabPageSevkiyatlar);
            this.tabControl1.Controls.Add(this.tabPageMalKabuller);
            this.tabControl1.Controls.Add(this.tabPageSorgu);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1200, 640);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageAnaSayfa
            // 
            this.tabPageAnaSayfa.Name = "tabPageAnaSayfa";
            this.tabPageAnaSayfa.Text = "Ana Sayfa";
            this.tabPageAnaSayfa.UseVisualStyleBackColor = true;
            // 
            // tabPageGrafikler
            // 
            this.tabPageGrafikler.Name = "tabPageGrafikler";
            this.tabPageGrafikler.Text = "Grafikler";
            this.tabPageGrafikler.UseVisualStyleBackColor = true;
            // 
            // tabPageSiparisKarsilama
            // 
            this.tabPageSiparisKarsilama.Name = "tabPageSiparisKarsilama";
            this.tabPageSiparisKarsilama.Text = "Sipariş Karşılama";
            this.tabPageSiparisKarsilama.UseVisualStyleBackColor = true;
            // 
            // tabPageSevkiyatlar
            // 
            this.tabPageSevkiyatlar.Name = "tabPageSevkiyatlar";
            this.tabPageSevkiyatlar.Text = "Sevkiyatlar";
            this.tabPageSevkiyatlar.UseVisualStyleBackColor = true;
            // 
            // tabPageMalKabuller
            // 
            this.tabPageMalKabuller.Name = "tabPageMalKabuller";
            this.tabPageMalKabuller.Text = "Mal Kabuller";
            this.tabPageMalKabuller.UseVisualStyleBackColor = true;
            // 
            // tabPageSorgu
            // 
            this.tabPageSorgu.Name = "tabPageSorgu";
            this.tabPageSorgu.Text = "Sorgu";
            this.tabPageSorgu.UseVisualStyleBackColor = true;
            this.tabPageAnaSayfa.Controls.Add(this.grpSatisSiparisleri);
            this.tabPageAnaSayfa.Controls.Add(this.grpSatinAlmaSiparisleri);
            this.tabPageAnaSayfa.Controls.Add(this.grpSKT);
            this.tabPageAnaSayfa.Controls.Add(this.grpSevkiyat);
            // 
            // grpSatisSiparisleri
            // 
            this.grpSatisSiparisleri.Controls.Add(this.lblOnayliSiparislerBaslik);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnayliSiparisler);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnaysizSiparislerBaslik);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnaysizSiparisler);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnayliSiparislerTutarBaslik);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnayliSiparislerTutar);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnaysizSiparislerTutarBaslik);
            this.grpSatisSiparisleri.Controls.Add(this.lblOnaysizSiparislerTutar);
            this.grpSatisSiparisleri.Controls.Add(this.lblToplamSiparisSayisiBaslik);
            this.grpSatisSiparisleri.Controls.Add(this.lblToplamSiparisSayisi);
            this.grpSatisSiparisleri.Controls.Add(this.btnSatisSiparisleri);
            this.grpSatisSiparisleri.Location = new System.Drawing.Point(10, 10);
            this.grpSatisSiparisleri.Name = "grpSatisSiparisleri";
            this.grpSatisSiparisleri.Size = new System.Drawing.Size(460, 230);
            this.grpSatisSiparisleri.Text = "Satış Siparişleri";
            // 
            // lblOnayliSiparislerBaslik
            // 
            this.lblOnayliSiparislerBaslik.Location = new System.Drawing.Point(12, 24);
            this.lblOnayliSiparislerBaslik.Name = "lblOnayliSiparislerBaslik";
            this.lblOnayliSiparislerBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnayliSiparislerBaslik.Text = "Onaylı Siparişler";
            // 
            // lblOnayliSiparisler
            // 
            this.lblOnayliSiparisler.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnayliSiparisler.Location = new System.Drawing.Point(200, 24);
            this.lblOnayliSiparisler.Name = "lblOnayliSiparisler";
            this.lblOnayliSiparisler.Size = new System.Drawing.Size(240, 20);
            this.lblOnayliSiparisler.Click += new System.EventHandler(this.lblOnayliSiparisler_Click);
            // 
            // lblOnaysizSiparislerBaslik
            // 
            this.lblOnaysizSiparislerBaslik.Location = new System.Drawing.Point(12, 54);
            this.lblOnaysizSiparislerBaslik.Name = "lblOnaysizSiparislerBaslik";
            this.lblOnaysizSiparislerBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnaysizSiparislerBaslik.Text = "Onaysız Siparişler";
            // 
            // lblOnaysizSiparisler
            // 
            this.lblOnaysizSiparisler.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnaysizSiparisler.Location = new System.Drawing.Point(200, 54);
            this.lblOnaysizSiparisler.Name = "lblOnaysizSiparisler";
            this.lblOnaysizSiparisler.Size = new System.Drawing.Size(240, 20);
            this.lblOnaysizSiparisler.Click += new System.EventHandler(this.lblOnaysizSiparisler_Click);
            // 
            // lblOnayliSiparislerTutarBaslik
            // 
            this.lblOnayliSiparislerTutarBaslik.Location = new System.Drawing.Point(12, 84);
            this.lblOnayliSiparislerTutarBaslik.Name = "lblOnayliSiparislerTutarBaslik";
            this.lblOnayliSiparislerTutarBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnayliSiparislerTutarBaslik.Text = "Onaylı Sipariş Tutarı";
            // 
            // lblOnayliSiparislerTutar
            // 
            this.lblOnayliSiparislerTutar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnayliSiparislerTutar.Location = new System.Drawing.Point(200, 84);
            this.lblOnayliSiparislerTutar.Name = "lblOnayliSiparislerTutar";
            this.lblOnayliSiparislerTutar.Size = new System.Drawing.Size(240, 20);
            this.lblOnayliSiparislerTutar.Click += new System.EventHandler(this.lblOnayliSiparislerTutar_Click);
            // 
            // lblOnaysizSiparislerTutarBaslik
            // 
            this.lblOnaysizSiparislerTutarBaslik.Location = new System.Drawing.Point(12, 114);
            this.lblOnaysizSiparislerTutarBaslik.Name = "lblOnaysizSiparislerTutarBaslik";
            this.lblOnaysizSiparislerTutarBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnaysizSiparislerTutarBaslik.Text = "Onaysız Sipariş Tutarı";
            // 
            // lblOnaysizSiparislerTutar
            // 
            this.lblOnaysizSiparislerTutar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnaysizSiparislerTutar.Location = new System.Drawing.Point(200, 114);
            this.lblOnaysizSiparislerTutar.Name = "lblOnaysizSiparislerTutar";
            this.lblOnaysizSiparislerTutar.Size = new System.Drawing.Size(240, 20);
            this.lblOnaysizSiparislerTutar.Click += new System.EventHandler(this.lblOnaysizSiparislerTutar_Click);
            // 
            // lblToplamSiparisSayisiBaslik
            // 
            this.lblToplamSiparisSayisiBaslik.Location = new System.Drawing.Point(12, 144);
            this.lblToplamSiparisSayisiBaslik.Name = "lblToplamSiparisSayisiBaslik";
            this.lblToplamSiparisSayisiBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblToplamSiparisSayisiBaslik.Text = "Toplam";
            // 
            // lblToplamSiparisSayisi
            // 
            this.lblToplamSiparisSayisi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToplamSiparisSayisi.Location = new System.Drawing.Point(200, 144);
            this.lblToplamSiparisSayisi.Name = "lblToplamSiparisSayisi";
            this.lblToplamSiparisSayisi.Size = new System.Drawing.Size(240, 20);
            // 
            // btnSatisSiparisleri
            // 
            this.btnSatisSiparisleri.Location = new System.Drawing.Point(12, 190);
            this.btnSatisSiparisleri.Name = "btnSatisSiparisleri";
            this.btnSatisSiparisleri.Size = new System.Drawing.Size(100, 28);
            this.btnSatisSiparisleri.Text = "Yenile";
            this.btnSatisSiparisleri.Click += new System.EventHandler(this.btnSatisSiparisleri_Click);
            // 
            // grpSatinAlmaSiparisleri
            // 
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnayliSatinAlmaSiparisleriBaslik);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnayliSatinAlmaSiparisleri);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnaysizSatinAlmaSparisleriBaslik);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnaysizSatinAlmaSparisleri);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnayliSatinAlmaSiparisleriTutarBaslik);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnayliSatinAlmaSiparisleriTutar);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnaysizSatinAlmaSiparisleriTutarBaslik);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblOnaysizSatinAlmaSiparisleriTutar);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblToplamSiparisSayisiSatinAlmaBaslik);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.lblToplamSiparisSayisiSatinAlma);
            this.grpSatinAlmaSiparisleri.Controls.Add(this.btnSatinAlmaSiparisleri);
            this.grpSatinAlmaSiparisleri.Location = new System.Drawing.Point(480, 10);
            this.grpSatinAlmaSiparisleri.Name = "grpSatinAlmaSiparisleri";
            this.grpSatinAlmaSiparisleri.Size = new System.Drawing.Size(460, 230);
            this.grpSatinAlmaSiparisleri.Text = "Satınalma Siparişleri";
            // 
            // lblOnayliSatinAlmaSiparisleriBaslik
            // 
            this.lblOnayliSatinAlmaSiparisleriBaslik.Location = new System.Drawing.Point(12, 24);
            this.lblOnayliSatinAlmaSiparisleriBaslik.Name = "lblOnayliSatinAlmaSiparisleriBaslik";
            this.lblOnayliSatinAlmaSiparisleriBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnayliSatinAlmaSiparisleriBaslik.Text = "Onaylı Satınalma";
            // 
            // lblOnayliSatinAlmaSiparisleri
            // 
            this.lblOnayliSatinAlmaSiparisleri.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnayliSatinAlmaSiparisleri.Location = new System.Drawing.Point(200, 24);
            this.lblOnayliSatinAlmaSiparisleri.Name = "lblOnayliSatinAlmaSiparisleri";
            this.lblOnayliSatinAlmaSiparisleri.Size = new System.Drawing.Size(240, 20);
            this.lblOnayliSatinAlmaSiparisleri.Click += new System.EventHandler(this.lblOnayliSatinAlmaSiparisleri_Click);
            // 
            // lblOnaysizSatinAlmaSparisleriBaslik
            // 
            this.lblOnaysizSatinAlmaSparisleriBaslik.Location = new System.Drawing.Point(12, 54);
            this.lblOnaysizSatinAlmaSparisleriBaslik.Name = "lblOnaysizSatinAlmaSparisleriBaslik";
            this.lblOnaysizSatinAlmaSparisleriBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnaysizSatinAlmaSparisleriBaslik.Text = "Onaysız Satınalma";
            // 
            // lblOnaysizSatinAlmaSparisleri
            // 
            this.lblOnaysizSatinAlmaSparisleri.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnaysizSatinAlmaSparisleri.Location = new System.Drawing.Point(200, 54);
            this.lblOnaysizSatinAlmaSparisleri.Name = "lblOnaysizSatinAlmaSparisleri";
            this.lblOnaysizSatinAlmaSparisleri.Size = new System.Drawing.Size(240, 20);
            this.lblOnaysizSatinAlmaSparisleri.Click += new System.EventHandler(this.lblOnaysizSatinAlmaSparisleri_Click);
            // 
            // lblOnayliSatinAlmaSiparisleriTutarBaslik
            // 
            this.lblOnayliSatinAlmaSiparisleriTutarBaslik.Location = new System.Drawing.Point(12, 84);
            this.lblOnayliSatinAlmaSiparisleriTutarBaslik.Name = "lblOnayliSatinAlmaSiparisleriTutarBaslik";
            this.lblOnayliSatinAlmaSiparisleriTutarBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnayliSatinAlmaSiparisleriTutarBaslik.Text = "Onaylı Satınalma Tutarı";
            // 
            // lblOnayliSatinAlmaSiparisleriTutar
            // 
            this.lblOnayliSatinAlmaSiparisleriTutar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnayliSatinAlmaSiparisleriTutar.Location = new System.Drawing.Point(200, 84);
            this.lblOnayliSatinAlmaSiparisleriTutar.Name = "lblOnayliSatinAlmaSiparisleriTutar";
            this.lblOnayliSatinAlmaSiparisleriTutar.Size = new System.Drawing.Size(240, 20);
            this.lblOnayliSatinAlmaSiparisleriTutar.Click += new System.EventHandler(this.lblOnayliSatinAlmaSiparisleriTutar_Click);
            // 
            // lblOnaysizSatinAlmaSiparisleriTutarBaslik
            // 
            this.lblOnaysizSatinAlmaSiparisleriTutarBaslik.Location = new System.Drawing.Point(12, 114);
            this.lblOnaysizSatinAlmaSiparisleriTutarBaslik.Name = "lblOnaysizSatinAlmaSiparisleriTutarBaslik";
            this.lblOnaysizSatinAlmaSiparisleriTutarBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblOnaysizSatinAlmaSiparisleriTutarBaslik.Text = "Onaysız Satınalma Tutarı";
            // 
            // lblOnaysizSatinAlmaSiparisleriTutar
            // 
            this.lblOnaysizSatinAlmaSiparisleriTutar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOnaysizSatinAlmaSiparisleriTutar.Location = new System.Drawing.Point(200, 114);
            this.lblOnaysizSatinAlmaSiparisleriTutar.Name = "lblOnaysizSatinAlmaSiparisleriTutar";
            this.lblOnaysizSatinAlmaSiparisleriTutar.Size = new System.Drawing.Size(240, 20);
            this.lblOnaysizSatinAlmaSiparisleriTutar.Click += new System.EventHandler(this.lblOnaysizSatinAlmaSiparisleriTutar_Click);
            // 
            // lblToplamSiparisSayisiSatinAlmaBaslik
            // 
            this.lblToplamSiparisSayisiSatinAlmaBaslik.Location = new System.Drawing.Point(12, 144);
            this.lblToplamSiparisSayisiSatinAlmaBaslik.Name = "lblToplamSiparisSayisiSatinAlmaBaslik";
            this.lblToplamSiparisSayisiSatinAlmaBaslik.Size = new System.Drawing.Size(180, 20);
            this.lblToplamSiparisSayisiSatinAlmaBaslik.Text = "Toplam";
            // 
            // lblToplamSiparisSayisiSatinAlma
            // 
            this.lblToplamSiparisSayisiSatinAlma.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToplamSiparisSayisiSatinAlma.Location = new System.Drawing.Point(200, 144);
            this.lblToplamSiparisSayisiSatinAlma.Name = "lblToplamSiparisSayisiSatinAlma";
            this.lblToplamSiparisSayisiSatinAlma.Size = new System.Drawing.Size(240, 20);
            // 
            // btnSatinAlmaSiparisleri
            // 
            this.btnSatinAlmaSiparisleri.Location = new System.Drawing.Point(12, 190);
            this.btnSatinAlmaSiparisleri.Name = "btnSatinAlmaSiparisleri";
            this.btnSatinAlmaSiparisleri.Size = new System.Drawing.Size(100, 28);
            this.btnSatinAlmaSiparisleri.Text = "Yenile";
            this.btnSatinAlmaSiparisleri.Click += new System.EventHandler(this.btnSatinAlmaSiparisleri_Click);
            // 
            // grpSKT
            // 
            this.grpSKT.Controls.Add(this.lblSKT90);
            this.grpSKT.Controls.Add(this.lblSKT60);
            this.grpSKT.Controls.Add(this.lblSKT30);
            this.grpSKT.Controls.Add(this.lblSKT15);
            this.grpSKT.Controls.Add(this.btnSKTler);
            this.grpSKT.Location = new System.Drawing.Point(10, 250);
            this.grpSKT.Name = "grpSKT";
            this.grpSKT.Size = new System.Drawing.Size(460, 230);
            this.grpSKT.Text = "Son Kullanma Tarihleri";
            // 
            // lblSKT90
            // 
            this.lblSKT90.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSKT90.Location = new System.Drawing.Point(12, 24);
            this.lblSKT90.Name = "lblSKT90";
            this.lblSKT90.Size = new System.Drawing.Size(430, 20);
            this.lblSKT90.Click += new System.EventHandler(this.lblSKT90_Click);
            // 
            // lblSKT60
            // 
            this.lblSKT60.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSKT60.Location = new System.Drawing.Point(12, 54);
            this.lblSKT60.Name = "lblSKT60";
            this.lblSKT60.Size = new System.Drawing.Size(430, 20);
            this.lblSKT60.Click += new System.EventHandler(this.lblSKT60_Click);
            // 
            // lblSKT30
            // 
            this.lblSKT30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSKT30.Location = new System.Drawing.Point(12, 84);
            this.lblSKT30.Name = "lblSKT30";
            this.lblSKT30.Size = new System.Drawing.Size(430, 20);
            this.lblSKT30.Click += new System.EventHandler(this.lblSKT30_Click);
            // 
            // lblSKT15
            // 
            this.lblSKT15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSKT15.Location = new System.Drawing.Point(12, 114);
            this.lblSKT15.Name = "lblSKT15";
            this.lblSKT15.Size = new System.Drawing.Size(430, 20);
            this.lblSKT15.Click += new System.EventHandler(this.lblSKT15_Click);
            // 
            // btnSKTler
            // 
            this.btnSKTler.Location = new System.Drawing.Point(12, 190);
            this.btnSKTler.Name = "btnSKTler";
            this.btnSKTler.Size = new System.Drawing.Size(100, 28);
            this.btnSKTler.Text = "Yenile";
            this.btnSKTler.Click += new System.EventHandler(this.btnSKTler_Click);
            // 
            // grpSevkiyat
            // 
            this.grpSevkiyat.Controls.Add(this.lblBekleyenSevk);
            this.grpSevkiyat.Controls.Add(this.lblBugunkuSevkiyatlar);
            this.grpSevkiyat.Controls.Add(this.lblGecikenSevkiyatlar);
            this.grpSevkiyat.Controls.Add(this.btnSevk);
            this.grpSevkiyat.Location = new System.Drawing.Point(480, 250);
            this.grpSevkiyat.Name = "grpSevkiyat";
            this.grpSevkiyat.Size = new System.Drawing.Size(460, 230);
            this.grpSevkiyat.Text = "Sevkiyatlar";
            // 
            // lblBekleyenSevk
            // 
            this.lblBekleyenSevk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBekleyenSevk.Location = new System.Drawing.Point(12, 24);
            this.lblBekleyenSevk.Name = "lblBekleyenSevk";
            this.lblBekleyenSevk.Size = new System.Drawing.Size(430, 20);
            this.lblBekleyenSevk.Click += new System.EventHandler(this.lblBekleyenSevk_Click);
            // 
            // lblBugunkuSevkiyatlar
            // 
            this.lblBugunkuSevkiyatlar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBugunkuSevkiyatlar.Location = new System.Drawing.Point(12, 54);
            this.lblBugunkuSevkiyatlar.Name = "lblBugunkuSevkiyatlar";
            this.lblBugunkuSevkiyatlar.Size = new System.Drawing.Size(430, 20);
            this.lblBugunkuSevkiyatlar.Click += new System.EventHandler(this.lblBugunkuSevkiyatlar_Click);
            // 
            // lblGecikenSevkiyatlar
            // 
            this.lblGecikenSevkiyatlar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGecikenSevkiyatlar.Location = new System.Drawing.Point(12, 84);
            this.lblGecikenSevkiyatlar.Name = "lblGecikenSevkiyatlar";
            this.lblGecikenSevkiyatlar.Size = new System.Drawing.Size(430, 20);
            this.lblGecikenSevkiyatlar.Click += new System.EventHandler(this.lblGecikenSevkiyatlar_Click);
            // 
            // btnSevk
            // 
            this.btnSevk.Location = new System.Drawing.Point(12, 190);
            this.btnSevk.Name = "btnSevk";
            this.btnSevk.Size = new System.Drawing.Size(100, 28);
            this.btnSevk.Text = "Yenile";
            this.btnSevk.Click += new System.EventHandler(this.btnSevk_Click);
            this.tabPageGrafikler.Controls.Add(this.chartControl1);
            this.tabPageGrafikler.Controls.Add(this.panelGrafik);
            // 
            // panelGrafik
            // 
            this.panelGrafik.Controls.Add(this.radioRaporSiparis);
            this.panelGrafik.Controls.Add(this.radioRapoFatura);
            this.panelGrafik.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGrafik.Name = "panelGrafik";
            this.panelGrafik.Size = new System.Drawing.Size(1190, 30);
            // 
            // radioRaporSiparis
            // 
            this.radioRaporSiparis.Location = new System.Drawing.Point(10, 6);
            this.radioRaporSiparis.Name = "radioRaporSiparis";
            this.radioRaporSiparis.Size = new System.Drawing.Size(110, 20);
            this.radioRaporSiparis.Text = "Siparişler";
            this.radioRaporSiparis.Checked = true;
            this.radioRaporSiparis.CheckedChanged += new System.EventHandler(this.radioRaporSiparis_CheckedChanged);
            // 
            // radioRapoFatura
            // 
            this.radioRapoFatura.Location = new System.Drawing.Point(130, 6);
            this.radioRapoFatura.Name = "radioRapoFatura";
            this.radioRapoFatura.Size = new System.Drawing.Size(110, 20);
            this.radioRapoFatura.Text = "Faturalar";
            this.radioRapoFatura.CheckedChanged += new System.EventHandler(this.radioRapoFatura_CheckedChanged);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Size = new System.Drawing.Size(1190, 580);
            this.tabPageSiparisKarsilama.Controls.Add(this.chartPieSiparisKarsilamaOrani);
            this.tabPageSiparisKarsilama.Controls.Add(this.chartPieSiparisKarsilamaOraniTutarsal);
            this.tabPageSiparisKarsilama.Controls.Add(this.gaugeControlBugun);
            this.tabPageSiparisKarsilama.Controls.Add(this.gaugeControlTarihAraligi);
            this.tabPageSiparisKarsilama.Controls.Add(this.stackedBarChart);
            // 
            // chartPieSiparisKarsilamaOrani
            // 
            this.chartPieSiparisKarsilamaOrani.Location = new System.Drawing.Point(10, 10);
            this.chartPieSiparisKarsilamaOrani.Name = "chartPieSiparisKarsilamaOrani";
            this.chartPieSiparisKarsilamaOrani.Size = new System.Drawing.Size(290, 260);
            // 
            // chartPieSiparisKarsilamaOraniTutarsal
            // 
            this.chartPieSiparisKarsilamaOraniTutarsal.Location = new System.Drawing.Point(310, 10);
            this.chartPieSiparisKarsilamaOraniTutarsal.Name = "chartPieSiparisKarsilamaOraniTutarsal";
            this.chartPieSiparisKarsilamaOraniTutarsal.Size = new System.Drawing.Size(290, 260);
            // 
            // stackedBarChart
            // 
            this.stackedBarChart.Location = new System.Drawing.Point(10, 280);
            this.stackedBarChart.Name = "stackedBarChart";
            this.stackedBarChart.Size = new System.Drawing.Size(1170, 320);
            // 
            // gaugeControlBugun
            // 
            this.gaugeControlBugun.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.gauageSiparisSevkTamamlanmaOraniBugun });
            this.gaugeControlBugun.Location = new System.Drawing.Point(610, 10);
            this.gaugeControlBugun.Name = "gaugeControlBugun";
            this.gaugeControlBugun.Size = new System.Drawing.Size(280, 260);
            // 
            // gauageSiparisSevkTamamlanmaOraniBugun
            // 
            this.gauageSiparisSevkTamamlanmaOraniBugun.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.arcScaleComponentBugun });
            this.gauageSiparisSevkTamamlanmaOraniBugun.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] { this.arcScaleNeedleComponentBugun });
            this.gauageSiparisSevkTamamlanmaOraniBugun.Name = "gauageSiparisSevkTamamlanmaOraniBugun";
            // 
            // arcScaleComponentBugun
            // 
            this.arcScaleComponentBugun.MinValue = 0F;
            this.arcScaleComponentBugun.MaxValue = 100F;
            this.arcScaleComponentBugun.Name = "arcScaleComponentBugun";
            // 
            // arcScaleNeedleComponentBugun
            // 
            this.arcScaleNeedleComponentBugun.ArcScale = this.arcScaleComponentBugun;
            this.arcScaleNeedleComponentBugun.Name = "arcScaleNeedleComponentBugun";
            // 
            // gaugeControlTarihAraligi
            // 
            this.gaugeControlTarihAraligi.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.gauageSiparisSevkTamamlanmaOraniTarihAraligi });
            this.gaugeControlTarihAraligi.Location = new System.Drawing.Point(900, 10);
            this.gaugeControlTarihAraligi.Name = "gaugeControlTarihAraligi";
            this.gaugeControlTarihAraligi.Size = new System.Drawing.Size(280, 260);
            // 
            // gauageSiparisSevkTamamlanmaOraniTarihAraligi
            // 
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.arcScaleComponentTarihAraligi });
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] { this.arcScaleNeedleComponentTarihAraligi });
            this.gauageSiparisSevkTamamlanmaOraniTarihAraligi.Name = "gauageSiparisSevkTamamlanmaOraniTarihAraligi";
            // 
            // arcScaleComponentTarihAraligi
            // 
            this.arcScaleComponentTarihAraligi.MinValue = 0F;
            this.arcScaleComponentTarihAraligi.MaxValue = 100F;
            this.arcScaleComponentTarihAraligi.Name = "arcScaleComponentTarihAraligi";
            // 
            // arcScaleNeedleComponentTarihAraligi
            // 
            this.arcScaleNeedleComponentTarihAraligi.ArcScale = this.arcScaleComponentTarihAraligi;
            this.arcScaleNeedleComponentTarihAraligi.Name = "arcScaleNeedleComponentTarihAraligi";
            this.tabPageSevkiyatlar.Controls.Add(this.gridControl1);
            this.tabPageSevkiyatlar.Controls.Add(this.chkSevkiyatlarSeciliTarih);
            // 
            // chkSevkiyatlarSeciliTarih
            // 
            this.chkSevkiyatlarSeciliTarih.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSevkiyatlarSeciliTarih.Name = "chkSevkiyatlarSeciliTarih";
            this.chkSevkiyatlarSeciliTarih.Size = new System.Drawing.Size(1190, 24);
            this.chkSevkiyatlarSeciliTarih.Text = "Seçili tarih aralığındaki sevkiyatlar";
            this.chkSevkiyatlarSeciliTarih.CheckedChanged += new System.EventHandler(this.chkSevkiyatlarSeciliTarih_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.tabPageMalKabuller.Controls.Add(this.gridControl2);
            this.tabPageMalKabuller.Controls.Add(this.chkSeciliTariheGoreMalKabul);
            // 
            // chkSeciliTariheGoreMalKabul
            // 
            this.chkSeciliTariheGoreMalKabul.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSeciliTariheGoreMalKabul.Name = "chkSeciliTariheGoreMalKabul";
            this.chkSeciliTariheGoreMalKabul.Size = new System.Drawing.Size(1190, 24);
            this.chkSeciliTariheGoreMalKabul.Text = "Seçili tarih aralığındaki mal kabuller";
            this.chkSeciliTariheGoreMalKabul.CheckedChanged += new System.EventHandler(this.chkSeciliTariheGoreMalKabul_CheckedChanged);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.tabPageSorgu.Controls.Add(this.txtSorgu);
            // 
            // txtSorgu
            // 
            this.txtSorgu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSorgu.Multiline = true;
            this.txtSorgu.Name = "txtSorgu";
            this.txtSorgu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // timerYazdirma
            // 
            this.timerYazdirma.Interval = 1000;
            this.timerYazdirma.Tick += new System.EventHandler(this.timerYazdirma_Tick);
            // 
            // timerDashBoard
            // 
            this.timerDashBoard.Interval = 60000;
            this.timerDashBoard.Enabled = true;
            this.timerDashBoard.Tick += new System.EventHandler(this.timerDashBoard_Tick);
            // 
            // timerEtiketleriSil
            // 
            this.timerEtiketleriSil.Interval = 60000;
            this.timerEtiketleriSil.Enabled = true;
            this.timerEtiketleriSil.Tick += new System.EventHandler(this.timerEtiketleriSil_Tick);
            // 
            // timerSerilerdenIrsaliyeOlustur
            // 
            this.timerSerilerdenIrsaliyeOlustur.Interval = 10000;
            this.timerSerilerdenIrsaliyeOlustur.Tick += new System.EventHandler(this.timerSerilerdenIrsaliyeOlustur_Tick);
            // 
            // timerStokOzetGuncelleme
            // 
            this.timerStokOzetGuncelleme.Interval = 60000;
            // 
            // frmAna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 730);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelAlt);
            this.Controls.Add(this.panelUst);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmAna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAna_FormClosed);
            this.Load += new System.EventHandler(this.frmAna_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelUst.ResumeLayout(false);
            this.panelAlt.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem tanımlamalarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem yetkilendirmelerToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem kullanıcıTanımlamalarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem adresTanımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem yazıcıTanımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem terminalTanımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sistemParametreleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem partiLotTanımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem yeniŞirketKurulumuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem mesajlaşmaİşlemleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sürümGüncellemeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem serverUygulamasınıGüncelleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem webServisiGüncelleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem androidWebAPIGüncelleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem offlineDepoSistemiİçinDBOlusturToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem lisansTanımlamaİşlemiToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem firmaLisansKontrolToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem talepYadaDestekGönderToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem gToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem depoİşlemleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sayımKesinleştirmeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem adresSayımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem mikrodanDepoEşitlemeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ürünÇıkışFormuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tallaTorPaletRezervasyonToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem satışSatınalmaSiparişHavuzuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem yeniAçılanPartiLotKartlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem etiketİşlemleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem etiketBasınİşlemleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sevkiyatEtiketleriToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem fiyatDeğişiklikleriEtiketiYazToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem sablonAtamaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tasarımlarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rafEtiketiTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rafEtiketiDikTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sevkiyatEtiketiTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem siparişTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem irsaliyeTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem dATTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem faturaTasarımToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem lüEtiketToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem liEtiketToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem büyükEtiketToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem küçükEtiketToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem dağıtıcıEtiketiToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem şablonTasarımlarıToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem serbestRaporDizaynToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem raporlarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem raporlarToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem sevkiyatListesiToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sevkiyatRaporuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem adresRaporuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem satışSatınalmaStokDetaylıRaporToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        public System.Windows.Forms.Panel panelUst;
        public System.Windows.Forms.Label lblTarih;
        public System.Windows.Forms.DateTimePicker dtRapor1;
        public System.Windows.Forms.DateTimePicker dtRapor2;
        public System.Windows.Forms.CheckBox chkYazdirmaAcik;
        public System.Windows.Forms.Button btnOnIzleme;
        public System.Windows.Forms.Button btnYazdir;
        public System.Windows.Forms.Button btnPDF;
        public System.Windows.Forms.Button btnCSV;
        public System.Windows.Forms.Button btnRTF;
        public System.Windows.Forms.Button btnXLS;
        public System.Windows.Forms.Button btnXLSX;
        public System.Windows.Forms.Button btnHTML;
        public System.Windows.Forms.Button btnTXT;
        public System.Windows.Forms.Panel panelAlt;
        public System.Windows.Forms.Label lblBekleyenEtiketBaslik;
        public System.Windows.Forms.Label lblBekleyenEtiketSayisi;
        public System.Windows.Forms.Label lblYazdirilanEtiketBaslik;
        public System.Windows.Forms.Button btnYazdirilanEtiketSayisi;
        public System.Windows.Forms.Label lblBekleyenSevkiyatEtiketiBaslik;
        public System.Windows.Forms.Label lblBekleyenSevkiyatEtiketiSayisi;
        public System.Windows.Forms.Label lblYazdirilanSevkiyatEtiketiBaslik;
        public System.Windows.Forms.Label lblYazdirilanSevkiyatEtiketiSayisi;
        public System.Windows.Forms.Label lblSistemMesaji;
        public System.Windows.Forms.Label lblMesaj;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPageAnaSayfa;
        public System.Windows.Forms.TabPage tabPageGrafikler;
        public System.Windows.Forms.TabPage tabPageSiparisKarsilama;
        public System.Windows.Forms.TabPage tabPageSevkiyatlar;
        public System.Windows.Forms.TabPage tabPageMalKabuller;
        public System.Windows.Forms.TabPage tabPageSorgu;
        public System.Windows.Forms.GroupBox grpSatisSiparisleri;
        public System.Windows.Forms.GroupBox grpSatinAlmaSiparisleri;
        public System.Windows.Forms.GroupBox grpSKT;
        public System.Windows.Forms.GroupBox grpSevkiyat;
        public System.Windows.Forms.Button btnSatisSiparisleri;
        public System.Windows.Forms.Button btnSatinAlmaSiparisleri;
        public System.Windows.Forms.Button btnSKTler;
        public System.Windows.Forms.Button btnSevk;
        public System.Windows.Forms.Panel panelGrafik;
        public System.Windows.Forms.RadioButton radioRaporSiparis;
        public System.Windows.Forms.RadioButton radioRapoFatura;
        public System.Windows.Forms.CheckBox chkSevkiyatlarSeciliTarih;
        public System.Windows.Forms.CheckBox chkSeciliTariheGoreMalKabul;
        public System.Windows.Forms.TextBox txtSorgu;
        public System.Windows.Forms.Label lblOnayliSiparisler;
        public System.Windows.Forms.Label lblOnayliSiparislerBaslik;
        public System.Windows.Forms.Label lblOnaysizSiparisler;
        public System.Windows.Forms.Label lblOnaysizSiparislerBaslik;
        public System.Windows.Forms.Label lblOnayliSiparislerTutar;
        public System.Windows.Forms.Label lblOnayliSiparislerTutarBaslik;
        public System.Windows.Forms.Label lblOnaysizSiparislerTutar;
        public System.Windows.Forms.Label lblOnaysizSiparislerTutarBaslik;
        public System.Windows.Forms.Label lblToplamSiparisSayisi;
        public System.Windows.Forms.Label lblToplamSiparisSayisiBaslik;
        public System.Windows.Forms.Label lblOnayliSatinAlmaSiparisleri;
        public System.Windows.Forms.Label lblOnayliSatinAlmaSiparisleriBaslik;
        public System.Windows.Forms.Label lblOnaysizSatinAlmaSparisleri;
        public System.Windows.Forms.Label lblOnaysizSatinAlmaSparisleriBaslik;
        public System.Windows.Forms.Label lblOnayliSatinAlmaSiparisleriTutar;
        public System.Windows.Forms.Label lblOnayliSatinAlmaSiparisleriTutarBaslik;
        public System.Windows.Forms.Label lblOnaysizSatinAlmaSiparisleriTutar;
        public System.Windows.Forms.Label lblOnaysizSatinAlmaSiparisleriTutarBaslik;
        public System.Windows.Forms.Label lblToplamSiparisSayisiSatinAlma;
        public System.Windows.Forms.Label lblToplamSiparisSayisiSatinAlmaBaslik;
        public System.Windows.Forms.Label lblSKT90;
        public System.Windows.Forms.Label lblSKT60;
        public System.Windows.Forms.Label lblSKT30;
        public System.Windows.Forms.Label lblSKT15;
        public System.Windows.Forms.Label lblBekleyenSevk;
        public System.Windows.Forms.Label lblBugunkuSevkiyatlar;
        public System.Windows.Forms.Label lblGecikenSevkiyatlar;
        public DevExpress.XtraCharts.ChartControl chartControl1;
        public DevExpress.XtraCharts.ChartControl chartPieSiparisKarsilamaOrani;
        public DevExpress.XtraCharts.ChartControl chartPieSiparisKarsilamaOraniTutarsal;
        public DevExpress.XtraCharts.ChartControl stackedBarChart;
        public DevExpress.XtraGauges.Win.GaugeControl gaugeControlBugun;
        public DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge gauageSiparisSevkTamamlanmaOraniBugun;
        public DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentBugun;
        public DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentBugun;
        public DevExpress.XtraGauges.Win.GaugeControl gaugeControlTarihAraligi;
        public DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge gauageSiparisSevkTamamlanmaOraniTarihAraligi;
        public DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentTarihAraligi;
        public DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentTarihAraligi;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.GridControl gridControl2;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public System.Windows.Forms.Timer timerYazdirma;
        public System.Windows.Forms.Timer timerDashBoard;
        public System.Windows.Forms.Timer timerEtiketleriSil;
        public System.Windows.Forms.Timer timerSerilerdenIrsaliyeOlustur;
        public System.Windows.Forms.Timer timerStokOzetGuncelleme;
    }
}
