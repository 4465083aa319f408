namespace WS
{
    public class KucukEtiket : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         
        public KucukEtiket()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">Yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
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
            this.lblSKT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bindingSourceEtiket = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtiket)).BeginInit();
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
            this.lblLotNo.Font = new System.Drawing.Font("Arial Black", 9F);
            this.lblLotNo.LocationFloat = new DevExpress.Utils.PointFloat(641.3541F, 153.8224F);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLotNo.SizeF = new System.Drawing.SizeF(114.8334F, 58.41998F);
            this.lblLotNo.StylePriority.UseFont = false;
            this.lblLotNo.StylePriority.UseTextAlignment = false;
            this.lblLotNo.Text = "L:1";
            this.lblLotNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblPartiKodu
            // 
            this.lblPartiKodu.Dpi = 254F;
            this.lblPartiKodu.Font = new System.Drawing.Font("Arial Black", 9F);
            this.lblPartiKodu.LocationFloat = new DevExpress.Utils.PointFloat(256.2499F, 95.40242F);
            this.lblPartiKodu.Name = "lblPartiKodu";
            this.lblPartiKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPartiKodu.SizeF = new System.Drawing.SizeF(487.8959F, 58.42001F);
            this.lblPartiKodu.StylePriority.UseFont = false;
            this.lblPartiKodu.StylePriority.UseTextAlignment = false;
            this.lblPartiKodu.Text = "lblPartiKodu";
            this.lblPartiKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblPartiKodu.WordWrap = false;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Dpi = 254F;
            this.lblMiktar.Font = new System.Drawing.Font("Arial Black", 9F);
            this.lblMiktar.LocationFloat = new DevExpress.Utils.PointFloat(256.2499F, 153.8224F);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMiktar.SizeF = new System.Drawing.SizeF(356.0001F, 58.42F);
            this.lblMiktar.StylePriority.UseFont = false;
            this.lblMiktar.StylePriority.UseTextAlignment = false;
            this.lblMiktar.Text = "lblMiktar";
            this.lblMiktar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblMiktar.WordWrap = false;
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Dpi = 254F;
            this.lblStokKodu.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblStokKodu.LocationFloat = new DevExpress.Utils.PointFloat(256.2499F, 0F);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStokKodu.SizeF = new System.Drawing.SizeF(518.75F, 50.48249F);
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
            this.lblBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBarkod.LocationFloat = new DevExpress.Utils.PointFloat(54.10418F, 259.1626F);
            this.lblBarkod.Module = 5.08F;
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.lblBarkod.ShowText = false;
            this.lblBarkod.SizeF = new System.Drawing.SizeF(690.0416F, 115.8375F);
            this.lblBarkod.StylePriority.UseFont = false;
            this.lblBarkod.StylePriority.UseTextAlignment = false;
            this.lblBarkod.Symbology = code128Generator1;
            this.lblBarkod.Text = "ZZ2017-1;160766382";
            this.lblBarkod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Dpi = 254F;
            this.lblStokAdi.Font = new System.Drawing.Font("Arial Black", 8F);
            this.lblStokAdi.LocationFloat = new DevExpress.Utils.PointFloat(256.2499F, 50.48249F);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStokAdi.SizeF = new System.Drawing.SizeF(529.0417F, 44.91993F);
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
            this.lblSKT,
            this.lblBarkod,
            this.lblStokKodu,
            this.lblStokAdi,
            this.lblPartiKodu,
            this.lblLotNo,
            this.lblMiktar});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 400F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Dpi = 254F;
            this.winControlContainer1.LocationFloat = new DevExpress.Utils.PointFloat(11.7708F, 9.629459F);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.SizeF = new System.Drawing.SizeF(244.4791F, 249.5331F);
            this.winControlContainer1.WinControl = this.lblQRBarcode;
            // 
            // lblQRBarcode
            // 
            this.lblQRBarcode.AutoModule = true;
            this.lblQRBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblQRBarcode.Location = new System.Drawing.Point(0, 0);
            this.lblQRBarcode.Name = "lblQRBarcode";
            this.lblQRBarcode.Padding = new System.Windows.Forms.Padding(4);
            this.lblQRBarcode.ShowText = false;
            this.lblQRBarcode.Size = new System.Drawing.Size(92, 94);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version2;
            this.lblQRBarcode.Symbology = qrCodeGenerator1;
            this.lblQRBarcode.TabIndex = 0;
            this.lblQRBarcode.Text = "ZZ2017888,,4545";
            this.lblQRBarcode.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblQRBarcode.VerticalTextAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // lblSKT
            // 
            this.lblSKT.Dpi = 254F;
            this.lblSKT.Font = new System.Drawing.Font("Arial Black", 9F);
            this.lblSKT.LocationFloat = new DevExpress.Utils.PointFloat(256.2499F, 212.2424F);
            this.lblSKT.Name = "lblSKT";
            this.lblSKT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSKT.SizeF = new System.Drawing.SizeF(501.1251F, 46.92018F);
            this.lblSKT.StylePriority.UseFont = false;
            this.lblSKT.StylePriority.UseTextAlignment = false;
            this.lblSKT.Text = "T.E.T.T. : 01.01.1900";
            this.lblSKT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblSKT.WordWrap = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // bindingSourceEtiket
            // 
            this.bindingSourceEtiket.DataSource = typeof(WS.EtiketClass);
            // 
            // KucukEtiket
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.DataSource = this.bindingSourceEtiket;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 400;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 31.75F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtiket)).EndInit();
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
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        public DevExpress.XtraEditors.BarCodeControl lblQRBarcode;
        private System.Windows.Forms.BindingSource bindingSourceEtiket;
    }
}
