/*
 * Builds a landscape shelf label in code. Every control sits in the ReportHeader band, which is
 * 400 tall like the page. The other bands have height 0 and all margins are 0, so one label fills
 * one 800 x 400 page. Below the name lines, the barcode takes the left column (x 20–400) and the
 * price block takes the right column (x 420–780).
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS
{
    /// <summary>
    /// Shelf label (landscape, 80 x 40 mm): company, product name in two lines, EAN-13 barcode,
    /// price with its unit, unit price and label date. frmAna fills every lbl* before Print.
    /// Laid out like KucukEtiket, in tenths of a millimetre at 254 dpi.
    /// </summary>
    public class RafEtiketi : DevExpress.XtraReports.UI.XtraReport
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

        public RafEtiketi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each label starts with its own name as Text, so a field the caller leaves unfilled
        /// prints that name. WordWrap is off, so long text is clipped to one line rather than
        /// growing the label.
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
        /// The barcode keeps a 13-digit text until the caller sets a real EAN-13 value; AutoModule
        /// sizes its bars to the 380-wide box.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.EAN13Generator ean13Generator1 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblFirmaAdi = Etiket("lblFirmaAdi", 20F, 10F, 760F, 45F, 8F, false);
            this.lblUrunAdi1 = Etiket("lblUrunAdi1", 20F, 55F, 760F, 55F, 10F, true);
            this.lblUrunAdi2 = Etiket("lblUrunAdi2", 20F, 110F, 760F, 50F, 9F, false);
            this.lblBarkodEAN13 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblFiyat = Etiket("lblFiyat", 420F, 170F, 360F, 110F, 24F, true);
            this.lblBirimKodu = Etiket("lblBirimKodu", 420F, 280F, 360F, 45F, 8F, false);
            this.lblBirimFiyat = Etiket("lblBirimFiyat", 420F, 325F, 360F, 40F, 7F, false);
            this.lblEtiketTarihi = Etiket("lblEtiketTarihi", 20F, 340F, 380F, 40F, 7F, false);
            this.lblFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblBirimKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblBirimFiyat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblBarkodEAN13
            // 
            this.lblBarkodEAN13.AutoModule = true;
            this.lblBarkodEAN13.Dpi = 254F;
            this.lblBarkodEAN13.LocationFloat = new DevExpress.Utils.PointFloat(20F, 170F);
            this.lblBarkodEAN13.Name = "lblBarkodEAN13";
            this.lblBarkodEAN13.SizeF = new System.Drawing.SizeF(380F, 165F);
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
            this.ReportHeader.HeightF = 400F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // RafEtiketi
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 400;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
