/*
 * Lays out a 65 x 40 mm product label: 650 x 400 tenths of a millimetre at 254 dpi, with no
 * margins. Every control sits in one 400-unit report header and the Detail band has zero height,
 * so each print run gives a single label. Nothing is data-bound; callers write the public
 * controls' Text and image directly.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS.EtiketSablonlari
{
    /// <summary>
    /// Product label with picture, 65 x 40 mm: name, brand, OEM numbers, vehicle types, unit and
    /// factor, the product picture, a Code 128 barcode with its text and a QR code. frmAna fills
    /// every field before Print.
    /// </summary>
    public class ResimliEtiket40_65 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        public DevExpress.XtraReports.UI.XRLabel lblMarka;
        public DevExpress.XtraReports.UI.XRLabel lblOEM1;
        public DevExpress.XtraReports.UI.XRLabel lblOEM2;
        public DevExpress.XtraReports.UI.XRLabel lblOEM3;
        public DevExpress.XtraReports.UI.XRLabel lblArac1;
        public DevExpress.XtraReports.UI.XRLabel lblArac2;
        public DevExpress.XtraReports.UI.XRLabel lblArac3;
        public DevExpress.XtraReports.UI.XRLabel lblBirimKodu;
        public DevExpress.XtraReports.UI.XRLabel lblBirimKatsayi;
        public DevExpress.XtraReports.UI.XRPictureBox imgUrun;
        /// <summary>
        /// QR code, 120 units (12 mm) square at x 520 beside the picture; AutoModule sizes the
        /// modules to fit the box, and Text starts as "0".
        /// </summary>
        public DevExpress.XtraReports.UI.XRBarCode lblQRBarcode1;
        /// <summary>
        /// Code 128 barcode spanning 630 units at y 305 with its own text hidden;
        /// lblBarkodKoduText, 60 units lower at y 365, prints the readable code instead.
        /// </summary>
        public DevExpress.XtraReports.UI.XRBarCode lblBarcode1;
        public DevExpress.XtraReports.UI.XRLabel lblBarkodKoduText;

        public ResimliEtiket40_65()
        {
            InitializeComponent();
        }

        private static XRLabel Etiket(string ad, float x, float y, float en, float boy, float punto, bool kalin)
        {
            XRLabel lbl = new XRLabel();
            lbl.Dpi = 254F;
            lbl.Name = ad;
            lbl.Font = new Font("Arial", punto, kalin ? FontStyle.Bold : FontStyle.Regular);
            lbl.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            lbl.SizeF = new SizeF(en, boy);
            // WordWrap off keeps each field on a single line inside its fixed box.
            lbl.WordWrap = false;
            return lbl;
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblStokAdi = Etiket("lblStokAdi", 10F, 5F, 630F, 45F, 8F, true);
            this.lblStokAdi.Text = "lblStokAdi";
            this.lblMarka = Etiket("lblMarka", 10F, 50F, 300F, 40F, 7F, true);
            this.lblMarka.Text = "lblMarka";
            this.lblOEM1 = Etiket("lblOEM1", 10F, 90F, 300F, 35F, 6F, false);
            this.lblOEM1.Text = "lblOEM1";
            this.lblOEM2 = Etiket("lblOEM2", 10F, 125F, 300F, 35F, 6F, false);
            this.lblOEM2.Text = "lblOEM2";
            this.lblOEM3 = Etiket("lblOEM3", 10F, 160F, 300F, 35F, 6F, false);
            this.lblOEM3.Text = "lblOEM3";
            this.lblArac1 = Etiket("lblArac1", 10F, 195F, 300F, 35F, 6F, false);
            this.lblArac1.Text = "lblArac1";
            this.lblArac2 = Etiket("lblArac2", 10F, 230F, 300F, 35F, 6F, false);
            this.lblArac2.Text = "lblArac2";
            this.lblArac3 = Etiket("lblArac3", 10F, 265F, 300F, 35F, 6F, false);
            this.lblArac3.Text = "lblArac3";
            this.lblBirimKodu = Etiket("lblBirimKodu", 320F, 50F, 150F, 40F, 7F, true);
            this.lblBirimKodu.Text = "lblBirimKodu";
            this.lblBirimKatsayi = Etiket("lblBirimKatsayi", 470F, 50F, 170F, 40F, 7F, true);
            this.lblBirimKatsayi.Text = "lblBirimKatsayi";
            this.imgUrun = new DevExpress.XtraReports.UI.XRPictureBox();
            this.imgUrun.Dpi = 254F;
            this.imgUrun.LocationFloat = new DevExpress.Utils.PointFloat(320F, 90F);
            this.imgUrun.Name = "imgUrun";
            this.imgUrun.SizeF = new System.Drawing.SizeF(190F, 190F);
            this.lblQRBarcode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblQRBarcode1.AutoModule = true;
            this.lblQRBarcode1.Dpi = 254F;
            this.lblQRBarcode1.LocationFloat = new DevExpress.Utils.PointFloat(520F, 90F);
            this.lblQRBarcode1.Name = "lblQRBarcode1";
            this.lblQRBarcode1.SizeF = new System.Drawing.SizeF(120F, 120F);
            this.lblQRBarcode1.Symbology = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.lblQRBarcode1.Text = "0";
            this.lblBarcode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblBarcode1.AutoModule = true;
            this.lblBarcode1.Dpi = 254F;
            this.lblBarcode1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 305F);
            this.lblBarcode1.Name = "lblBarcode1";
            this.lblBarcode1.SizeF = new System.Drawing.SizeF(630F, 60F);
            this.lblBarcode1.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.lblBarcode1.ShowText = false;
            this.lblBarcode1.Text = "0";
            this.lblBarkodKoduText = Etiket("lblBarkodKoduText", 10F, 365F, 630F, 30F, 6F, false);
            this.lblBarkodKoduText.Text = "lblBarkodKoduText";
            // 
            // bands
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblStokAdi, this.lblMarka, this.lblOEM1, this.lblOEM2, this.lblOEM3, this.lblArac1, this.lblArac2, this.lblArac3, this.lblBirimKodu, this.lblBirimKatsayi, this.imgUrun, this.lblQRBarcode1, this.lblBarcode1, this.lblBarkodKoduText});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 400F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ResimliEtiket40_65
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 400;
            this.PageWidth = 650;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
