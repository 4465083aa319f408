/*
 * Builds a portrait shelf label in code on an 800-tall, 400-wide page with zero margins. One
 * ReportHeader band of the same height holds every control, and the other bands are height 0. The
 * controls are stacked in a single column at x 15, 370 wide, ending 15 short of the right edge.
 * The name lines run to y 165, the price to 295, the unit lines to 380, the barcode from 420 to
 * 720 and the date from 750 to 790.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS
{
    /// <summary>
    /// Upright shelf label (portrait, 40 x 80 mm): company, product name in two lines, EAN-13 barcode,
    /// price with its unit, unit price and label date. frmAna fills every lbl* before Print.
    /// Laid out like KucukEtiket, in tenths of a millimetre at 254 dpi.
    /// </summary>
    public class RafEtiketiDik : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblFirmaAdi;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi1;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi2;
        public DevExpress.XtraReports.UI.XRBarCode lblBarkodEAN13;
        public DevExpress.XtraReports.UI.XRLabel lblFiyat;
        public DevExpress.XtraReports.UI.XRLabel lblBirimKodu;
        public DevExpress.XtraReports.UI.XRLabel lblBirimFiyat;
        public DevExpress.XtraReports.UI.XRLabel lblEtiketTarihi;

        public RafEtiketiDik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each label's Text starts as its name, so an unfilled field prints that name. With
        /// WordWrap off, a long product name is clipped inside its 370-wide box.
        /// </summary>
        private static XRLabel Etiket(string ad, float x, float y, float en, float boy, float punto, bool kalin)
        {
            XRLabel lbl = new XRLabel();
            lbl.Dpi = 254F;
            lbl.Name = ad;
            lbl.Text = ad;
            lbl.Font = new Font("Arial", punto, kalin ? FontStyle.Bold : FontStyle.Regular);
            lbl.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            lbl.SizeF = new SizeF(en, boy);
            lbl.WordWrap = false;
            return lbl;
        }

        /// <summary>
        /// The barcode box is 300 tall here, against 165 on the landscape label. The 13-digit Text
        /// stays in place until the caller assigns the real code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.EAN13Generator ean13Generator1 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblFirmaAdi = Etiket("lblFirmaAdi", 15F, 10F, 370F, 45F, 7F, false);
            this.lblUrunAdi1 = Etiket("lblUrunAdi1", 15F, 60F, 370F, 55F, 9F, true);
            this.lblUrunAdi2 = Etiket("lblUrunAdi2", 15F, 115F, 370F, 50F, 8F, false);
            this.lblBarkodEAN13 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblFiyat = Etiket("lblFiyat", 15F, 175F, 370F, 120F, 22F, true);
            this.lblBirimKodu = Etiket("lblBirimKodu", 15F, 295F, 370F, 45F, 8F, false);
            this.lblBirimFiyat = Etiket("lblBirimFiyat", 15F, 340F, 370F, 40F, 7F, false);
            this.lblEtiketTarihi = Etiket("lblEtiketTarihi", 15F, 750F, 370F, 40F, 7F, false);
            this.lblFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblBirimKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblBirimFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblBarkodEAN13
            // 
            this.lblBarkodEAN13.AutoModule = true;
            this.lblBarkodEAN13.Dpi = 254F;
            this.lblBarkodEAN13.LocationFloat = new DevExpress.Utils.PointFloat(15F, 420F);
            this.lblBarkodEAN13.Name = "lblBarkodEAN13";
            this.lblBarkodEAN13.SizeF = new System.Drawing.SizeF(370F, 300F);
            this.lblBarkodEAN13.Symbology = ean13Generator1;
            this.lblBarkodEAN13.Text = "8690000000001";
            this.lblBarkodEAN13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // bands
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFirmaAdi, this.lblUrunAdi1, this.lblUrunAdi2, this.lblBarkodEAN13,
            this.lblFiyat, this.lblBirimKodu, this.lblBirimFiyat, this.lblEtiketTarihi});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 800F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // RafEtiketiDik
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 800;
            this.PageWidth = 400;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
