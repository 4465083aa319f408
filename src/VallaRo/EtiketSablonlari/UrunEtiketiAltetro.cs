/*
 * Defines a fixed-layout DevExpress report that prints a product package label on a custom 104 ×
 * 200 mm page. The designer code places every visible control in the top margin band, which is as
 * tall as the page, so the Detail and bottom margin bands stay empty. Public label, picture and
 * barcode fields let outside code fill in the values after construction. Several values appear
 * twice: upright in the lower section and rotated 270° in the upper section.
 */
namespace VallaRo.EtiketSablonlari
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.Utils;

    public class UrunEtiketiAltetro : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// This label and its "2" counterpart show the same value in the two layouts, so callers
        /// must set both for the printed label to agree; the same holds for the PaketNo, Model,
        /// UrunAdi and RenkColor pairs.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblToplamPaketSayisi1;
        public DevExpress.XtraReports.UI.XRLabel lblPaketNo1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// This barcode and lblBarkod each use a QR generator fixed at version 1, with AutoModule
        /// on and the human-readable text hidden.
        /// </summary>
        public XRBarCode qrBarcode;
        public XRLabel lblRenkColor1;
        private XRLabel xrLabel3;
        public XRLabel lblModel1;
        private XRLabel xrLabel4;
        public XRLabel lblUrunAdi1Ingilizce;
        public XRLabel lblUrunAdi1Turkce;
        private XRLabel xrLabel5;
        public XRLabel lblPaketNo2;
        public XRLabel lblToplamPaketSayisi2;
        private XRLine xrLine21;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        public XRLabel lblRenkColor2;
        public XRLabel lblLotNo;
        public XRLabel lblRevizyonNo;
        private XRLabel xrLabel8;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        public XRLabel lblPaketHacmi;
        public XRLabel lblPaketAgirligi;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        public XRLabel lblPaketOlculeri;
        /// <summary>
        /// Rotated row text, with WordWrap off so each entry stays on one line; each SatirN sits at
        /// the same x as DegerN, forming one content row.
        /// </summary>
        public XRLabel lblSatir1;
        public XRLabel lblSatir11;
        public XRLabel lblSatir10;
        public XRLabel lblSatir9;
        public XRLabel lblSatir8;
        public XRLabel lblSatir7;
        public XRLabel lblSatir6;
        public XRLabel lblSatir5;
        public XRLabel lblSatir4;
        public XRLabel lblSatir3;
        public XRLabel lblSatir2;
        public XRLabel lblDeger1;
        public XRPictureBox imgUrun;
        public XRLabel lblDeger11;
        public XRLabel lblDeger10;
        public XRLabel lblDeger9;
        public XRLabel lblDeger8;
        public XRLabel lblDeger7;
        public XRLabel lblDeger6;
        public XRLabel lblDeger5;
        public XRLabel lblDeger4;
        public XRLabel lblDeger3;
        public XRLabel lblDeger2;
        public XRLabel lblUrunAdi2Ingilizce;
        public XRLabel lblUrunAdi2Turkce;
        public XRLabel lblModel2;
        public XRBarCode lblBarkod;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every control field, so the public fields are null until
        /// this constructor has run.
        /// </summary>
        public UrunEtiketiAltetro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The component container is disposed only on explicit disposal, not during finalization.
        /// </summary>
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
        /// ReportUnit is tenths of a millimetre at 254 dpi, so PageWidth 1040 and PageHeight 2000
        /// give 104 × 200 mm. The 2000 top margin fills the whole page. Both images come from the
        /// class's resource file. Changes here are bracketed by BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunEtiketiAltetro));
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator2 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblBarkod = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblToplamPaketSayisi1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaketNo1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaketNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunAdi2Ingilizce = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunAdi2Turkce = new DevExpress.XtraReports.UI.XRLabel();
            this.lblModel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeger1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSatir1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaketHacmi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaketAgirligi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaketOlculeri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.imgUrun = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLotNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRenkColor2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblToplamPaketSayisi2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.lblUrunAdi1Ingilizce = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUrunAdi1Turkce = new DevExpress.XtraReports.UI.XRLabel();
            this.lblModel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRenkColor1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.qrBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblRevizyonNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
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
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblBarkod,
            this.lblToplamPaketSayisi1,
            this.lblPaketNo1,
            this.lblPaketNo2,
            this.lblUrunAdi2Ingilizce,
            this.lblUrunAdi2Turkce,
            this.lblModel2,
            this.lblDeger11,
            this.lblDeger10,
            this.lblDeger9,
            this.lblDeger8,
            this.lblDeger7,
            this.lblDeger6,
            this.lblDeger5,
            this.lblDeger4,
            this.lblDeger3,
            this.lblDeger2,
            this.lblDeger1,
            this.lblSatir11,
            this.lblSatir10,
            this.lblSatir9,
            this.lblSatir8,
            this.lblSatir7,
            this.lblSatir6,
            this.lblSatir5,
            this.lblSatir4,
            this.lblSatir3,
            this.lblSatir2,
            this.lblSatir1,
            this.xrLabel16,
            this.xrLabel15,
            this.lblPaketHacmi,
            this.lblPaketAgirligi,
            this.xrLabel14,
            this.xrLabel13,
            this.lblPaketOlculeri,
            this.xrLabel12,
            this.imgUrun,
            this.xrLabel11,
            this.xrLabel8,
            this.lblLotNo,
            this.xrLabel10,
            this.xrLabel9,
            this.lblRenkColor2,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.lblToplamPaketSayisi2,
            this.xrLine21,
            this.lblUrunAdi1Ingilizce,
            this.lblUrunAdi1Turkce,
            this.lblModel1,
            this.xrLabel4,
            this.lblRenkColor1,
            this.xrLabel3,
            this.qrBarcode,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine20,
            this.xrLine19,
            this.xrLine17,
            this.xrLine15,
            this.xrLine14,
            this.xrLine13,
            this.xrLine12,
            this.xrLine11,
            this.xrLine10,
            this.xrLine9,
            this.xrLine7,
            this.xrLine6,
            this.xrLine5,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.lblRevizyonNo,
            this.xrPictureBox1});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 2000F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblBarkod
            // 
            this.lblBarkod.AutoModule = true;
            this.lblBarkod.Dpi = 254F;
            this.lblBarkod.LocationFloat = new DevExpress.Utils.PointFloat(211.0441F, 1292.646F);
            this.lblBarkod.Module = 5.08F;
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.lblBarkod.ShowText = false;
            this.lblBarkod.SizeF = new System.Drawing.SizeF(168.736F, 135.149F);
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version1;
            this.lblBarkod.Symbology = qrCodeGenerator1;
            this.lblBarkod.Text = "151.0101060102.01";
            // 
            // lblToplamPaketSayisi1
            // 
            this.lblToplamPaketSayisi1.Dpi = 254F;
            this.lblToplamPaketSayisi1.Font = new System.Drawing.Font("Arial", 32F, System.Drawing.FontStyle.Bold);
            this.lblToplamPaketSayisi1.LocationFloat = new DevExpress.Utils.PointFloat(35.60294F, 1703.107F);
            this.lblToplamPaketSayisi1.Name = "lblToplamPaketSayisi1";
            this.lblToplamPaketSayisi1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblToplamPaketSayisi1.SizeF = new System.Drawing.SizeF(472.3972F, 96.05969F);
            this.lblToplamPaketSayisi1.StylePriority.UseFont = false;
            this.lblToplamPaketSayisi1.StylePriority.UseTextAlignment = false;
            this.lblToplamPaketSayisi1.Text = "5";
            this.lblToplamPaketSayisi1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaketNo1
            // 
            this.lblPaketNo1.BackColor = System.Drawing.Color.Black;
            this.lblPaketNo1.Dpi = 254F;
            this.lblPaketNo1.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.lblPaketNo1.ForeColor = System.Drawing.Color.White;
            this.lblPaketNo1.LocationFloat = new DevExpress.Utils.PointFloat(513.603F, 1688.399F);
            this.lblPaketNo1.Name = "lblPaketNo1";
            this.lblPaketNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaketNo1.SizeF = new System.Drawing.SizeF(518.7499F, 110.7681F);
            this.lblPaketNo1.StylePriority.UseBackColor = false;
            this.lblPaketNo1.StylePriority.UseFont = false;
            this.lblPaketNo1.StylePriority.UseForeColor = false;
            this.lblPaketNo1.StylePriority.UseTextAlignment = false;
            this.lblPaketNo1.Text = "5";
            this.lblPaketNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaketNo2
            // 
            this.lblPaketNo2.Angle = 270F;
            this.lblPaketNo2.BackColor = System.Drawing.Color.Black;
            this.lblPaketNo2.Dpi = 254F;
            this.lblPaketNo2.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.lblPaketNo2.ForeColor = System.Drawing.Color.White;
            this.lblPaketNo2.LocationFloat = new DevExpress.Utils.PointFloat(30.00001F, 965F);
            this.lblPaketNo2.Name = "lblPaketNo2";
            this.lblPaketNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaketNo2.SizeF = new System.Drawing.SizeF(110F, 320.5601F);
            this.lblPaketNo2.StylePriority.UseBackColor = false;
            this.lblPaketNo2.StylePriority.UseFont = false;
            this.lblPaketNo2.StylePriority.UseForeColor = false;
            this.lblPaketNo2.StylePriority.UseTextAlignment = false;
            this.lblPaketNo2.Text = "5";
            this.lblPaketNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUrunAdi2Ingilizce
            // 
            this.lblUrunAdi2Ingilizce.Angle = 270F;
            this.lblUrunAdi2Ingilizce.BackColor = System.Drawing.Color.Black;
            this.lblUrunAdi2Ingilizce.Dpi = 254F;
            this.lblUrunAdi2Ingilizce.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblUrunAdi2Ingilizce.ForeColor = System.Drawing.Color.White;
            this.lblUrunAdi2Ingilizce.LocationFloat = new DevExpress.Utils.PointFloat(934.0085F, 476.25F);
            this.lblUrunAdi2Ingilizce.Name = "lblUrunAdi2Ingilizce";
            this.lblUrunAdi2Ingilizce.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi2Ingilizce.SizeF = new System.Drawing.SizeF(46.09778F, 801.6874F);
            this.lblUrunAdi2Ingilizce.StylePriority.UseBackColor = false;
            this.lblUrunAdi2Ingilizce.StylePriority.UseFont = false;
            this.lblUrunAdi2Ingilizce.StylePriority.UseForeColor = false;
            this.lblUrunAdi2Ingilizce.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi2Ingilizce.Text = "WARDOP LEFT DOOR PACKAGE";
            this.lblUrunAdi2Ingilizce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUrunAdi2Turkce
            // 
            this.lblUrunAdi2Turkce.Angle = 270F;
            this.lblUrunAdi2Turkce.BackColor = System.Drawing.Color.Black;
            this.lblUrunAdi2Turkce.Dpi = 254F;
            this.lblUrunAdi2Turkce.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblUrunAdi2Turkce.ForeColor = System.Drawing.Color.White;
            this.lblUrunAdi2Turkce.LocationFloat = new DevExpress.Utils.PointFloat(980.1063F, 476.25F);
            this.lblUrunAdi2Turkce.Name = "lblUrunAdi2Turkce";
            this.lblUrunAdi2Turkce.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi2Turkce.SizeF = new System.Drawing.SizeF(46.64343F, 801.6874F);
            this.lblUrunAdi2Turkce.StylePriority.UseBackColor = false;
            this.lblUrunAdi2Turkce.StylePriority.UseFont = false;
            this.lblUrunAdi2Turkce.StylePriority.UseForeColor = false;
            this.lblUrunAdi2Turkce.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi2Turkce.Text = "DOLAP SOL KAPAK PAKETİ";
            this.lblUrunAdi2Turkce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblModel2
            // 
            this.lblModel2.Angle = 270F;
            this.lblModel2.BackColor = System.Drawing.Color.Black;
            this.lblModel2.Dpi = 254F;
            this.lblModel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblModel2.ForeColor = System.Drawing.Color.White;
            this.lblModel2.LocationFloat = new DevExpress.Utils.PointFloat(934.0085F, 39.70836F);
            this.lblModel2.Name = "lblModel2";
            this.lblModel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblModel2.SizeF = new System.Drawing.SizeF(92.74139F, 436.5416F);
            this.lblModel2.StylePriority.UseBackColor = false;
            this.lblModel2.StylePriority.UseFont = false;
            this.lblModel2.StylePriority.UseForeColor = false;
            this.lblModel2.StylePriority.UseTextAlignment = false;
            this.lblModel2.Text = "ROMA";
            this.lblModel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger11
            // 
            this.lblDeger11.Angle = 270F;
            this.lblDeger11.Dpi = 254F;
            this.lblDeger11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger11.LocationFloat = new DevExpress.Utils.PointFloat(450.6811F, 1157.598F);
            this.lblDeger11.Name = "lblDeger11";
            this.lblDeger11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger11.SizeF = new System.Drawing.SizeF(28.75F, 106.3334F);
            this.lblDeger11.StylePriority.UseFont = false;
            this.lblDeger11.StylePriority.UseTextAlignment = false;
            this.lblDeger11.Text = "1";
            this.lblDeger11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger10
            // 
            this.lblDeger10.Angle = 270F;
            this.lblDeger10.Dpi = 254F;
            this.lblDeger10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger10.LocationFloat = new DevExpress.Utils.PointFloat(484.8564F, 1157.598F);
            this.lblDeger10.Name = "lblDeger10";
            this.lblDeger10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger10.SizeF = new System.Drawing.SizeF(28.75F, 106.3331F);
            this.lblDeger10.StylePriority.UseFont = false;
            this.lblDeger10.StylePriority.UseTextAlignment = false;
            this.lblDeger10.Text = "1";
            this.lblDeger10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger9
            // 
            this.lblDeger9.Angle = 270F;
            this.lblDeger9.Dpi = 254F;
            this.lblDeger9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger9.LocationFloat = new DevExpress.Utils.PointFloat(524.3455F, 1157.597F);
            this.lblDeger9.Name = "lblDeger9";
            this.lblDeger9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger9.SizeF = new System.Drawing.SizeF(28.75F, 106.3319F);
            this.lblDeger9.StylePriority.UseFont = false;
            this.lblDeger9.StylePriority.UseTextAlignment = false;
            this.lblDeger9.Text = "1";
            this.lblDeger9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger8
            // 
            this.lblDeger8.Angle = 270F;
            this.lblDeger8.Dpi = 254F;
            this.lblDeger8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger8.LocationFloat = new DevExpress.Utils.PointFloat(557.532F, 1157.596F);
            this.lblDeger8.Name = "lblDeger8";
            this.lblDeger8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger8.SizeF = new System.Drawing.SizeF(28.74658F, 106.3322F);
            this.lblDeger8.StylePriority.UseFont = false;
            this.lblDeger8.StylePriority.UseTextAlignment = false;
            this.lblDeger8.Text = "1";
            this.lblDeger8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger7
            // 
            this.lblDeger7.Angle = 270F;
            this.lblDeger7.Dpi = 254F;
            this.lblDeger7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger7.LocationFloat = new DevExpress.Utils.PointFloat(596.5818F, 1157.599F);
            this.lblDeger7.Name = "lblDeger7";
            this.lblDeger7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger7.SizeF = new System.Drawing.SizeF(28.74658F, 106.333F);
            this.lblDeger7.StylePriority.UseFont = false;
            this.lblDeger7.StylePriority.UseTextAlignment = false;
            this.lblDeger7.Text = "1";
            this.lblDeger7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger6
            // 
            this.lblDeger6.Angle = 270F;
            this.lblDeger6.Dpi = 254F;
            this.lblDeger6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger6.LocationFloat = new DevExpress.Utils.PointFloat(638.8615F, 1157.599F);
            this.lblDeger6.Name = "lblDeger6";
            this.lblDeger6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger6.SizeF = new System.Drawing.SizeF(28.75F, 106.3324F);
            this.lblDeger6.StylePriority.UseFont = false;
            this.lblDeger6.StylePriority.UseTextAlignment = false;
            this.lblDeger6.Text = "1";
            this.lblDeger6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger5
            // 
            this.lblDeger5.Angle = 270F;
            this.lblDeger5.Dpi = 254F;
            this.lblDeger5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger5.LocationFloat = new DevExpress.Utils.PointFloat(678.3614F, 1157.597F);
            this.lblDeger5.Name = "lblDeger5";
            this.lblDeger5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger5.SizeF = new System.Drawing.SizeF(28.75F, 106.3325F);
            this.lblDeger5.StylePriority.UseFont = false;
            this.lblDeger5.StylePriority.UseTextAlignment = false;
            this.lblDeger5.Text = "1";
            this.lblDeger5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger4
            // 
            this.lblDeger4.Angle = 270F;
            this.lblDeger4.Dpi = 254F;
            this.lblDeger4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger4.LocationFloat = new DevExpress.Utils.PointFloat(718.9406F, 1157.599F);
            this.lblDeger4.Name = "lblDeger4";
            this.lblDeger4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger4.SizeF = new System.Drawing.SizeF(28.75F, 106.3326F);
            this.lblDeger4.StylePriority.UseFont = false;
            this.lblDeger4.StylePriority.UseTextAlignment = false;
            this.lblDeger4.Text = "1";
            this.lblDeger4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger3
            // 
            this.lblDeger3.Angle = 270F;
            this.lblDeger3.Dpi = 254F;
            this.lblDeger3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger3.LocationFloat = new DevExpress.Utils.PointFloat(752F, 1157.596F);
            this.lblDeger3.Name = "lblDeger3";
            this.lblDeger3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger3.SizeF = new System.Drawing.SizeF(28.74658F, 106.3329F);
            this.lblDeger3.StylePriority.UseFont = false;
            this.lblDeger3.StylePriority.UseTextAlignment = false;
            this.lblDeger3.Text = "1";
            this.lblDeger3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger2
            // 
            this.lblDeger2.Angle = 270F;
            this.lblDeger2.Dpi = 254F;
            this.lblDeger2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger2.LocationFloat = new DevExpress.Utils.PointFloat(790.2407F, 1157.595F);
            this.lblDeger2.Name = "lblDeger2";
            this.lblDeger2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger2.SizeF = new System.Drawing.SizeF(28.75F, 106.333F);
            this.lblDeger2.StylePriority.UseFont = false;
            this.lblDeger2.StylePriority.UseTextAlignment = false;
            this.lblDeger2.Text = "1";
            this.lblDeger2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDeger1
            // 
            this.lblDeger1.Angle = 270F;
            this.lblDeger1.Dpi = 254F;
            this.lblDeger1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeger1.LocationFloat = new DevExpress.Utils.PointFloat(823F, 1157.595F);
            this.lblDeger1.Name = "lblDeger1";
            this.lblDeger1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDeger1.SizeF = new System.Drawing.SizeF(28.75F, 106.3335F);
            this.lblDeger1.StylePriority.UseFont = false;
            this.lblDeger1.StylePriority.UseTextAlignment = false;
            this.lblDeger1.Text = "1";
            this.lblDeger1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSatir11
            // 
            this.lblSatir11.Angle = 270F;
            this.lblSatir11.Dpi = 254F;
            this.lblSatir11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir11.LocationFloat = new DevExpress.Utils.PointFloat(450.6811F, 665.8455F);
            this.lblSatir11.Name = "lblSatir11";
            this.lblSatir11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir11.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir11.StylePriority.UseFont = false;
            this.lblSatir11.StylePriority.UseTextAlignment = false;
            this.lblSatir11.Text = "161018-2";
            this.lblSatir11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir11.WordWrap = false;
            // 
            // lblSatir10
            // 
            this.lblSatir10.Angle = 270F;
            this.lblSatir10.Dpi = 254F;
            this.lblSatir10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir10.LocationFloat = new DevExpress.Utils.PointFloat(484.8564F, 665.8453F);
            this.lblSatir10.Name = "lblSatir10";
            this.lblSatir10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir10.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir10.StylePriority.UseFont = false;
            this.lblSatir10.StylePriority.UseTextAlignment = false;
            this.lblSatir10.Text = "161018-2";
            this.lblSatir10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir10.WordWrap = false;
            // 
            // lblSatir9
            // 
            this.lblSatir9.Angle = 270F;
            this.lblSatir9.Dpi = 254F;
            this.lblSatir9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir9.LocationFloat = new DevExpress.Utils.PointFloat(524.3455F, 665.8453F);
            this.lblSatir9.Name = "lblSatir9";
            this.lblSatir9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir9.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir9.StylePriority.UseFont = false;
            this.lblSatir9.StylePriority.UseTextAlignment = false;
            this.lblSatir9.Text = "161018-2";
            this.lblSatir9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir9.WordWrap = false;
            // 
            // lblSatir8
            // 
            this.lblSatir8.Angle = 270F;
            this.lblSatir8.Dpi = 254F;
            this.lblSatir8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir8.LocationFloat = new DevExpress.Utils.PointFloat(557.532F, 665.8456F);
            this.lblSatir8.Name = "lblSatir8";
            this.lblSatir8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir8.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir8.StylePriority.UseFont = false;
            this.lblSatir8.StylePriority.UseTextAlignment = false;
            this.lblSatir8.Text = "161018-2";
            this.lblSatir8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir8.WordWrap = false;
            // 
            // lblSatir7
            // 
            this.lblSatir7.Angle = 270F;
            this.lblSatir7.Dpi = 254F;
            this.lblSatir7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir7.LocationFloat = new DevExpress.Utils.PointFloat(596.5818F, 665.8453F);
            this.lblSatir7.Name = "lblSatir7";
            this.lblSatir7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir7.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir7.StylePriority.UseFont = false;
            this.lblSatir7.StylePriority.UseTextAlignment = false;
            this.lblSatir7.Text = "161018-2";
            this.lblSatir7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir7.WordWrap = false;
            // 
            // lblSatir6
            // 
            this.lblSatir6.Angle = 270F;
            this.lblSatir6.Dpi = 254F;
            this.lblSatir6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir6.LocationFloat = new DevExpress.Utils.PointFloat(638.8615F, 665.8456F);
            this.lblSatir6.Name = "lblSatir6";
            this.lblSatir6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir6.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir6.StylePriority.UseFont = false;
            this.lblSatir6.StylePriority.UseTextAlignment = false;
            this.lblSatir6.Text = "161018-2";
            this.lblSatir6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir6.WordWrap = false;
            // 
            // lblSatir5
            // 
            this.lblSatir5.Angle = 270F;
            this.lblSatir5.Dpi = 254F;
            this.lblSatir5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir5.LocationFloat = new DevExpress.Utils.PointFloat(678.3614F, 665.8453F);
            this.lblSatir5.Name = "lblSatir5";
            this.lblSatir5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir5.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir5.StylePriority.UseFont = false;
            this.lblSatir5.StylePriority.UseTextAlignment = false;
            this.lblSatir5.Text = "161018-2";
            this.lblSatir5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir5.WordWrap = false;
            // 
            // lblSatir4
            // 
            this.lblSatir4.Angle = 270F;
            this.lblSatir4.Dpi = 254F;
            this.lblSatir4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir4.LocationFloat = new DevExpress.Utils.PointFloat(718.944F, 665.8453F);
            this.lblSatir4.Name = "lblSatir4";
            this.lblSatir4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir4.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir4.StylePriority.UseFont = false;
            this.lblSatir4.StylePriority.UseTextAlignment = false;
            this.lblSatir4.Text = "161018-2";
            this.lblSatir4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir4.WordWrap = false;
            // 
            // lblSatir3
            // 
            this.lblSatir3.Angle = 270F;
            this.lblSatir3.Dpi = 254F;
            this.lblSatir3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir3.LocationFloat = new DevExpress.Utils.PointFloat(752F, 665.8453F);
            this.lblSatir3.Name = "lblSatir3";
            this.lblSatir3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir3.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir3.StylePriority.UseFont = false;
            this.lblSatir3.StylePriority.UseTextAlignment = false;
            this.lblSatir3.Text = "161018-2";
            this.lblSatir3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir3.WordWrap = false;
            // 
            // lblSatir2
            // 
            this.lblSatir2.Angle = 270F;
            this.lblSatir2.Dpi = 254F;
            this.lblSatir2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir2.LocationFloat = new DevExpress.Utils.PointFloat(790.2407F, 665.8453F);
            this.lblSatir2.Name = "lblSatir2";
            this.lblSatir2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir2.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir2.StylePriority.UseFont = false;
            this.lblSatir2.StylePriority.UseTextAlignment = false;
            this.lblSatir2.Text = "161018-2";
            this.lblSatir2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir2.WordWrap = false;
            // 
            // lblSatir1
            // 
            this.lblSatir1.Angle = 270F;
            this.lblSatir1.Dpi = 254F;
            this.lblSatir1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatir1.LocationFloat = new DevExpress.Utils.PointFloat(823F, 665.8453F);
            this.lblSatir1.Name = "lblSatir1";
            this.lblSatir1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatir1.SizeF = new System.Drawing.SizeF(28.74658F, 488.9534F);
            this.lblSatir1.StylePriority.UseFont = false;
            this.lblSatir1.StylePriority.UseTextAlignment = false;
            this.lblSatir1.Text = "161018-2";
            this.lblSatir1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.lblSatir1.WordWrap = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Angle = 270F;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(61.1402F, 39.70835F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(51.27191F, 263.7842F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Volume";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Angle = 270F;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(154.9224F, 39.70835F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(51.27191F, 263.7842F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Paket Hacmi";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaketHacmi
            // 
            this.lblPaketHacmi.Angle = 270F;
            this.lblPaketHacmi.Dpi = 254F;
            this.lblPaketHacmi.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblPaketHacmi.LocationFloat = new DevExpress.Utils.PointFloat(35.60294F, 331.8612F);
            this.lblPaketHacmi.Name = "lblPaketHacmi";
            this.lblPaketHacmi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaketHacmi.SizeF = new System.Drawing.SizeF(170.5913F, 289.4434F);
            this.lblPaketHacmi.StylePriority.UseFont = false;
            this.lblPaketHacmi.StylePriority.UseTextAlignment = false;
            this.lblPaketHacmi.Text = "0,54";
            this.lblPaketHacmi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaketAgirligi
            // 
            this.lblPaketAgirligi.Angle = 270F;
            this.lblPaketAgirligi.Dpi = 254F;
            this.lblPaketAgirligi.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblPaketAgirligi.LocationFloat = new DevExpress.Utils.PointFloat(216.6471F, 331.8612F);
            this.lblPaketAgirligi.Name = "lblPaketAgirligi";
            this.lblPaketAgirligi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaketAgirligi.SizeF = new System.Drawing.SizeF(132.5145F, 300.8424F);
            this.lblPaketAgirligi.StylePriority.UseFont = false;
            this.lblPaketAgirligi.StylePriority.UseTextAlignment = false;
            this.lblPaketAgirligi.Text = "55 KG";
            this.lblPaketAgirligi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Angle = 270F;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(229.5187F, 39.70835F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(51.27191F, 263.7842F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Weight";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Angle = 270F;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(297.8897F, 39.70835F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(51.27191F, 263.7842F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Paket Ağırlığı";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaketOlculeri
            // 
            this.lblPaketOlculeri.Angle = 270F;
            this.lblPaketOlculeri.Dpi = 254F;
            this.lblPaketOlculeri.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblPaketOlculeri.LocationFloat = new DevExpress.Utils.PointFloat(354.7647F, 331.8612F);
            this.lblPaketOlculeri.Name = "lblPaketOlculeri";
            this.lblPaketOlculeri.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaketOlculeri.SizeF = new System.Drawing.SizeF(83.19846F, 300.8424F);
            this.lblPaketOlculeri.StylePriority.UseFont = false;
            this.lblPaketOlculeri.StylePriority.UseTextAlignment = false;
            this.lblPaketOlculeri.Text = "211x26x6";
            this.lblPaketOlculeri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Angle = 270F;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(354.7646F, 39.70835F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(83.19858F, 263.7842F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Paket Ölçüleri / Package Dimantions";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // imgUrun
            // 
            this.imgUrun.Dpi = 254F;
            this.imgUrun.Image = ((System.Drawing.Image)(resources.GetObject("imgUrun.Image")));
            this.imgUrun.LocationFloat = new DevExpress.Utils.PointFloat(450.6812F, 139.2082F);
            this.imgUrun.Name = "imgUrun";
            this.imgUrun.SizeF = new System.Drawing.SizeF(401.0655F, 371F);
            this.imgUrun.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Angle = 270F;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(874.3361F, 665.8415F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(43.58282F, 598.0869F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Paket İçeriği / Packages Content";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Angle = 270F;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(874.3361F, 95.06522F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(43.58282F, 499.0532F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Ürün Resmi / Prodcut Images";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLotNo
            // 
            this.lblLotNo.Angle = 270F;
            this.lblLotNo.Dpi = 254F;
            this.lblLotNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblLotNo.LocationFloat = new DevExpress.Utils.PointFloat(229.5187F, 665.8455F);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLotNo.SizeF = new System.Drawing.SizeF(51.27191F, 289.4434F);
            this.lblLotNo.StylePriority.UseFont = false;
            this.lblLotNo.StylePriority.UseTextAlignment = false;
            this.lblLotNo.Text = "161018-2";
            this.lblLotNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Angle = 270F;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(297.8898F, 1045.819F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(51.27191F, 154.9572F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "REV.NO";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Angle = 270F;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(297.8897F, 717.332F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(51.27191F, 154.9572F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "LOTNO";
            // 
            // lblRenkColor2
            // 
            this.lblRenkColor2.Angle = 270F;
            this.lblRenkColor2.Dpi = 254F;
            this.lblRenkColor2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblRenkColor2.LocationFloat = new DevExpress.Utils.PointFloat(354.7646F, 900.5845F);
            this.lblRenkColor2.Name = "lblRenkColor2";
            this.lblRenkColor2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRenkColor2.SizeF = new System.Drawing.SizeF(70.51169F, 377.353F);
            this.lblRenkColor2.StylePriority.UseFont = false;
            this.lblRenkColor2.StylePriority.UseTextAlignment = false;
            this.lblRenkColor2.Text = "HAVANA / VİZYON KREM";
            this.lblRenkColor2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Angle = 270F;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(366.7358F, 655.4111F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(58.54056F, 245.1734F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "RENK / COLOR";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Angle = 270F;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(141.0074F, 974.4883F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75.63968F, 306.3065F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Paket No / Packages Nr";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Angle = 270F;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(146.5219F, 655.411F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(59.67238F, 299.8779F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Toplam Paket / Total Packages";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblToplamPaketSayisi2
            // 
            this.lblToplamPaketSayisi2.Angle = 270F;
            this.lblToplamPaketSayisi2.Dpi = 254F;
            this.lblToplamPaketSayisi2.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.lblToplamPaketSayisi2.LocationFloat = new DevExpress.Utils.PointFloat(35.60294F, 762.6436F);
            this.lblToplamPaketSayisi2.Name = "lblToplamPaketSayisi2";
            this.lblToplamPaketSayisi2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblToplamPaketSayisi2.SizeF = new System.Drawing.SizeF(96.32263F, 109.6456F);
            this.lblToplamPaketSayisi2.StylePriority.UseFont = false;
            this.lblToplamPaketSayisi2.StylePriority.UseTextAlignment = false;
            this.lblToplamPaketSayisi2.Text = "5";
            this.lblToplamPaketSayisi2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine21
            // 
            this.xrLine21.Dpi = 254F;
            this.xrLine21.LineWidth = 3;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(24.99992F, 955.2888F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(324.1618F, 19.19946F);
            // 
            // lblUrunAdi1Ingilizce
            // 
            this.lblUrunAdi1Ingilizce.Dpi = 254F;
            this.lblUrunAdi1Ingilizce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi1Ingilizce.LocationFloat = new DevExpress.Utils.PointFloat(513.603F, 1532.198F);
            this.lblUrunAdi1Ingilizce.Name = "lblUrunAdi1Ingilizce";
            this.lblUrunAdi1Ingilizce.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi1Ingilizce.SizeF = new System.Drawing.SizeF(508.1469F, 86.07605F);
            this.lblUrunAdi1Ingilizce.StylePriority.UseFont = false;
            this.lblUrunAdi1Ingilizce.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi1Ingilizce.Text = "WARDOP LEFT DOOR PACKAGE";
            this.lblUrunAdi1Ingilizce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUrunAdi1Turkce
            // 
            this.lblUrunAdi1Turkce.Dpi = 254F;
            this.lblUrunAdi1Turkce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi1Turkce.LocationFloat = new DevExpress.Utils.PointFloat(508F, 1445.315F);
            this.lblUrunAdi1Turkce.Name = "lblUrunAdi1Turkce";
            this.lblUrunAdi1Turkce.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi1Turkce.SizeF = new System.Drawing.SizeF(508.1469F, 86.07605F);
            this.lblUrunAdi1Turkce.StylePriority.UseFont = false;
            this.lblUrunAdi1Turkce.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi1Turkce.Text = "DOLAP SOL KAPAK PAKETİ";
            this.lblUrunAdi1Turkce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblModel1
            // 
            this.lblModel1.Dpi = 254F;
            this.lblModel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblModel1.LocationFloat = new DevExpress.Utils.PointFloat(513.603F, 1386.895F);
            this.lblModel1.Name = "lblModel1";
            this.lblModel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblModel1.SizeF = new System.Drawing.SizeF(508.1469F, 58.42004F);
            this.lblModel1.StylePriority.UseFont = false;
            this.lblModel1.StylePriority.UseTextAlignment = false;
            this.lblModel1.Text = "ROMA";
            this.lblModel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.Black;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrLabel4.ForeColor = System.Drawing.Color.White;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(508F, 1285F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(513.75F, 90.49329F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Ürün / Product / Model";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblRenkColor1
            // 
            this.lblRenkColor1.Dpi = 254F;
            this.lblRenkColor1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblRenkColor1.LocationFloat = new DevExpress.Utils.PointFloat(524.3455F, 1859.539F);
            this.lblRenkColor1.Name = "lblRenkColor1";
            this.lblRenkColor1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRenkColor1.SizeF = new System.Drawing.SizeF(484.0231F, 45.54846F);
            this.lblRenkColor1.StylePriority.UseFont = false;
            this.lblRenkColor1.StylePriority.UseTextAlignment = false;
            this.lblRenkColor1.Text = "HAVANA / VİZYON KREM";
            this.lblRenkColor1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(621.0558F, 1813.875F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(279.7431F, 45.66321F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "RENK / COLOR";
            // 
            // qrBarcode
            // 
            this.qrBarcode.AutoModule = true;
            this.qrBarcode.Dpi = 254F;
            this.qrBarcode.LocationFloat = new DevExpress.Utils.PointFloat(174.368F, 1458.186F);
            this.qrBarcode.Module = 5.08F;
            this.qrBarcode.Name = "qrBarcode";
            this.qrBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            this.qrBarcode.ShowText = false;
            this.qrBarcode.SizeF = new System.Drawing.SizeF(250.9083F, 160.0878F);
            qrCodeGenerator2.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version1;
            this.qrBarcode.Symbology = qrCodeGenerator2;
            this.qrBarcode.Text = "152.0105010602.0201";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(513.603F, 1645.854F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(508.147F, 42.54504F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Paket No / Packages Nr";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(30.00001F, 1645.854F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(478.0001F, 42.54504F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Toplam Paket / Total Packages";
            // 
            // xrLine20
            // 
            this.xrLine20.Dpi = 254F;
            this.xrLine20.LineWidth = 3;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(29.99992F, 303.4926F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(407.9633F, 19.19943F);
            // 
            // xrLine19
            // 
            this.xrLine19.Dpi = 254F;
            this.xrLine19.LineWidth = 3;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(24.99995F, 632.7036F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(909.0087F, 22.70752F);
            // 
            // xrLine17
            // 
            this.xrLine17.Dpi = 254F;
            this.xrLine17.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine17.LineWidth = 3;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(858.1838F, 30F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(5.602966F, 1255F);
            // 
            // xrLine15
            // 
            this.xrLine15.Dpi = 254F;
            this.xrLine15.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine15.LineWidth = 3;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(437.9632F, 25.00014F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(5.602936F, 1260F);
            // 
            // xrLine14
            // 
            this.xrLine14.Dpi = 254F;
            this.xrLine14.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine14.LineWidth = 3;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(349.1617F, 25.00014F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(5.602966F, 1260F);
            // 
            // xrLine13
            // 
            this.xrLine13.Dpi = 254F;
            this.xrLine13.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine13.LineWidth = 3;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(292.2868F, 643.56F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(5.602966F, 642F);
            // 
            // xrLine12
            // 
            this.xrLine12.Dpi = 254F;
            this.xrLine12.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine12.LineWidth = 3;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(211.0441F, 25.00015F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(5.602966F, 1259F);
            // 
            // xrLine11
            // 
            this.xrLine11.Dpi = 254F;
            this.xrLine11.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine11.LineWidth = 3;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(135.4044F, 643.5599F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(5.6F, 641F);
            // 
            // xrLine10
            // 
            this.xrLine10.Dpi = 254F;
            this.xrLine10.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine10.LineWidth = 3;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(508F, 1286F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(5.602966F, 639.8961F);
            // 
            // xrLine9
            // 
            this.xrLine9.Dpi = 254F;
            this.xrLine9.LineWidth = 3;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 1277.938F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(996.7501F, 14.70837F);
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 254F;
            this.xrLine7.LineWidth = 3;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(24.99992F, 1631.146F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(996.7501F, 14.70837F);
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LineWidth = 3;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(35.60294F, 1688.399F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(996.7501F, 14.70837F);
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineWidth = 3;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(30.51209F, 1799.167F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(996.7501F, 14.70837F);
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine4.LineWidth = 5;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1021.75F, 25.00015F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(5.512207F, 1900.896F);
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineWidth = 5;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 1925.896F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1001.75F, 14.70825F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine2.LineWidth = 5;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 25.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(5.291668F, 1900.897F);
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 5;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 20F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(996.7501F, 14.70834F);
            // 
            // lblRevizyonNo
            // 
            this.lblRevizyonNo.Angle = 270F;
            this.lblRevizyonNo.Dpi = 254F;
            this.lblRevizyonNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblRevizyonNo.LocationFloat = new DevExpress.Utils.PointFloat(229.5187F, 974.4883F);
            this.lblRevizyonNo.Name = "lblRevizyonNo";
            this.lblRevizyonNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRevizyonNo.SizeF = new System.Drawing.SizeF(51.27191F, 303.449F);
            this.lblRevizyonNo.StylePriority.UseFont = false;
            this.lblRevizyonNo.StylePriority.UseTextAlignment = false;
            this.lblRevizyonNo.Text = "00";
            this.lblRevizyonNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(29.99993F, 1813.875F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(478.0001F, 112.0208F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // UrunEtiketiAltetro
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 2000, 0);
            this.PageHeight = 2000;
            this.PageWidth = 1040;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.SnapGridSize = 31.75F;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
