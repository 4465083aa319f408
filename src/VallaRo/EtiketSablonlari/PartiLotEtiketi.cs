/*
 * Lays out an 80 x 40 mm label as 800 x 400 tenths of a millimetre at Dpi 254, with zero margins.
 * The Detail band is also 400 tall, so it fills the label once for each bound row. Each text field
 * binds by name to a PartiLotEtiketiAlbaClass property, and a Code128 barcode is drawn from
 * Barkodu.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace VallaRo.EtiketSablonlari
{
    /// <summary>
    /// Batch/lot label, 80 x 40 mm, one per row of the bound PartiLotEtiketiAlbaClass list: stock,
    /// batch, lot, quantity, supplier, dispatch note, arrival and check dates, barcode.
    /// </summary>
    public class PartiLotEtiketi : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// These fields are public, so code that creates the report can reach the controls
        /// directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblStokKodu;
        public DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        public DevExpress.XtraReports.UI.XRLabel lblPartiKodu;
        public DevExpress.XtraReports.UI.XRLabel lblLotNo;
        public DevExpress.XtraReports.UI.XRLabel lblMiktar;
        public DevExpress.XtraReports.UI.XRLabel lblTedarikci;
        public DevExpress.XtraReports.UI.XRLabel lblIrsaliyeNo;
        public DevExpress.XtraReports.UI.XRLabel lblGelisTarihi;
        public DevExpress.XtraReports.UI.XRLabel lblKontrolTarihi;
        public DevExpress.XtraReports.UI.XRBarCode lblBarkodu;

        public PartiLotEtiketi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one field label. The coordinates are tenths of a millimetre, so lblLotNo at x 400
        /// starts halfway across the 80 mm label. WordWrap off keeps each value on one line.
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
            this.lblStokKodu = Etiket("lblStokKodu", 20F, 10F, 760F, 50F, 9F, true);
            this.lblStokKodu.DataBindings.Add("Text", null, "StokKodu");
            this.lblStokAdi = Etiket("lblStokAdi", 20F, 60F, 760F, 50F, 8F, false);
            this.lblStokAdi.DataBindings.Add("Text", null, "StokAdi");
            this.lblPartiKodu = Etiket("lblPartiKodu", 20F, 115F, 380F, 45F, 9F, true);
            this.lblPartiKodu.DataBindings.Add("Text", null, "PartiKodu");
            this.lblLotNo = Etiket("lblLotNo", 400F, 115F, 380F, 45F, 9F, true);
            this.lblLotNo.DataBindings.Add("Text", null, "LotNo");
            this.lblMiktar = Etiket("lblMiktar", 20F, 160F, 380F, 45F, 9F, true);
            this.lblMiktar.DataBindings.Add("Text", null, "Miktar");
            this.lblTedarikci = Etiket("lblTedarikci", 400F, 160F, 380F, 45F, 8F, false);
            this.lblTedarikci.DataBindings.Add("Text", null, "Tedarikci");
            this.lblIrsaliyeNo = Etiket("lblIrsaliyeNo", 20F, 205F, 380F, 40F, 8F, false);
            this.lblIrsaliyeNo.DataBindings.Add("Text", null, "IrsaliyeNo");
            this.lblGelisTarihi = Etiket("lblGelisTarihi", 400F, 205F, 380F, 40F, 8F, false);
            this.lblGelisTarihi.DataBindings.Add("Text", null, "GelisTarihi");
            this.lblKontrolTarihi = Etiket("lblKontrolTarihi", 20F, 245F, 380F, 40F, 8F, false);
            this.lblKontrolTarihi.DataBindings.Add("Text", null, "KontrolTarihi");
            this.lblBarkodu = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblBarkodu.AutoModule = true;
            this.lblBarkodu.Dpi = 254F;
            this.lblBarkodu.LocationFloat = new DevExpress.Utils.PointFloat(20F, 290F);
            this.lblBarkodu.Name = "lblBarkodu";
            this.lblBarkodu.SizeF = new System.Drawing.SizeF(760F, 100F);
            this.lblBarkodu.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.lblBarkodu.ShowText = false;
            this.lblBarkodu.DataBindings.Add("Text", null, "Barkodu");
            // 
            // bands
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblStokKodu, this.lblStokAdi, this.lblPartiKodu, this.lblLotNo, this.lblMiktar, this.lblTedarikci, this.lblIrsaliyeNo, this.lblGelisTarihi, this.lblKontrolTarihi, this.lblBarkodu});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 400F;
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
            // PartiLotEtiketi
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
