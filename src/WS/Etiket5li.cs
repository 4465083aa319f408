/*
 * Builds, in code, a one-row sheet of five labels, each a bold product name above an EAN-13
 * barcode without printed digits. Units are tenths of a millimetre, so the 1000 by 300 page is 100
 * mm by 30 mm with no margins. The labels are 190 wide at x = 10, 210, 410, 610 and 810, a 200
 * step. All controls sit in the 300-high report header, and the Detail band has height 0.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS
{
    /// <summary>
    /// Sheet of five product labels in a row (like Etiket4li with one more column): product
    /// name and EAN-13 barcode per label. frmAna opens it in the report designer.
    /// </summary>
    public class Etiket5li : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblUrunAdi1;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel lblUrunAdi2;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode2;
        private DevExpress.XtraReports.UI.XRLabel lblUrunAdi3;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode3;
        private DevExpress.XtraReports.UI.XRLabel lblUrunAdi4;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode4;
        private DevExpress.XtraReports.UI.XRLabel lblUrunAdi5;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode5;

        public Etiket5li()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a single-line Arial label at the given position and size in report units.
        /// </summary>
        private static XRLabel Etiket(string ad, float x, float y, float en, float boy, float punto, bool kalin)
        {
            XRLabel lbl = new XRLabel();
            // 254 dpi equals 10 dots per millimetre, which matches the tenths-of-a-millimetre
            // report unit.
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
            this.lblUrunAdi1 = Etiket("lblUrunAdi1", 10F, 10F, 190F, 60F, 7F, true);
            this.lblUrunAdi1.Text = "lblUrunAdi1";
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Dpi = 254F;
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 80F);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(190F, 200F);
            this.xrBarCode1.Symbology = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.Text = "8690000000001";
            this.lblUrunAdi2 = Etiket("lblUrunAdi2", 210F, 10F, 190F, 60F, 7F, true);
            this.lblUrunAdi2.Text = "lblUrunAdi2";
            this.xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode2.AutoModule = true;
            this.xrBarCode2.Dpi = 254F;
            this.xrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(210F, 80F);
            this.xrBarCode2.Name = "xrBarCode2";
            this.xrBarCode2.SizeF = new System.Drawing.SizeF(190F, 200F);
            this.xrBarCode2.Symbology = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.xrBarCode2.ShowText = false;
            this.xrBarCode2.Text = "8690000000001";
            this.lblUrunAdi3 = Etiket("lblUrunAdi3", 410F, 10F, 190F, 60F, 7F, true);
            this.lblUrunAdi3.Text = "lblUrunAdi3";
            this.xrBarCode3 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode3.AutoModule = true;
            this.xrBarCode3.Dpi = 254F;
            this.xrBarCode3.LocationFloat = new DevExpress.Utils.PointFloat(410F, 80F);
            this.xrBarCode3.Name = "xrBarCode3";
            this.xrBarCode3.SizeF = new System.Drawing.SizeF(190F, 200F);
            this.xrBarCode3.Symbology = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.xrBarCode3.ShowText = false;
            this.xrBarCode3.Text = "8690000000001";
            this.lblUrunAdi4 = Etiket("lblUrunAdi4", 610F, 10F, 190F, 60F, 7F, true);
            this.lblUrunAdi4.Text = "lblUrunAdi4";
            this.xrBarCode4 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode4.AutoModule = true;
            this.xrBarCode4.Dpi = 254F;
            this.xrBarCode4.LocationFloat = new DevExpress.Utils.PointFloat(610F, 80F);
            this.xrBarCode4.Name = "xrBarCode4";
            this.xrBarCode4.SizeF = new System.Drawing.SizeF(190F, 200F);
            this.xrBarCode4.Symbology = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.xrBarCode4.ShowText = false;
            this.xrBarCode4.Text = "8690000000001";
            this.lblUrunAdi5 = Etiket("lblUrunAdi5", 810F, 10F, 190F, 60F, 7F, true);
            this.lblUrunAdi5.Text = "lblUrunAdi5";
            this.xrBarCode5 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode5.AutoModule = true;
            this.xrBarCode5.Dpi = 254F;
            this.xrBarCode5.LocationFloat = new DevExpress.Utils.PointFloat(810F, 80F);
            this.xrBarCode5.Name = "xrBarCode5";
            this.xrBarCode5.SizeF = new System.Drawing.SizeF(190F, 200F);
            this.xrBarCode5.Symbology = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.xrBarCode5.ShowText = false;
            this.xrBarCode5.Text = "8690000000001";
            // 
            // bands
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUrunAdi1, this.xrBarCode1, this.lblUrunAdi2, this.xrBarCode2, this.lblUrunAdi3, this.xrBarCode3, this.lblUrunAdi4, this.xrBarCode4, this.lblUrunAdi5, this.xrBarCode5});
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
            this.ReportHeader.HeightF = 300F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // Etiket5li
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 300;
            this.PageWidth = 1000;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
