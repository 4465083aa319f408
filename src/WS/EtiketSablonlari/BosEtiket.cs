/*
 * Defines an empty 80 x 40 mm label page. Sizes are in tenths of a millimetre at 254 dpi, so
 * PageWidth 800 and PageHeight 400 give 80 mm by 40 mm with zero margins. The only band with
 * height is the 400-unit report header, which holds the picture box.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS.EtiketSablonlari
{
    /// <summary>
    /// Blank label: the callers load a stored layout (.repx) into it with LoadLayout and bind the
    /// label list. pcbYerliUretim is the domestic-production mark the printing job shows or
    /// shrinks per product.
    /// </summary>
    public class BosEtiket : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Sits at x 680 with a 110-unit square, so its right edge reaches 790 of the 800-unit
        /// width.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox pcbYerliUretim;

        public BosEtiket()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds an Arial label of fixed size at (x, y) in tenths of a millimetre; punto is the
        /// point size and kalin selects bold.
        /// </summary>
        private static XRLabel Etiket(string ad, float x, float y, float en, float boy, float punto, bool kalin)
        {
            XRLabel lbl = new XRLabel();
            lbl.Dpi = 254F;
            lbl.Name = ad;
            lbl.Font = new Font("Arial", punto, kalin ? FontStyle.Bold : FontStyle.Regular);
            lbl.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            lbl.SizeF = new SizeF(en, boy);
            lbl.WordWrap = false;
            return lbl;
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pcbYerliUretim = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pcbYerliUretim.Dpi = 254F;
            this.pcbYerliUretim.LocationFloat = new DevExpress.Utils.PointFloat(680F, 10F);
            this.pcbYerliUretim.Name = "pcbYerliUretim";
            this.pcbYerliUretim.SizeF = new System.Drawing.SizeF(110F, 110F);
            // 
            // bands
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pcbYerliUretim});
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
            // BosEtiket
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
