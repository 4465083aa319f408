// Stand-in for DevExpress.XtraReports.UI (12.1): XtraReport with its bands and XR* controls as the
// program's report classes build them in InitializeComponent. The report lays its bands out on pages
// (report header once, the detail band once per DataSource item, margin bands on every page), draws
// labels, lines, pictures and barcodes with System.Drawing, and hands the pages to the printer
// stand-in (DevExpress.XtraPrinting.PrinterStandIn) on Print, or to a plain window on ShowPreview.
// LoadLayout is a stand-in too: users' .repx layouts are not read, the report keeps the layout its
// class builds (a report with no controls at all prints its data rows as plain FIELD=value lines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    /// <summary>Which of a control's own settings win over its style.</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A property of a control bound to a field of the report's data (e.g. "Text" ← "STOKKODU").</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : IEnumerable<XRBinding>
    {
        readonly List<XRBinding> list = new List<XRBinding>();
        public void Add(XRBinding binding) => list.Add(binding);
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var binding = new XRBinding(propertyName, dataSource, dataMember); list.Add(binding); return binding; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var binding = new XRBinding(propertyName, dataSource, dataMember, formatString); list.Add(binding); return binding; }
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public XRBinding this[string propertyName] => list.Find(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<XRBinding> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Base of every report element. Location and size are in the element's Dpi units (254 = tenths of mm, 100 = hundredths of inch).</summary>
    public class XRControl : Component
    {
        float dpi = float.NaN;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public float Dpi { get => float.IsNaN(dpi) ? 100f : dpi; set => dpi = value; }
        internal bool DpiSet => !float.IsNaN(dpi);
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public Size Size
        {
            get => new Size((int)Math.Round(SizeF.Width), (int)Math.Round(SizeF.Height));
            set => SizeF = new SizeF(value.Width, value.Height);
        }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        /// <summary>
        /// StyleName, EvenStyleName, OddStyleName and StylePriority are stored but never read when
        /// this stub renders, so a control draws only with its own Font, colours, padding and
        /// alignment. In XtraReports, the named style from the report's StyleSheet supplies
        /// whatever the control's StylePriority leaves to it, and the even and odd styles alternate
        /// over detail rows.
        /// </summary>
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public override string ToString() => Name ?? GetType().Name;
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        readonly List<XRControl> list = new List<XRControl>();
        public void Add(XRControl control) => list.Add(control);
        public void AddRange(XRControl[] controls) => list.AddRange(controls);
        public void Remove(XRControl control) => list.Remove(control);
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public XRControl this[int index] => list[index];
        public XRControl this[string name] => list.Find(c => c.Name == name);
        public IEnumerator<XRControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class XRLabel : XRControl
    {
        public float Angle { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class XRBarCode : XRControl
    {
        public XRBarCode() { TextAlignment = TextAlignment.BottomCenter; }
        /// <summary>
        /// AutoModule and Module are not passed to BarCodePainter.Draw, so the bar width here comes
        /// only from the painter and the control's bounds. In XtraReports, Module sets the width of
        /// the narrowest bar, and AutoModule fits it to the control.
        /// </summary>
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2f;
        public bool ShowText { get; set; } = true;
        public BarCodeOrientation BarCodeOrientation { get; set; }
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Hosts a WinForms control on the report (the labels put a BarCodeControl in one).</summary>
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class XRControlStyleSheet : IEnumerable<XRControlStyle>
    {
        readonly List<XRControlStyle> list = new List<XRControlStyle>();
        public void Add(XRControlStyle style) => list.Add(style);
        public void AddRange(XRControlStyle[] styles) => list.AddRange(styles);
        public int Count => list.Count;
        public XRControlStyle this[string name] => list.Find(s => s.Name == name);
        public IEnumerator<XRControlStyle> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A horizontal strip of the page holding controls; HeightF is in the band's Dpi units.</summary>
    public class Band : XRControl
    {
        float heightF = float.NaN;
        public float HeightF { get => float.IsNaN(heightF) ? DefaultHeight : heightF; set => heightF = value; }
        internal virtual float DefaultHeight => 100f;
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class MarginBand : Band { }
    public class TopMarginBand : MarginBand { }
    public class BottomMarginBand : MarginBand { }

    public class BandCollection : IEnumerable<Band>
    {
        readonly List<Band> list = new List<Band>();
        public void Add(Band band) => list.Add(band);
        public void AddRange(Band[] bands) => list.AddRange(bands);
        public void Remove(Band band) => list.Remove(band);
        public int Count => list.Count;
        public Band this[int index] => list[index];
        public Band this[string name] => list.Find(b => b.Name == name);
        internal T Find<T>() where T : Band => (T)list.Find(b => b is T);
        public IEnumerator<Band> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Rendered pages of a report: page images and every piece of text/barcode drawn on them.</summary>
    public class ReportPages : IDisposable
    {
        public List<Bitmap> Images { get; } = new List<Bitmap>();
        public List<PrintedItem> Items { get; } = new List<PrintedItem>();
        public void Dispose() { foreach (var b in Images) b.Dispose(); Images.Clear(); }
    }

    /// <summary>
    /// A report. Page size, margins and band heights are in report units (ReportUnit / Dpi).
    /// Print(printer) renders the pages and hands them to the printer stand-in; RenderPages() gives
    /// the same pages and drawn texts to a caller (tests).
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        ReportUnit reportUnit = ReportUnit.HundredthsOfAnInch;
        int pageWidth = -1, pageHeight = -1;

        /// <summary>Resolution of rendered pages, in pixels per inch.</summary>
        public static float RenderDpi { get; set; } = 200f;

        public BandCollection Bands { get; } = new BandCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string PrinterName { get; set; } = "";
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        /// <summary>
        /// ShowPrintMarginsWarning and ShowPrintStatusDialog are stored but Print never reads them.
        /// In XtraReports, printing can warn about margins outside the printable area and shows a
        /// status dialog while it prints.
        /// </summary>
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        /// <summary>The layout file last given to LoadLayout (the stand-in does not read it).</summary>
        public string LayoutFile { get; private set; }

        public ReportUnit ReportUnit
        {
            get => reportUnit;
            set { reportUnit = value; if (!DpiSet) Dpi = UnitDpi(value); }
        }

        static float UnitDpi(ReportUnit u) => u == ReportUnit.TenthsOfAMillimeter ? 254f : u == ReportUnit.Pixels ? 96f : 100f;

        public int PageWidth { get => pageWidth >= 0 ? pageWidth : (int)Math.Round(PaperSizeInches().Width * Dpi); set => pageWidth = value; }
        public int PageHeight { get => pageHeight >= 0 ? pageHeight : (int)Math.Round(PaperSizeInches().Height * Dpi); set => pageHeight = value; }

        SizeF PaperSizeInches()
        {
            switch (PaperKind)
            {
                case PaperKind.A4: return new SizeF(8.27f, 11.69f);
                case PaperKind.A5: return new SizeF(5.83f, 8.27f);
                case PaperKind.A3: return new SizeF(11.69f, 16.54f);
                case PaperKind.Legal: return new SizeF(8.5f, 14f);
                default: return new SizeF(8.5f, 11f);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Stand-in: .repx layouts are not read; the report keeps the layout its class builds.</summary>
        public void LoadLayout(string fileName) { LayoutFile = fileName; }

        public void Print() => Print(PrinterName);

        /// <summary>Prints to the printer stand-in (PNG pages and text lines under $NORVELIA_STUB_DIR/printer/).</summary>
        public void Print(string printerName)
        {
            if (string.IsNullOrEmpty(printerName)) printerName = string.IsNullOrEmpty(PrinterName) ? PrinterStandIn.DefaultPrinterName : PrinterName;
            using (var pages = RenderPages())
            {
                short copies = PrintingSystem.RaiseStartPrint(DocumentName);
                PrinterStandIn.Print(printerName, DocumentName, pages.Images, pages.Items, copies);
            }
        }

        internal string DocumentName => !string.IsNullOrEmpty(DisplayName) ? DisplayName : !string.IsNullOrEmpty(Name) ? Name : GetType().Name;

        /// <summary>Shows the rendered pages in a plain window (modeless, like the original preview).</summary>
        public void ShowPreview()
        {
            var form = new ReportPreviewForm(this);
            form.Show();
        }

        /// <summary>Opens the report designer stand-in (see DevExpress.XtraReports.UserDesigner).</summary>
        public void ShowDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels)
        {
            // The lookAndFeel argument is ignored here. In XtraReports the designer form takes its
            // skin from it.
            var form = new ReportDesignerStandInForm(this, hiddenPanels);
            form.Show();
        }

        public void ShowDesigner() => ShowDesigner(UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);

        /// <summary>Lays the report out and draws its pages (the same path Print uses).</summary>
        public ReportPages RenderPages() => new ReportRenderer(this).Render();

        internal float UnitsToInches(float v, XRControl c) => v / (c != null && c.DpiSet ? c.Dpi : Dpi);

        /// <summary>The rows the detail band repeats over; null means "no data source" (detail printed once).</summary>
        internal IList DataRows()
        {
            object ds = DataSource;
            if (ds == null) return null;
            if (ds is DataSet set)
            {
                DataTable t = !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember]
                              : set.Tables.Count > 0 ? set.Tables[0] : null;
                return t == null ? new object[0] : t.DefaultView;
            }
            if (ds is DataTable table) return table.DefaultView;
            if (ds is BindingSource bs) return bs.List;
            if (ds is IListSource ls) return ls.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable en && !(ds is string))
            {
                var l = new ArrayList();
                foreach (var o in en) l.Add(o);
                return l;
            }
            return new[] { ds };
        }
    }

    /// <summary>Lays bands out on pages (in inches) and draws them on bitmaps of XtraReport.RenderDpi (in pixels).</summary>
    internal class ReportRenderer
    {
        readonly XtraReport report;
        readonly ReportPages result = new ReportPages();
        Graphics g;
        int page;
        float pageW, pageH, left, top, bottomLimit, y;
        readonly float S = XtraReport.RenderDpi;   // pixels per inch

        RectangleF Px(RectangleF r) => new RectangleF(r.X * S, r.Y * S, r.Width * S, r.Height * S);

        /// <summary>The font at the page's resolution (libgdiplus draws point fonts at 96 dpi, so sizes go in pixels).</summary>
        Font PxFont(Font f) => new Font(f.FontFamily, f.SizeInPoints / 72f * S, f.Style, GraphicsUnit.Pixel);

        public ReportRenderer(XtraReport report) { this.report = report; }

        float In(float v, XRControl c) => report.UnitsToInches(v, c);

        public ReportPages Render()
        {
            pageW = In(report.PageWidth, report); pageH = In(report.PageHeight, report);
            if (report.Landscape && pageH > pageW) { var t = pageW; pageW = pageH; pageH = t; }
            var m = report.Margins ?? new Margins(0, 0, 0, 0);
            left = In(m.Left, report); top = In(m.Top, report);
            bottomLimit = pageH - In(m.Bottom, report);
            try
            {
                NewPage();
                bool noControls = true;
                foreach (var band in report.Bands) if (band.Controls.Count > 0) noControls = false;
                if (noControls && report.DataRows() is IList data && data.Count > 0) { DataLines(data); return result; }
                var header = report.Bands.Find<ReportHeaderBand>();
                if (header != null) Place(header, null);
                var detail = report.Bands.Find<DetailBand>();
                if (detail != null)
                {
                    IList rows = report.DataRows();
                    if (rows == null) Place(detail, null);
                    else foreach (object row in rows) Place(detail, row);
                }
            }
            finally { g?.Dispose(); g = null; }
            return result;
        }

        /// <summary>
        /// A report with no controls at all (e.g. one whose .repx layout the stand-in cannot read) prints
        /// its data plainly: one line per row, "FIELD=value" pairs, so what was sent is still visible.
        /// </summary>
        void DataLines(IList rows)
        {
            using (var font = new Font(FontFamily.GenericMonospace, 8f / 72f * S, GraphicsUnit.Pixel))
            {
                float lineH = font.GetHeight() / S + 0.02f;
                int n = 0;
                foreach (object row in rows)
                {
                    var parts = new List<string>();
                    if (row is DataRowView drv) foreach (DataColumn col in drv.Row.Table.Columns) parts.Add(col.ColumnName + "=" + Convert.ToString(drv[col.ColumnName]));
                    else if (row != null) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(row)) parts.Add(p.Name + "=" + Convert.ToString(p.GetValue(row)));
                    string line = string.Join("; ", parts);
                    if (y + lineH > bottomLimit + 0.001f && y > top + 0.001f) NewPage();
                    var rIn = new RectangleF(left, y, Math.Max(0.1f, pageW - 2 * left), lineH);
                    using (var sf = new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
                        g.DrawString(line, font, Brushes.Black, Px(rIn), sf);
                    result.Items.Add(new PrintedItem { Page = page, Name = "row" + (++n), Kind = "data", Text = line, Bounds = rIn });
                    y += lineH;
                }
            }
        }

        void NewPage()
        {
            g?.Dispose();
            float dpi = XtraReport.RenderDpi;
            var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(pageW * dpi)), Math.Max(1, (int)Math.Ceiling(pageH * dpi)));
            bmp.SetResolution(dpi, dpi);
            result.Images.Add(bmp);
            page = result.Images.Count;
            g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            var tm = report.Bands.Find<TopMarginBand>();
            if (tm != null) DrawBand(tm, null, left, 0);
            var bm = report.Bands.Find<BottomMarginBand>();
            if (bm != null) DrawBand(bm, null, left, bottomLimit);
            y = top;
        }

        float BandHeight(Band band)
        {
            float h = In(band.HeightF, band);
            foreach (var c in band.Controls)
                if (c.Visible) h = Math.Max(h, In(c.LocationFloat.Y + c.SizeF.Height, c));
            return h;
        }

        void Place(Band band, object row)
        {
            if (!band.Visible) return;
            float h = BandHeight(band);
            if (y + h > bottomLimit + 0.001f && y > top + 0.001f) NewPage();
            DrawBand(band, row, left, y);
            y += h;
        }

        void DrawBand(Band band, object row, float x0, float y0)
        {
            foreach (var c in band.Controls)
            {
                if (!c.Visible) continue;
                var r = new RectangleF(x0 + In(c.LocationFloat.X, c), y0 + In(c.LocationFloat.Y, c), In(c.SizeF.Width, c), In(c.SizeF.Height, c));
                if (r.Width <= 0 || r.Height <= 0) continue;
                // Only a band's direct controls are drawn here; the Controls of a control are
                // never visited. XtraReports also prints the controls nested in a container
                // control.
                DrawControl(c, r, Px(r), row);
            }
        }

        RectangleF Inner(XRControl c, RectangleF r)
        {
            var p = c.Padding;
            float d = p.Dpi > 0 ? p.Dpi : (c.DpiSet ? c.Dpi : report.Dpi);
            float k = S / d;   // r is in pixels
            return new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, Math.Max(0, r.Width - (p.Left + p.Right) * k), Math.Max(0, r.Height - (p.Top + p.Bottom) * k));
        }

        void Record(XRControl c, string kind, string text, RectangleF r)
        {
            result.Items.Add(new PrintedItem { Page = page, Name = c.Name ?? c.GetType().Name, Kind = kind, Text = text ?? "", Bounds = r });
        }

        /// <summary>Draws one control; rIn is its place in inches (recorded), r in pixels (drawn).</summary>
        void DrawControl(XRControl c, RectangleF rIn, RectangleF r, object row)
        {
            ApplyBindings(c, row, out string text);
            if (c.BackColor.A > 0 && !(c is XRLine)) using (var brush = new SolidBrush(c.BackColor)) g.FillRectangle(brush, r);
            Color fore = c.ForeColor.A > 0 ? c.ForeColor : Color.Black;
            using (Font font = PxFont(c.Font ?? report.Font ?? SystemFonts.DefaultFont))
            {
            switch (c)
            {
                case XRLabel l:
                    DrawText(l, text, Inner(l, r), font, fore);
                    Record(c, "text", text, rIn);
                    break;
                case XRBarCode bc:
                    BarCodePainter.Draw(g, bc.Symbology, text, Inner(bc, r), bc.ShowText, font, fore, bc.BarCodeOrientation);
                    Record(c, "barcode:" + BarCodePainter.Describe(bc.Symbology), text, rIn);
                    break;
                case XRLine line:
                    using (var pen = new Pen(fore, Math.Max(1, line.LineWidth) / 96f * S))
                    {
                        float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                        switch (line.LineDirection)
                        {
                            case LineDirection.Vertical: g.DrawLine(pen, cx, r.Top, cx, r.Bottom); break;
                            case LineDirection.Slant: g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top); break;
                            case LineDirection.BackSlant: g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom); break;
                            default: g.DrawLine(pen, r.Left, cy, r.Right, cy); break;
                        }
                    }
                    break;
                case XRPictureBox pb:
                    if (pb.Image != null)
                    {
                        if (pb.Sizing == ImageSizeMode.StretchImage) g.DrawImage(pb.Image, r);
                        else
                        {
                            float iw = pb.Image.Width / (pb.Image.HorizontalResolution > 0 ? pb.Image.HorizontalResolution : 96f) * S;
                            float ih = pb.Image.Height / (pb.Image.VerticalResolution > 0 ? pb.Image.VerticalResolution : 96f) * S;
                            // Squeeze is scaled here exactly like ZoomImage, so a small image is
                            // enlarged to fit. In XtraReports, Squeeze only shrinks an image that
                            // does not fit. Tile, CenterImage and AutoSize all fall to the
                            // centred, unscaled branch, so a tiled image is drawn once.
                            if (pb.Sizing == ImageSizeMode.ZoomImage || pb.Sizing == ImageSizeMode.Squeeze)
                            {
                                float s = Math.Min(r.Width / iw, r.Height / ih); iw *= s; ih *= s;
                            }
                            var st = g.Save(); g.SetClip(r);
                            g.DrawImage(pb.Image, new RectangleF(r.X + (pb.Sizing == ImageSizeMode.Normal ? 0 : (r.Width - iw) / 2), r.Y + (pb.Sizing == ImageSizeMode.Normal ? 0 : (r.Height - ih) / 2), iw, ih));
                            g.Restore(st);
                        }
                        Record(c, "picture", "", rIn);
                    }
                    break;
                case WinControlContainer wc:
                    if (wc.WinControl is DevExpress.XtraEditors.BarCodeControl bcc)
                    {
                        var p = bcc.Padding; float k = S / 96f;
                        var ir = new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, Math.Max(0, r.Width - p.Horizontal * k), Math.Max(0, r.Height - p.Vertical * k));
                        using (var bf = PxFont(bcc.Font))
                            BarCodePainter.Draw(g, bcc.Symbology, bcc.Text, ir, bcc.ShowText, bf, Color.Black, BarCodeOrientation.Normal);
                        Record(c, "barcode:" + BarCodePainter.Describe(bcc.Symbology), bcc.Text, rIn);
                    }
                    else if (wc.WinControl != null)
                    {
                        var ctl = wc.WinControl;
                        using (var bmp = new Bitmap(Math.Max(1, ctl.Width), Math.Max(1, ctl.Height)))
                        {
                            try { ctl.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height)); } catch (Exception) { }
                            g.DrawImage(bmp, r);
                        }
                        Record(c, "control", ctl.Text, rIn);
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(text)) { DrawText(c, text, Inner(c, r), font, fore); Record(c, "text", text, rIn); }
                    break;
            }
            }
        }

        void DrawText(XRControl c, string text, RectangleF r, Font font, Color fore)
        {
            if (string.IsNullOrEmpty(text)) return;
            var sf = new StringFormat();
            string s = c.TextAlignment.ToString();
            sf.Alignment = s.EndsWith("Center") ? StringAlignment.Center : s.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = s.StartsWith("Middle") ? StringAlignment.Center : s.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
            bool wrap = !(c is XRLabel l) || l.WordWrap;
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.None;
            float angle = c is XRLabel lab ? lab.Angle : 0;
            var st = g.Save();
            using (var brush = new SolidBrush(fore))
            using (sf)
            {
                if (Math.Abs(angle % 360) > 0.01)
                {
                    g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                    g.RotateTransform(-angle);
                    bool swap = Math.Abs(Math.Abs(angle % 180) - 90) < 1;
                    float w = swap ? r.Height : r.Width, h = swap ? r.Width : r.Height;
                    r = new RectangleF(-w / 2, -h / 2, w, h);
                }
                g.SetClip(new RectangleF(r.X - 2, r.Y - 2, r.Width + 4, r.Height + 4), CombineMode.Intersect);
                g.DrawString(text, font, brush, r, sf);
            }
            g.Restore(st);
        }

        /// <summary>Text shown by the control: its bound field's value for the row, else its Text. Other bound properties are set.</summary>
        void ApplyBindings(XRControl c, object row, out string text)
        {
            text = c.Text;
            foreach (var binding in c.DataBindings)
            {
                object v = FieldValue(binding.DataSource ?? row, row, binding.DataMember);
                if (string.Equals(binding.PropertyName, "Text", StringComparison.OrdinalIgnoreCase))
                {
                    if (v == null || v is DBNull) text = "";
                    else if (!string.IsNullOrEmpty(binding.FormatString)) text = binding.FormatString.Contains("{0") ? string.Format(binding.FormatString, v) : string.Format("{0:" + binding.FormatString + "}", v);
                    else text = Convert.ToString(v);
                }
                else
                {
                    var prop = TypeDescriptor.GetProperties(c)[binding.PropertyName];
                    if (prop != null && !prop.IsReadOnly && v != null && !(v is DBNull))
                    {
                        try { prop.SetValue(c, prop.PropertyType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, prop.PropertyType)); } catch (Exception) { }
                    }
                }
            }
        }

        object FieldValue(object source, object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            // a binding to the report's DataSource (or none) reads the current row
            object item = row;
            if (source != null && source != report.DataSource && source != row)
            {
                IList l = source is DataSet ds ? (ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null) : source is DataTable dt ? dt.DefaultView
                          : source is BindingSource bs ? bs.List : source as IList;
                item = l != null && l.Count > 0 ? l[0] : source;
            }
            if (item == null) return null;
            foreach (string name in new[] { member, member.Substring(member.LastIndexOf('.') + 1) })
            {
                if (item is DataRowView drv) { if (drv.Row.Table.Columns.Contains(name)) return drv[name]; continue; }
                if (item is DataRow dr) { if (dr.Table.Columns.Contains(name)) return dr[name]; continue; }
                var p = TypeDescriptor.GetProperties(item)[name];
                if (p != null) return p.GetValue(item);
            }
            return null;
        }
    }

    /// <summary>Plain preview window: the rendered pages one under another, with a button that prints them.</summary>
    internal class ReportPreviewForm : Form
    {
        readonly XtraReport report;
        readonly FlowLayoutPanel pagesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
        ReportPages pages;

        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            Text = "Önizleme - " + report.DocumentName;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new ToolStrip();
            bar.Items.Add("Yazdır", null, (s, e) => report.Print());
            bar.Items.Add("Kapat", null, (s, e) => Close());
            Controls.Add(pagesPanel);
            Controls.Add(bar);
            ShowPages();
        }

        internal void ShowPages()
        {
            pagesPanel.Controls.Clear();
            pages?.Dispose();
            pages = report.RenderPages();
            foreach (var img in pages.Images)
            {
                float scale = 96f / XtraReport.RenderDpi;
                pagesPanel.Controls.Add(new PictureBox
                {
                    Image = img, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Margin = new Padding(10),
                    Size = new Size((int)(img.Width * scale), (int)(img.Height * scale))
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) pages?.Dispose();
            base.Dispose(disposing);
        }
    }
}
