// Stand-in for DevExpress.XtraCharts (12.1): ChartControl is a WinForms Control that keeps its series,
// points, titles and legend and draws them plainly with System.Drawing in OnPaint (doughnut/pie as
// slices, bar and stacked bar as columns over the points' arguments, with a value axis).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Pie, Doughnut, Line }
    public enum SortingMode { None, Ascending, Descending }
    public enum SeriesPointKey { Argument, Value_1, Value_2, Value_3, Value_4 }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, params double[] values) { Argument = argument ?? ""; Values = values ?? new double[0]; }
        public string Argument { get; set; }
        public double[] Values { get; set; }
        internal double Value => Values.Length > 0 ? Values[0] : 0;
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        readonly List<SeriesPoint> list = new List<SeriesPoint>();
        internal Series Owner;
        public void Add(SeriesPoint point) { list.Add(point); Owner?.Changed(); }
        public void AddRange(SeriesPoint[] points) { list.AddRange(points); Owner?.Changed(); }
        public void Remove(SeriesPoint point) { list.Remove(point); Owner?.Changed(); }
        public void Clear() { list.Clear(); Owner?.Changed(); }
        public int Count => list.Count;
        public SeriesPoint this[int index] => list[index];
        public IEnumerator<SeriesPoint> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class AxisTitle
    {
        public string Text { get; set; } = "";
        public Color TextColor { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisLabel
    {
        public Color TextColor { get; set; }
    }

    public class Axis2D
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
    }

    public class SecondaryAxisY : Axis2D
    {
        public SecondaryAxisY(string name) { Name = name; }
    }

    public class SecondaryAxisYCollection : IEnumerable<SecondaryAxisY>
    {
        readonly List<SecondaryAxisY> list = new List<SecondaryAxisY>();
        public void Add(SecondaryAxisY axis) => list.Add(axis);
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public SecondaryAxisY this[int index] => list[index];
        public IEnumerator<SecondaryAxisY> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class SeriesViewBase
    {
        public Color Color { get; set; }
    }

    public class BarSeriesView : SeriesViewBase
    {
        /// <summary>
        /// AxisY is never read when drawing, so a series bound to a secondary axis is still scaled
        /// against the single value axis, unlike DevExpress, which plots it against that axis.
        /// </summary>
        public Axis2D AxisY { get; set; }
    }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class SideBySideStackedBarSeriesView : BarSeriesView { }
    public class LineSeriesView : SeriesViewBase
    {
        public Axis2D AxisY { get; set; }
    }
    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { }

    public class Series
    {
        internal ChartControl Chart;

        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
            Points = new SeriesPointCollection { Owner = this };
            // Every stacked view type, FullStackedBar included, gets a
            // SideBySideStackedBarSeriesView in this stub, whereas DevExpress creates the matching
            // view class, such as StackedBarSeriesView or FullStackedBarSeriesView.
            switch (viewType)
            {
                case ViewType.Pie: View = new PieSeriesView(); break;
                case ViewType.Doughnut: View = new DoughnutSeriesView(); break;
                case ViewType.Line: View = new LineSeriesView(); break;
                case ViewType.Bar: View = new SideBySideBarSeriesView(); break;
                default: View = new SideBySideStackedBarSeriesView(); break;
            }
        }

        public string Name { get; set; }
        internal ViewType ViewType { get; }
        internal bool IsPie => ViewType == ViewType.Pie || ViewType == ViewType.Doughnut;
        internal bool IsStacked => ViewType == ViewType.StackedBar || ViewType == ViewType.SideBySideStackedBar || ViewType == ViewType.FullStackedBar || ViewType == ViewType.SideBySideFullStackedBar;
        public SeriesPointCollection Points { get; }
        public SeriesViewBase View { get; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public bool Visible { get; set; } = true;

        internal void Changed() => Chart?.Invalidate();

        internal IEnumerable<SeriesPoint> SortedPoints()
        {
            if (SeriesPointsSorting == SortingMode.None) return Points;
            Func<SeriesPoint, object> key = p => SeriesPointsSortingKey == SeriesPointKey.Argument ? p.Argument
                : p.Values.Length > (int)SeriesPointsSortingKey - 1 ? p.Values[(int)SeriesPointsSortingKey - 1] : 0d;
            return SeriesPointsSorting == SortingMode.Ascending ? Points.OrderBy(key) : Points.OrderByDescending(key);
        }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        readonly List<Series> list = new List<Series>();
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public int Add(Series series) { series.Chart = chart; list.Add(series); chart.Invalidate(); return list.Count - 1; }
        public void AddRange(Series[] series) { foreach (var s in series) { s.Chart = chart; list.Add(s); } chart.Invalidate(); }
        public void Remove(Series series) { if (list.Remove(series)) series.Chart = null; chart.Invalidate(); }
        public void Clear() { foreach (var s in list) s.Chart = null; list.Clear(); chart.Invalidate(); }
        public int Count => list.Count;
        public Series this[int index] => list[index];
        public Series this[string name] => list.Find(s => s.Name == name);
        public IEnumerator<Series> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public bool WordWrap { get; set; }
    }

    public class ChartTitleCollection : IEnumerable<ChartTitle>
    {
        readonly List<ChartTitle> list = new List<ChartTitle>();
        readonly Control owner;
        internal ChartTitleCollection(Control owner) { this.owner = owner; }
        public int Add(ChartTitle title) { list.Add(title); owner.Invalidate(); return list.Count - 1; }
        public void AddRange(ChartTitle[] titles) { list.AddRange(titles); owner.Invalidate(); }
        public void Clear() { list.Clear(); owner.Invalidate(); }
        public int Count => list.Count;
        public ChartTitle this[int index] => list[index];
        public IEnumerator<ChartTitle> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    public class Diagram { }

    public class SimpleDiagram : Diagram
    {
        public int Dimension { get; set; } = 3;
    }

    public class XYDiagram2D : Diagram
    {
        public bool EnableAxisXZooming { get; set; }
    }

    public class XYDiagram : XYDiagram2D
    {
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
    }

    /// <summary>A chart: series of points drawn as doughnut/pie slices or bars.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42),
            Color.FromArgb(95, 117, 48), Color.FromArgb(182, 87, 8) };

        readonly SimpleDiagram simpleDiagram = new SimpleDiagram();
        readonly XYDiagram xyDiagram = new XYDiagram();
        Diagram diagram;

        public ChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
        }

        public SeriesCollection Series { get; }
        public ChartTitleCollection Titles { get; }
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// DataSource is only stored here: no series takes points from it, and RefreshData and
        /// ClearCache just repaint, whereas DevExpress builds series points from the bound data.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>Simple diagram for pie/doughnut series, XY diagram for bars, as the first series needs.</summary>
        public Diagram Diagram
        {
            // With no series this stub still returns the XY diagram, whereas DevExpress returns
            // null until a series is added.
            get
            {
                bool pie = Series.Count > 0 && Series[0].IsPie;
                if (diagram != null && (diagram is SimpleDiagram) == pie) return diagram;
                return pie ? simpleDiagram : xyDiagram;
            }
            set { diagram = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void ClearCache() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        Color SeriesColor(Series s, int i) => s.View.Color.A > 0 ? s.View.Color : Palette[i % Palette.Length];

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = new RectangleF(4, 4, Width - 8, Height - 8);
            using (var titleFont = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
                foreach (var t in Titles)
                {
                    var size = g.MeasureString(t.Text ?? "", titleFont, (int)area.Width);
                    g.DrawString(t.Text ?? "", titleFont, Brushes.Black, new RectangleF(area.X, area.Y, area.Width, size.Height),
                        new StringFormat { Alignment = StringAlignment.Center });
                    area.Y += size.Height + 2; area.Height -= size.Height + 2;
                }
            var visible = Series.Where(s => s.Visible).ToList();
            if (visible.Count == 0 || area.Width < 20 || area.Height < 20) return;

            // legend entries: slices for a pie, series otherwise
            var legend = new List<KeyValuePair<string, Color>>();
            // In pie mode only the first visible series is drawn here, while DevExpress lays out
            // one pie for each pie series.
            bool pie = visible[0].IsPie;
            if (pie) { int i = 0; foreach (var p in visible[0].SortedPoints()) legend.Add(new KeyValuePair<string, Color>(p.Argument, Palette[i++ % Palette.Length])); }
            else for (int i = 0; i < visible.Count; i++) if (visible[i].ShowInLegend) legend.Add(new KeyValuePair<string, Color>(visible[i].Name, SeriesColor(visible[i], i)));
            if (Legend.Visible && legend.Count > 0)
            {
                float lw = Math.Min(area.Width / 3, legend.Max(l => g.MeasureString(l.Key ?? "", Font).Width) + 22);
                float ly = area.Y;
                foreach (var l in legend)
                {
                    using (var brush = new SolidBrush(l.Value)) g.FillRectangle(brush, area.Right - lw, ly + 3, 10, 10);
                    g.DrawString(l.Key ?? "", Font, Brushes.Black, new RectangleF(area.Right - lw + 14, ly, lw - 14, Font.Height + 2), new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                    ly += Font.Height + 3;
                    if (ly > area.Bottom) break;
                }
                area.Width -= lw + 6;
            }
            // Line series fall through to DrawBars and are drawn as columns in this stub, unlike
            // DevExpress, which draws them as connected lines.
            if (pie) DrawPie(g, visible[0], area); else DrawBars(g, visible, area);
        }

        void DrawPie(Graphics g, Series s, RectangleF area)
        {
            var pts = s.SortedPoints().ToList();
            double total = pts.Sum(p => Math.Max(0, p.Value));
            float d = Math.Min(area.Width, area.Height) - 10;
            if (d <= 10) return;
            var r = new RectangleF(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            if (total <= 0) { g.DrawEllipse(Pens.Gray, r); return; }
            float start = -90;
            for (int i = 0; i < pts.Count; i++)
            {
                float sweep = (float)(Math.Max(0, pts[i].Value) / total * 360);
                using (var brush = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(brush, r.X, r.Y, r.Width, r.Height, start, sweep);
                if (s.LabelsVisibility != DefaultBoolean.False && sweep > 8)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    float rr = s.ViewType == ViewType.Doughnut ? d * 0.37f : d * 0.3f;
                    string label = (pts[i].Value / total).ToString("P0", CultureInfo.CurrentCulture);
                    var size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, Brushes.White, r.X + d / 2 + (float)Math.Cos(mid) * rr - size.Width / 2, r.Y + d / 2 + (float)Math.Sin(mid) * rr - size.Height / 2);
                }
                start += sweep;
            }
            if (s.ViewType == ViewType.Doughnut)
            {
                float h = d * 0.5f;
                using (var brush = new SolidBrush(BackColor)) g.FillEllipse(brush, r.X + (d - h) / 2, r.Y + (d - h) / 2, h, h);
            }
        }

        void DrawBars(Graphics g, List<Series> series, RectangleF area)
        {
            var args = new List<string>();
            foreach (var s in series) foreach (var p in s.SortedPoints()) if (!args.Contains(p.Argument)) args.Add(p.Argument);
            if (args.Count == 0) return;
            // FullStackedBar series are stacked by their raw values against one value axis here,
            // not scaled to 100% for each argument as DevExpress does.
            bool stacked = series.All(s => s.IsStacked);
            double max = 0;
            foreach (var argument in args)
            {
                // Negative values are clamped to zero in this stub, so no bar reaches below the
                // axis, whereas DevExpress draws negative bars downward from zero.
                var vals = series.SelectMany(s => s.Points.Where(p => p.Argument == argument).Select(p => Math.Max(0, p.Value)));
                max = Math.Max(max, stacked ? vals.Sum() : (vals.Any() ? vals.Max() : 0));
            }
            if (max <= 0) max = 1;
            double step = NiceStep(max / 5);
            max = Math.Ceiling(max / step) * step;
            float axisW = g.MeasureString(max.ToString("#,0.##", CultureInfo.CurrentCulture), Font).Width + 6;
            float labelH = Font.Height * 2 + 4;
            var plot = new RectangleF(area.X + axisW, area.Y + 4, area.Width - axisW - 4, area.Height - labelH - 4);
            if (plot.Width < 10 || plot.Height < 10) return;
            for (double v = 0; v <= max + step / 2; v += step)
            {
                float y = plot.Bottom - (float)(v / max) * plot.Height;
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                string t = v.ToString("#,0.##", CultureInfo.CurrentCulture);
                g.DrawString(t, Font, Brushes.Black, plot.Left - g.MeasureString(t, Font).Width - 2, y - Font.Height / 2f);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            float slot = plot.Width / args.Count;
            var labelFormat = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            for (int ai = 0; ai < args.Count; ai++)
            {
                float x0 = plot.Left + ai * slot;
                var present = series.Where(s => s.Points.Any(p => p.Argument == args[ai])).ToList();
                float bw = stacked ? slot * 0.6f : slot * 0.8f / Math.Max(1, present.Count);
                float baseY = plot.Bottom;
                for (int si = 0; si < present.Count; si++)
                {
                    var s = present[si];
                    double v = Math.Max(0, s.Points.First(p => p.Argument == args[ai]).Value);
                    float h = (float)(v / max) * plot.Height;
                    float bx = stacked ? x0 + slot * 0.2f : x0 + slot * 0.1f + si * bw;
                    float by = stacked ? baseY - h : plot.Bottom - h;
                    using (var brush = new SolidBrush(SeriesColor(s, series.IndexOf(s)))) g.FillRectangle(brush, bx, by, bw, h);
                    if (stacked) baseY -= h;
                }
                g.DrawString(args[ai], Font, Brushes.Black, new RectangleF(x0, plot.Bottom + 2, slot, labelH), labelFormat);
            }
        }

        static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }
    }
}
