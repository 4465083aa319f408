/*
 * Lays out the whole label in the 400-unit ReportHeader. That band fills the 800 x 400 page
 * because Detail and both margin bands have zero height, so each print gives one label. The caller
 * overwrites the public label and barcode texts before printing.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS
{
    /// <summary>
    /// Product label with batch (parti) and lot, 80 x 40 mm: stock code and name, batch, lot,
    /// quantity, expiry date and a Code 128 barcode. frmAna fills every lbl* before Print.
    /// Laid out like KucukEtiket, in tenths of a millimetre at 254 dpi.
    /// </summary>
    public class UrunEtiketiPartiLotlu : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblStokKodu;
        public DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        public DevExpress.XtraReports.UI.XRLabel lblPartiKodu;
        public DevExpress.XtraReports.UI.XRLabel lblLotNo;
        public DevExpress.XtraReports.UI.XRLabel lblMiktar;
        public DevExpress.XtraReports.UI.XRLabel lblSKT;
        public DevExpress.XtraReports.UI.XRBarCode lblBarkod;

        public UrunEtiketiPartiLotlu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Positions and sizes are in report units, tenths of a millimetre, which Dpi 254 matches.
        /// For example, x 20 with width 760 leaves 2 mm on each side of the 80 mm page. WordWrap
        /// off keeps long text on one line.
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
            this.lblStokKodu = Etiket("lblStokKodu", 20F, 0F, 760F, 50F, 8F, true);
            this.lblStokKodu.Text = "lblStokKodu";
            this.lblStokAdi = Etiket("lblStokAdi", 20F, 50F, 760F, 45F, 8F, false);
            this.lblStokAdi.Text = "lblStokAdi";
            this.lblPartiKodu = Etiket("lblPartiKodu", 20F, 95F, 500F, 58F, 9F, true);
            this.lblPartiKodu.Text = "lblPartiKodu";
            this.lblLotNo = Etiket("lblLotNo", 520F, 95F, 260F, 58F, 9F, true);
            this.lblLotNo.Text = "L:1";
            this.lblMiktar = Etiket("lblMiktar", 20F, 153F, 500F, 58F, 9F, true);
            this.lblMiktar.Text = "lblMiktar";
            this.lblSKT = Etiket("lblSKT", 20F, 211F, 760F, 47F, 9F, true);
            this.lblSKT.Text = "T.E.T.T. : 01.01.1900";
            this.lblBarkod = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblBarkod.AutoModule = true;
            this.lblBarkod.Dpi = 254F;
            this.lblBarkod.LocationFloat = new DevExpress.Utils.PointFloat(50F, 260F);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.SizeF = new System.Drawing.SizeF(700F, 115F);
            this.lblBarkod.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.lblBarkod.ShowText = false;
            this.lblBarkod.Text = "0000000000000";
            // 
            // bands
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblStokKodu, this.lblStokAdi, this.lblPartiKodu, this.lblLotNo, this.lblMiktar, this.lblSKT, this.lblBarkod});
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
            // UrunEtiketiPartiLotlu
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
