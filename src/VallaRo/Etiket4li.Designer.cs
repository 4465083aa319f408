namespace VallaRo
{
    partial class Etiket4li
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.EAN13Generator eaN13Generator1 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            DevExpress.XtraPrinting.BarCode.EAN13Generator eaN13Generator2 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            DevExpress.XtraPrinting.BarCode.EAN13Generator eaN13Generator3 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            DevExpress.XtraPrinting.BarCode.EAN13Generator eaN13Generator4 = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblUrunAdi4 = new DevExpress.XtraReports.UI.XRLabel();
            this.BarCode4 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblUrunAdi3 = new DevExpress.XtraReports.UI.XRLabel();
            this.BarCode3 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblUrunAdi2 = new DevExpress.XtraReports.UI.XRLabel();
            this.BarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblUrunAdi1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.bindingSourceEtiket = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtiket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUrunAdi4,
            this.BarCode4,
            this.lblUrunAdi3,
            this.BarCode3,
            this.lblUrunAdi2,
            this.BarCode2,
            this.lblUrunAdi1,
            this.BarCode1});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 400F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblUrunAdi4
            // 
            this.lblUrunAdi4.Angle = 90F;
            this.lblUrunAdi4.Dpi = 254F;
            this.lblUrunAdi4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi4.LocationFloat = new DevExpress.Utils.PointFloat(621.2396F, 14.41667F);
            this.lblUrunAdi4.Name = "lblUrunAdi4";
            this.lblUrunAdi4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi4.SizeF = new System.Drawing.SizeF(55.5625F, 360.5833F);
            this.lblUrunAdi4.StylePriority.UseFont = false;
            this.lblUrunAdi4.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi4.Text = "xrLabel1";
            this.lblUrunAdi4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BarCode4
            // 
            this.BarCode4.AutoModule = true;
            this.BarCode4.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.BarCode4.Dpi = 254F;
            this.BarCode4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BarCode4.LocationFloat = new DevExpress.Utils.PointFloat(676.8021F, 14.41667F);
            this.BarCode4.Module = 5.08F;
            this.BarCode4.Name = "BarCode4";
            this.BarCode4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BarCode4.SizeF = new System.Drawing.SizeF(105.8333F, 360.5833F);
            this.BarCode4.StylePriority.UseFont = false;
            this.BarCode4.StylePriority.UsePadding = false;
            this.BarCode4.Symbology = eaN13Generator1;
            this.BarCode4.Text = "8698698698693";
            // 
            // lblUrunAdi3
            // 
            this.lblUrunAdi3.Angle = 90F;
            this.lblUrunAdi3.Dpi = 254F;
            this.lblUrunAdi3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi3.LocationFloat = new DevExpress.Utils.PointFloat(422.8021F, 14.41667F);
            this.lblUrunAdi3.Name = "lblUrunAdi3";
            this.lblUrunAdi3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi3.SizeF = new System.Drawing.SizeF(55.5625F, 360.5833F);
            this.lblUrunAdi3.StylePriority.UseFont = false;
            this.lblUrunAdi3.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi3.Text = "xrLabel1";
            this.lblUrunAdi3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BarCode3
            // 
            this.BarCode3.AutoModule = true;
            this.BarCode3.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.BarCode3.Dpi = 254F;
            this.BarCode3.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BarCode3.LocationFloat = new DevExpress.Utils.PointFloat(478.3646F, 14.41667F);
            this.BarCode3.Module = 5.08F;
            this.BarCode3.Name = "BarCode3";
            this.BarCode3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BarCode3.SizeF = new System.Drawing.SizeF(116.4167F, 360.5833F);
            this.BarCode3.StylePriority.UseFont = false;
            this.BarCode3.StylePriority.UsePadding = false;
            this.BarCode3.Symbology = eaN13Generator2;
            this.BarCode3.Text = "8698698698693";
            // 
            // lblUrunAdi2
            // 
            this.lblUrunAdi2.Angle = 90F;
            this.lblUrunAdi2.Dpi = 254F;
            this.lblUrunAdi2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi2.LocationFloat = new DevExpress.Utils.PointFloat(216.427F, 14.41667F);
            this.lblUrunAdi2.Name = "lblUrunAdi2";
            this.lblUrunAdi2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi2.SizeF = new System.Drawing.SizeF(55.5625F, 360.5833F);
            this.lblUrunAdi2.StylePriority.UseFont = false;
            this.lblUrunAdi2.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi2.Text = "xrLabel1";
            this.lblUrunAdi2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BarCode2
            // 
            this.BarCode2.AutoModule = true;
            this.BarCode2.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.BarCode2.Dpi = 254F;
            this.BarCode2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BarCode2.LocationFloat = new DevExpress.Utils.PointFloat(271.9895F, 14.41667F);
            this.BarCode2.Module = 5.08F;
            this.BarCode2.Name = "BarCode2";
            this.BarCode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BarCode2.SizeF = new System.Drawing.SizeF(129.6458F, 360.5833F);
            this.BarCode2.StylePriority.UseFont = false;
            this.BarCode2.StylePriority.UsePadding = false;
            this.BarCode2.Symbology = eaN13Generator3;
            this.BarCode2.Text = "8698698698693";
            // 
            // lblUrunAdi1
            // 
            this.lblUrunAdi1.Angle = 90F;
            this.lblUrunAdi1.Dpi = 254F;
            this.lblUrunAdi1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi1.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 14.41667F);
            this.lblUrunAdi1.Name = "lblUrunAdi1";
            this.lblUrunAdi1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUrunAdi1.SizeF = new System.Drawing.SizeF(55.56249F, 360.5833F);
            this.lblUrunAdi1.StylePriority.UseFont = false;
            this.lblUrunAdi1.StylePriority.UseTextAlignment = false;
            this.lblUrunAdi1.Text = "lblUrunAdi1";
            this.lblUrunAdi1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BarCode1
            // 
            this.BarCode1.AutoModule = true;
            this.BarCode1.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.BarCode1.Dpi = 254F;
            this.BarCode1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BarCode1.LocationFloat = new DevExpress.Utils.PointFloat(66.14581F, 14.41667F);
            this.BarCode1.Module = 5.08F;
            this.BarCode1.Name = "BarCode1";
            this.BarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BarCode1.SizeF = new System.Drawing.SizeF(116.4167F, 360.5833F);
            this.BarCode1.StylePriority.UseFont = false;
            this.BarCode1.StylePriority.UsePadding = false;
            this.BarCode1.Symbology = eaN13Generator4;
            this.BarCode1.Text = "8698698698693";
            // 
            // bindingSourceEtiket
            // 
            this.bindingSourceEtiket.DataSource = typeof(EtiketClass);
            // 
            // Etiket4li
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.DataSource = this.bindingSourceEtiket;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 3, 0, 0);
            this.PageHeight = 400;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.SnapGridSize = 31.75F;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEtiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRBarCode BarCode1;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi2;
        public DevExpress.XtraReports.UI.XRBarCode BarCode2;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi1;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi4;
        public DevExpress.XtraReports.UI.XRBarCode BarCode4;
        public DevExpress.XtraReports.UI.XRLabel lblUrunAdi3;
        public DevExpress.XtraReports.UI.XRBarCode BarCode3;
        private System.Windows.Forms.BindingSource bindingSourceEtiket;

    }
}
