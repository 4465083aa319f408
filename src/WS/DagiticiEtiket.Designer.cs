namespace WS
{
    partial class DagiticiEtiket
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblLotNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPartiKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMiktar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStokKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBarkod = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblStokAdi = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.lblQRBarcode = new DevExpress.XtraEditors.BarCodeControl();
            this.lblDagitici = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEECNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGorunum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBoyut = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunAciklamasi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIcAmbalajAdedi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGidaKullanimiIcindir = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMenseiUlke = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPerakendeSatisIcinDegildir = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIcindekiler = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSKT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblLotNo
            // 
            this.lblLotNo.Dpi = 254F;
            this.lblLotNo.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblLotNo.LocationFloat = new DevExpress.Utils.PointFloat(836.4794F, 610.1495F);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLotNo.SizeF = new System.Drawing.SizeF(48.68756F, 46.9201F);
            this.lblLotNo.StylePriority.UseFont = false;
            this.lblLotNo.StylePriority.UseTextAlignment = false;
            this.lblLotNo.Text = "1";
            this.lblLotNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPartiKodu
            // 
            this.lblPartiKodu.Dpi = 254F;
            this.lblPartiKodu.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblPartiKodu.LocationFloat = new DevExpress.Utils.PointFloat(210.2084F, 610.1494F);
            this.lblPartiKodu.Name = "lblPartiKodu";
            this.lblPartiKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPartiKodu.SizeF = new System.Drawing.SizeF(475.4585F, 46.91998F);
            this.lblPartiKodu.StylePriority.UseFont = false;
            this.lblPartiKodu.StylePriority.UseTextAlignment = false;
            this.lblPartiKodu.Text = "lblPartiKodu";
            this.lblPartiKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPartiKodu.WordWrap = false;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Dpi = 254F;
            this.lblMiktar.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblMiktar.LocationFloat = new DevExpress.Utils.PointFloat(277.25F, 514.476F);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMiktar.SizeF = new System.Drawing.SizeF(233.3958F, 47.83667F);
            this.lblMiktar.StylePriority.UseFont = false;
            this.lblMiktar.StylePriority.UseTextAlignment = false;
            this.lblMiktar.Text = "lblMiktar";
            this.lblMiktar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblMiktar.WordWrap = false;
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Dpi = 254F;
            this.lblStokKodu.Font = new System.Drawing.Font("Arial Black", 12F);
            this.lblStokKodu.LocationFloat = new DevExpress.Utils.PointFloat(277.25F, 177.1184F);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStokKodu.SizeF = new System.Drawing.SizeF(518.75F, 47.83665F);
            this.lblStokKodu.StylePriority.UseFont = false;
            this.lblStokKodu.StylePriority.UseTextAlignment = false;
            this.lblStokKodu.Text = "lblStokKodu";
            this.lblStokKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblStokKodu.WordWrap = false;
            // 
            // lblBarkod
            // 
            this.lblBarkod.AutoModule = true;
            this.lblBarkod.Dpi = 254F;
            this.lblBarkod.EvenStyleName = "xrControlStyle1";
            this.lblBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblBarkod.LocationFloat = new DevExpress.Utils.PointFloat(82.11266F, 819.6422F);
            this.lblBarkod.Module = 5.08F;
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.OddStyleName = "xrControlStyle1";
            this.lblBarkod.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.lblBarkod.ShowText = false;
            this.lblBarkod.SizeF = new System.Drawing.SizeF(871.6833F, 90.66321F);
            this.lblBarkod.StyleName = "xrControlStyle1";
            this.lblBarkod.StylePriority.UseFont = false;
            this.lblBarkod.StylePriority.UseTextAlignment = false;
            this.lblBarkod.Symbology = code128Generator1;
            this.lblBarkod.Text = "200102;200102035;10";
            this.lblBarkod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Dpi = 254F;
            this.lblStokAdi.Font = new System.Drawing.Font("Arial Black", 12F);
            this.lblStokAdi.LocationFloat = new DevExpress.Utils.PointFloat(28.54172F, 224.9551F);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStokAdi.SizeF = new System.Drawing.SizeF(971.4582F, 66.08669F);
            this.lblStokAdi.StylePriority.UseFont = false;
            this.lblStokAdi.StylePriority.UseTextAlignment = false;
            this.lblStokAdi.Text = "lblStokAdi";
            this.lblStokAdi.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.winControlContainer1,
            this.lblDagitici,
            this.lblEECNo,
            this.lblGorunum,
            this.lblBoyut,
            this.lblUrunAciklamasi,
            this.lblIcAmbalajAdedi,
            this.xrLabel7,
            this.lblGidaKullanimiIcindir,
            this.lblMenseiUlke,
            this.lblPerakendeSatisIcinDegildir,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.lblIcindekiler,
            this.xrLabel1,
            this.lblSKT,
            this.lblBarkod,
            this.lblStokKodu,
            this.lblStokAdi,
            this.lblPartiKodu,
            this.lblLotNo,
            this.lblMiktar});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 1270F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Dpi = 254F;
            this.winControlContainer1.LocationFloat = new DevExpress.Utils.PointFloat(700.5837F, 23.28333F);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.SizeF = new System.Drawing.SizeF(184.5833F, 153.8351F);
            this.winControlContainer1.WinControl = this.lblQRBarcode;
            // 
            // lblQRBarcode
            // 
            this.lblQRBarcode.AutoModule = true;
            this.lblQRBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblQRBarcode.Location = new System.Drawing.Point(0, 0);
            this.lblQRBarcode.Name = "lblQRBarcode";
            this.lblQRBarcode.Padding = new System.Windows.Forms.Padding(4, 4, 25, 20);
            this.lblQRBarcode.ShowText = false;
            this.lblQRBarcode.Size = new System.Drawing.Size(87, 73);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version2;
            this.lblQRBarcode.Symbology = qrCodeGenerator1;
            this.lblQRBarcode.TabIndex = 0;
            this.lblQRBarcode.Text = "ZZ2017888,,4545,545";
            this.lblQRBarcode.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblQRBarcode.VerticalTextAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // lblDagitici
            // 
            this.lblDagitici.Dpi = 254F;
            this.lblDagitici.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblDagitici.LocationFloat = new DevExpress.Utils.PointFloat(28.54177F, 657.0695F);
            this.lblDagitici.Name = "lblDagitici";
            this.lblDagitici.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDagitici.SizeF = new System.Drawing.SizeF(482.1041F, 70.73242F);
            this.lblDagitici.StylePriority.UseFont = false;
            this.lblDagitici.StylePriority.UseTextAlignment = false;
            this.lblDagitici.Text = "lblPartiKodu";
            this.lblDagitici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEECNo
            // 
            this.lblEECNo.Dpi = 254F;
            this.lblEECNo.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblEECNo.LocationFloat = new DevExpress.Utils.PointFloat(28.54176F, 466.6393F);
            this.lblEECNo.Name = "lblEECNo";
            this.lblEECNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEECNo.SizeF = new System.Drawing.SizeF(482.1041F, 47.83667F);
            this.lblEECNo.StylePriority.UseFont = false;
            this.lblEECNo.StylePriority.UseTextAlignment = false;
            this.lblEECNo.Text = "E120";
            this.lblEECNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEECNo.WordWrap = false;
            // 
            // lblGorunum
            // 
            this.lblGorunum.Dpi = 254F;
            this.lblGorunum.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblGorunum.LocationFloat = new DevExpress.Utils.PointFloat(507.1041F, 418.8026F);
            this.lblGorunum.Name = "lblGorunum";
            this.lblGorunum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGorunum.SizeF = new System.Drawing.SizeF(476.8124F, 47.83667F);
            this.lblGorunum.StylePriority.UseFont = false;
            this.lblGorunum.StylePriority.UseTextAlignment = false;
            this.lblGorunum.Text = "GRANÜL";
            this.lblGorunum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGorunum.WordWrap = false;
            // 
            // lblBoyut
            // 
            this.lblBoyut.Dpi = 254F;
            this.lblBoyut.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblBoyut.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 418.8026F);
            this.lblBoyut.Name = "lblBoyut";
            this.lblBoyut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBoyut.SizeF = new System.Drawing.SizeF(482.1041F, 47.83667F);
            this.lblBoyut.StylePriority.UseFont = false;
            this.lblBoyut.StylePriority.UseTextAlignment = false;
            this.lblBoyut.Text = "20-80 mesh";
            this.lblBoyut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblBoyut.WordWrap = false;
            // 
            // lblUrunAciklamasi
            // 
            this.lblUrunAciklamasi.Dpi = 254F;
            this.lblUrunAciklamasi.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblUrunAciklamasi.LocationFloat = new DevExpress.Utils.PointFloat(33.83331F, 291.0417F);
            this.lblUrunAciklamasi.Name = "lblUrunAciklamasi";
            this.lblUrunAciklamasi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAciklamasi.SizeF = new System.Drawing.SizeF(907.396F, 44.91998F);
            this.lblUrunAciklamasi.StylePriority.UseFont = false;
            this.lblUrunAciklamasi.StylePriority.UseTextAlignment = false;
            this.lblUrunAciklamasi.Text = "SUCUAK İÇİN BAHARAT KARIŞIMI";
            this.lblUrunAciklamasi.WordWrap = false;
            // 
            // lblIcAmbalajAdedi
            // 
            this.lblIcAmbalajAdedi.Dpi = 254F;
            this.lblIcAmbalajAdedi.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblIcAmbalajAdedi.LocationFloat = new DevExpress.Utils.PointFloat(371.6042F, 562.3127F);
            this.lblIcAmbalajAdedi.Name = "lblIcAmbalajAdedi";
            this.lblIcAmbalajAdedi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIcAmbalajAdedi.SizeF = new System.Drawing.SizeF(513.5628F, 47.83667F);
            this.lblIcAmbalajAdedi.StylePriority.UseFont = false;
            this.lblIcAmbalajAdedi.StylePriority.UseTextAlignment = false;
            this.lblIcAmbalajAdedi.Text = "1,0 KG X 25 AD";
            this.lblIcAmbalajAdedi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblIcAmbalajAdedi.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial Black", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 562.3127F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(346.6042F, 46.92017F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "İÇ AMBALAJ ADEDİ :";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGidaKullanimiIcindir
            // 
            this.lblGidaKullanimiIcindir.Dpi = 254F;
            this.lblGidaKullanimiIcindir.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblGidaKullanimiIcindir.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 727.8019F);
            this.lblGidaKullanimiIcindir.Name = "lblGidaKullanimiIcindir";
            this.lblGidaKullanimiIcindir.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGidaKullanimiIcindir.SizeF = new System.Drawing.SizeF(660.6669F, 44.91998F);
            this.lblGidaKullanimiIcindir.StylePriority.UseFont = false;
            this.lblGidaKullanimiIcindir.StylePriority.UseTextAlignment = false;
            this.lblGidaKullanimiIcindir.Text = "GIDA KULLANIMI İÇİNDİR";
            this.lblGidaKullanimiIcindir.WordWrap = false;
            // 
            // lblMenseiUlke
            // 
            this.lblMenseiUlke.Dpi = 254F;
            this.lblMenseiUlke.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblMenseiUlke.LocationFloat = new DevExpress.Utils.PointFloat(518.2919F, 517.664F);
            this.lblMenseiUlke.Name = "lblMenseiUlke";
            this.lblMenseiUlke.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMenseiUlke.SizeF = new System.Drawing.SizeF(456.7082F, 44.64868F);
            this.lblMenseiUlke.StylePriority.UseFont = false;
            this.lblMenseiUlke.StylePriority.UseTextAlignment = false;
            this.lblMenseiUlke.Text = "TÜRKİYE";
            this.lblMenseiUlke.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPerakendeSatisIcinDegildir
            // 
            this.lblPerakendeSatisIcinDegildir.Dpi = 254F;
            this.lblPerakendeSatisIcinDegildir.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblPerakendeSatisIcinDegildir.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 772.722F);
            this.lblPerakendeSatisIcinDegildir.Name = "lblPerakendeSatisIcinDegildir";
            this.lblPerakendeSatisIcinDegildir.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPerakendeSatisIcinDegildir.SizeF = new System.Drawing.SizeF(672.8419F, 46.92023F);
            this.lblPerakendeSatisIcinDegildir.StylePriority.UseFont = false;
            this.lblPerakendeSatisIcinDegildir.StylePriority.UseTextAlignment = false;
            this.lblPerakendeSatisIcinDegildir.Text = "PERAKENDE SATIŞ İÇİN DEĞİLDİR";
            this.lblPerakendeSatisIcinDegildir.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPerakendeSatisIcinDegildir.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Arial Black", 8F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(518.2919F, 466.6394F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(145.5208F, 46.92017F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "T.E.T.T :";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial Black", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(685.6669F, 610.1495F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(150.8125F, 46.92017F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "LOT NO:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Arial Black", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 609.2328F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(185.2084F, 46.9201F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PARTİ NO:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Arial Black", 8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(28.54176F, 514.476F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(248.7083F, 46.92017F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "NET MİKTAR :";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblIcindekiler
            // 
            this.lblIcindekiler.Dpi = 254F;
            this.lblIcindekiler.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblIcindekiler.LocationFloat = new DevExpress.Utils.PointFloat(28.5417F, 335.9617F);
            this.lblIcindekiler.Name = "lblIcindekiler";
            this.lblIcindekiler.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblIcindekiler.SizeF = new System.Drawing.SizeF(946.4584F, 82.84088F);
            this.lblIcindekiler.StylePriority.UseFont = false;
            this.lblIcindekiler.Text = "İçindekiler:";
            this.lblIcindekiler.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(28.54174F, 177.1184F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(248.7083F, 47.83665F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Ürün No:";
            // 
            // lblSKT
            // 
            this.lblSKT.Dpi = 254F;
            this.lblSKT.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblSKT.LocationFloat = new DevExpress.Utils.PointFloat(663.8127F, 466.6393F);
            this.lblSKT.Name = "lblSKT";
            this.lblSKT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSKT.SizeF = new System.Drawing.SizeF(190.5F, 46.92017F);
            this.lblSKT.StylePriority.UseFont = false;
            this.lblSKT.StylePriority.UseTextAlignment = false;
            this.lblSKT.Text = "01.01.1900";
            this.lblSKT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSKT.WordWrap = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(WS.EtiketClass);
            // 
            // DagiticiEtiket
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 1270;
            this.PageWidth = 1050;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 31.75F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        public DevExpress.XtraReports.UI.XRLabel lblLotNo;
        public DevExpress.XtraReports.UI.XRLabel lblPartiKodu;
        public DevExpress.XtraReports.UI.XRLabel lblMiktar;
        public DevExpress.XtraReports.UI.XRLabel lblStokKodu;
        public DevExpress.XtraReports.UI.XRBarCode lblBarkod;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblSKT;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel lblPerakendeSatisIcinDegildir;
        public DevExpress.XtraReports.UI.XRLabel lblMenseiUlke;
        public DevExpress.XtraReports.UI.XRLabel lblIcAmbalajAdedi;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel lblGidaKullanimiIcindir;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAciklamasi;
        public DevExpress.XtraReports.UI.XRLabel lblEECNo;
        public DevExpress.XtraReports.UI.XRLabel lblGorunum;
        public DevExpress.XtraReports.UI.XRLabel lblBoyut;
        public DevExpress.XtraReports.UI.XRLabel lblIcindekiler;
        public DevExpress.XtraReports.UI.XRLabel lblDagitici;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        public DevExpress.XtraEditors.BarCodeControl lblQRBarcode;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
