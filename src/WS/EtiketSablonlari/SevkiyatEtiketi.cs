/*
 * Lays out an 80 x 60 mm shipping label: 800 x 600 tenths of a millimetre at 254 dpi, with zero
 * margins. Every control sits in a 600-unit Detail band, and the report header has zero height.
 * Each control's Text is bound by field name to the data source, so the report prints one
 * full-page label per bound row. The binding names must match the row type's property names
 * exactly.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace WS.EtiketSablonlari
{
    /// <summary>
    /// Shipping label, 80 x 60 mm, one per row of the bound SevkiyatEtiketiMaster list: consignee
    /// and address, order/dispatch/invoice numbers, stock, quantity, pallet and its barcode. The
    /// callers bind the list (DataSource) or load a stored layout over it.
    /// </summary>
    public class SevkiyatEtiketi : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblUnvan;
        public DevExpress.XtraReports.UI.XRLabel lblAdres;
        public DevExpress.XtraReports.UI.XRLabel lblIlce;
        public DevExpress.XtraReports.UI.XRLabel lblIl;
        public DevExpress.XtraReports.UI.XRLabel lblUlke;
        public DevExpress.XtraReports.UI.XRLabel lblTelefon;
        public DevExpress.XtraReports.UI.XRLabel lblYetkiliAdiSoyadi;
        public DevExpress.XtraReports.UI.XRLabel lblAliciTelefon;
        public DevExpress.XtraReports.UI.XRLabel lblMusteriKodu;
        public DevExpress.XtraReports.UI.XRLabel lblSiparisNumarasi;
        public DevExpress.XtraReports.UI.XRLabel lblIrsaliyeNumarasi;
        public DevExpress.XtraReports.UI.XRLabel lblFaturaNumarasi;
        public DevExpress.XtraReports.UI.XRLabel lblStokKodu;
        public DevExpress.XtraReports.UI.XRLabel lblStokAdi;
        /// <summary>
        /// Quantity, unit, pallet number and pallet quantity share one row at y 365, each 190 units
        /// wide, so 4 × 190 = 760 fills the width from x 20 to 780.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblMiktar;
        public DevExpress.XtraReports.UI.XRLabel lblBirimKodu;
        public DevExpress.XtraReports.UI.XRLabel lblPaletNo;
        public DevExpress.XtraReports.UI.XRLabel lblPaletMiktari;
        public DevExpress.XtraReports.UI.XRLabel lblTeslimTuru;
        public DevExpress.XtraReports.UI.XRLabel lblDepoNo;
        public DevExpress.XtraReports.UI.XRLabel lblSiraNo;
        /// <summary>
        /// Printed at 7 pt, one point smaller than the other detail fields, at y 445 just above the
        /// barcode.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblBasimTarihi;
        /// <summary>
        /// Code 128 barcode of 760 x 100 units at y 490, bound to PaletBarkodu with its printed
        /// text hidden; it ends at y 590, inside the 600-unit band.
        /// </summary>
        public DevExpress.XtraReports.UI.XRBarCode lblPaletBarkodu;

        public SevkiyatEtiketi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds an Arial, single-line label of fixed size at (x, y) in tenths of a millimetre;
        /// punto is the point size and kalin selects bold.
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
            this.lblUnvan = Etiket("lblUnvan", 20F, 10F, 760F, 50F, 10F, true);
            this.lblUnvan.DataBindings.Add("Text", null, "Unvan");
            this.lblAdres = Etiket("lblAdres", 20F, 60F, 760F, 45F, 8F, false);
            this.lblAdres.DataBindings.Add("Text", null, "Adres");
            this.lblIlce = Etiket("lblIlce", 20F, 105F, 380F, 40F, 8F, false);
            this.lblIlce.DataBindings.Add("Text", null, "Ilce");
            this.lblIl = Etiket("lblIl", 400F, 105F, 380F, 40F, 8F, true);
            this.lblIl.DataBindings.Add("Text", null, "Il");
            this.lblUlke = Etiket("lblUlke", 20F, 145F, 380F, 40F, 8F, false);
            this.lblUlke.DataBindings.Add("Text", null, "Ulke");
            this.lblTelefon = Etiket("lblTelefon", 400F, 145F, 380F, 40F, 8F, false);
            this.lblTelefon.DataBindings.Add("Text", null, "Telefon");
            this.lblYetkiliAdiSoyadi = Etiket("lblYetkiliAdiSoyadi", 20F, 185F, 380F, 40F, 8F, false);
            this.lblYetkiliAdiSoyadi.DataBindings.Add("Text", null, "YetkiliAdiSoyadi");
            this.lblAliciTelefon = Etiket("lblAliciTelefon", 400F, 185F, 380F, 40F, 8F, false);
            this.lblAliciTelefon.DataBindings.Add("Text", null, "AliciTelefon");
            this.lblMusteriKodu = Etiket("lblMusteriKodu", 20F, 235F, 380F, 40F, 8F, false);
            this.lblMusteriKodu.DataBindings.Add("Text", null, "MusteriKodu");
            this.lblSiparisNumarasi = Etiket("lblSiparisNumarasi", 400F, 235F, 380F, 40F, 8F, false);
            this.lblSiparisNumarasi.DataBindings.Add("Text", null, "SiparisNumarasi");
            this.lblIrsaliyeNumarasi = Etiket("lblIrsaliyeNumarasi", 20F, 275F, 380F, 40F, 8F, false);
            this.lblIrsaliyeNumarasi.DataBindings.Add("Text", null, "IrsaliyeNumarasi");
            this.lblFaturaNumarasi = Etiket("lblFaturaNumarasi", 400F, 275F, 380F, 40F, 8F, false);
            this.lblFaturaNumarasi.DataBindings.Add("Text", null, "FaturaNumarasi");
            this.lblStokKodu = Etiket("lblStokKodu", 20F, 325F, 380F, 40F, 8F, false);
            this.lblStokKodu.DataBindings.Add("Text", null, "StokKodu");
            this.lblStokAdi = Etiket("lblStokAdi", 400F, 325F, 380F, 40F, 8F, false);
            this.lblStokAdi.DataBindings.Add("Text", null, "StokAdi");
            this.lblMiktar = Etiket("lblMiktar", 20F, 365F, 190F, 40F, 8F, true);
            this.lblMiktar.DataBindings.Add("Text", null, "Miktar");
            this.lblBirimKodu = Etiket("lblBirimKodu", 210F, 365F, 190F, 40F, 8F, false);
            this.lblBirimKodu.DataBindings.Add("Text", null, "BirimKodu");
            this.lblPaletNo = Etiket("lblPaletNo", 400F, 365F, 190F, 40F, 8F, true);
            this.lblPaletNo.DataBindings.Add("Text", null, "PaletNo");
            this.lblPaletMiktari = Etiket("lblPaletMiktari", 590F, 365F, 190F, 40F, 8F, false);
            this.lblPaletMiktari.DataBindings.Add("Text", null, "PaletMiktari");
            this.lblTeslimTuru = Etiket("lblTeslimTuru", 20F, 405F, 380F, 40F, 8F, false);
            this.lblTeslimTuru.DataBindings.Add("Text", null, "TeslimTuru");
            this.lblDepoNo = Etiket("lblDepoNo", 400F, 405F, 190F, 40F, 8F, false);
            this.lblDepoNo.DataBindings.Add("Text", null, "DepoNo");
            this.lblSiraNo = Etiket("lblSiraNo", 590F, 405F, 190F, 40F, 8F, false);
            this.lblSiraNo.DataBindings.Add("Text", null, "SiraNo");
            this.lblBasimTarihi = Etiket("lblBasimTarihi", 20F, 445F, 380F, 40F, 7F, false);
            this.lblBasimTarihi.DataBindings.Add("Text", null, "BasimTarihi");
            this.lblPaletBarkodu = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblPaletBarkodu.AutoModule = true;
            this.lblPaletBarkodu.Dpi = 254F;
            this.lblPaletBarkodu.LocationFloat = new DevExpress.Utils.PointFloat(20F, 490F);
            this.lblPaletBarkodu.Name = "lblPaletBarkodu";
            this.lblPaletBarkodu.SizeF = new System.Drawing.SizeF(760F, 100F);
            this.lblPaletBarkodu.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.lblPaletBarkodu.ShowText = false;
            this.lblPaletBarkodu.DataBindings.Add("Text", null, "PaletBarkodu");
            // 
            // bands
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUnvan, this.lblAdres, this.lblIlce, this.lblIl, this.lblUlke, this.lblTelefon, this.lblYetkiliAdiSoyadi, this.lblAliciTelefon, this.lblMusteriKodu, this.lblSiparisNumarasi, this.lblIrsaliyeNumarasi, this.lblFaturaNumarasi, this.lblStokKodu, this.lblStokAdi, this.lblMiktar, this.lblBirimKodu, this.lblPaletNo, this.lblPaletMiktari, this.lblTeslimTuru, this.lblDepoNo, this.lblSiraNo, this.lblBasimTarihi, this.lblPaletBarkodu});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 600F;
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
            // SevkiyatEtiketi
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 600;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }
    }
}
