/*
 * Builds an A4 landscape packing list from fields the code sets, not from a designer file. The
 * page is 2970 x 2100 in tenths of a millimetre (297 x 210 mm) with zero margins, and the margin
 * and header bands have zero height. The Detail band is as tall as the whole page and is repeated
 * for each bound row. Six one-line labels run across that band, each bound by field name to the
 * report's DataSource.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace VallaRo
{
    /// <summary>
    /// Packing list (çeki listesi), A4 landscape: one line per bound CekiListesi row with line
    /// number, product names, quantity, volume and weight.
    /// </summary>
    public class CekiListesiReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblSiraNumarasi;
        private DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        private DevExpress.XtraReports.UI.XRLabel lblStokAdiIngilizce;
        private DevExpress.XtraReports.UI.XRLabel lblMiktar;
        private DevExpress.XtraReports.UI.XRLabel lblHacim;
        private DevExpress.XtraReports.UI.XRLabel lblAgirlik;

        public CekiListesiReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one field label. Dpi 254 matches the report, so the coordinates are tenths of a
        /// millimetre: x 940 places lblMiktar 94 mm from the left edge. The font size is in points,
        /// and WordWrap off keeps each value on one line.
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
            this.lblSiraNumarasi = Etiket("lblSiraNumarasi", 10F, 5F, 90F, 45F, 7F, false);
            this.lblSiraNumarasi.DataBindings.Add("Text", null, "SiraNumarasi");
            this.lblStokAdi = Etiket("lblStokAdi", 100F, 5F, 420F, 45F, 7F, false);
            this.lblStokAdi.DataBindings.Add("Text", null, "StokAdi");
            this.lblStokAdiIngilizce = Etiket("lblStokAdiIngilizce", 520F, 5F, 420F, 45F, 7F, false);
            this.lblStokAdiIngilizce.DataBindings.Add("Text", null, "StokAdiIngilizce");
            this.lblMiktar = Etiket("lblMiktar", 940F, 5F, 200F, 45F, 7F, false);
            this.lblMiktar.DataBindings.Add("Text", null, "Miktar");
            this.lblHacim = Etiket("lblHacim", 1140F, 5F, 200F, 45F, 7F, false);
            this.lblHacim.DataBindings.Add("Text", null, "Hacim");
            this.lblAgirlik = Etiket("lblAgirlik", 1340F, 5F, 200F, 45F, 7F, false);
            this.lblAgirlik.DataBindings.Add("Text", null, "Agirlik");
            // 
            // bands
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSiraNumarasi, this.lblStokAdi, this.lblStokAdiIngilizce, this.lblMiktar, this.lblHacim, this.lblAgirlik});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2100F;
            this.Detail.Name = "Detail";
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CekiListesiReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
