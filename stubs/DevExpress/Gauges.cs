// Stand-in for DevExpress.XtraGauges (12.1): a GaugeControl (WinForms Control) holding circular
// gauges; each gauge has arc scales (min, max, value, tick counts) and needles, and is drawn plainly
// with System.Drawing in OnPaint: a 270° arc with major/minor ticks, labels and a needle at Value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Base
{
    /// <summary>A gauge that a GaugeControl hosts.</summary>
    public interface IGauge
    {
        string Name { get; set; }
        Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    /// <summary>
    /// Tickmark shape types, ShapeOffset and AllowTickOverlap are stored but never read in this
    /// stub, and every tick is drawn as a plain line, unlike DevExpress, which draws the chosen
    /// tickmark shape.
    /// </summary>
    public enum TickmarkShapeType
    {
        Default, Circular_Style1_1, Circular_Style1_2, Circular_Style11_1, Circular_Style11_2, Circular_Style16_1, Circular_Style16_2
    }

    public enum NeedleShapeType { Default, CircularFull_Style1, CircularFull_Style3, CircularFull_Style10 }

    public class MajorTickmark
    {
        public bool AllowTickOverlap { get; set; }
        public string FormatString { get; set; } = "{0:F0}";
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
    }

    public class MinorTickmark
    {
        public TickmarkShapeType ShapeType { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleComponent : Component, ISupportInitialize
    {
        float value;
        internal CircularGauge Gauge;

        public string Name { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public float Value { get => value; set { this.value = value; Gauge?.Changed(); } }
        public int MajorTickCount { get; set; } = 11;
        public int MinorTickCount { get; set; } = 4;
        public float StartAngle { get; set; } = -225;
        public float EndAngle { get; set; } = 45;
        public MajorTickmark MajorTickmark { get; } = new MajorTickmark();
        public MinorTickmark MinorTickmark { get; } = new MinorTickmark();
        public void BeginInit() { }
        public void EndInit() { Gauge?.Changed(); }
    }

    public class ArcScaleNeedleComponent : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        /// <summary>
        /// Needle ShapeType is never read here: every needle is drawn as the same orange-red line,
        /// unlike DevExpress, which draws the chosen needle shape.
        /// </summary>
        public NeedleShapeType ShapeType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleComponentCollection : IEnumerable<ArcScaleComponent>
    {
        readonly List<ArcScaleComponent> list = new List<ArcScaleComponent>();
        readonly CircularGauge gauge;
        internal ArcScaleComponentCollection(CircularGauge gauge) { this.gauge = gauge; }
        public void Add(ArcScaleComponent scale) { scale.Gauge = gauge; list.Add(scale); gauge.Changed(); }
        public void AddRange(ArcScaleComponent[] scales) { foreach (var s in scales) Add(s); }
        public int Count => list.Count;
        public ArcScaleComponent this[int index] => list[index];
        public IEnumerator<ArcScaleComponent> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ArcScaleNeedleComponentCollection : IEnumerable<ArcScaleNeedleComponent>
    {
        readonly List<ArcScaleNeedleComponent> list = new List<ArcScaleNeedleComponent>();
        public void Add(ArcScaleNeedleComponent needle) => list.Add(needle);
        public void AddRange(ArcScaleNeedleComponent[] needles) => list.AddRange(needles);
        public int Count => list.Count;
        public ArcScaleNeedleComponent this[int index] => list[index];
        public IEnumerator<ArcScaleNeedleComponent> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A round gauge: scales with needles. AddDefaultElements gives it one scale and one needle on it.</summary>
    public class CircularGauge : Component, IGauge, ISupportInitialize
    {
        internal Control Owner;

        public CircularGauge() { Scales = new ArcScaleComponentCollection(this); }

        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public ArcScaleComponentCollection Scales { get; }
        public ArcScaleNeedleComponentCollection Needles { get; } = new ArcScaleNeedleComponentCollection();

        public void AddDefaultElements()
        {
            var scale = new ArcScaleComponent { Name = "scale" + (Scales.Count + 1) };
            Scales.Add(scale);
            Needles.Add(new ArcScaleNeedleComponent { Name = "needle" + (Needles.Count + 1), ArcScale = scale });
        }

        public void BeginInit() { }
        public void EndInit() { Changed(); }
        internal void Changed() => Owner?.Invalidate();

        internal void Paint(Graphics g, Rectangle area, Font font)
        {
            float d = Math.Min(area.Width, area.Height) - 8;
            if (d < 20 || Scales.Count == 0) return;
            var c = new PointF(area.X + area.Width / 2f, area.Y + area.Height / 2f);
            float r = d / 2;
            using (var face = new SolidBrush(Color.FromArgb(245, 245, 245))) g.FillEllipse(face, c.X - r, c.Y - r, d, d);
            g.DrawEllipse(Pens.DimGray, c.X - r, c.Y - r, d, d);
            foreach (var s in Scales)
            {
                float span = s.EndAngle - s.StartAngle;
                float rr = r * 0.85f;
                using (var arc = new Pen(Color.SteelBlue, Math.Max(2, r / 25))) g.DrawArc(arc, c.X - rr, c.Y - rr, 2 * rr, 2 * rr, s.StartAngle, span);
                int majors = Math.Max(2, s.MajorTickCount);
                for (int i = 0; i < majors; i++)
                {
                    float angle = s.StartAngle + span * i / (majors - 1);
                    Tick(g, c, angle, rr, rr * 0.85f, Pens.Black);
                    float v = s.MinValue + (s.MaxValue - s.MinValue) * i / (majors - 1);
                    string label;
                    try { label = string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(s.MajorTickmark.FormatString) ? "{0}" : s.MajorTickmark.FormatString, v); }
                    catch (FormatException) { label = v.ToString(CultureInfo.CurrentCulture); }
                    var size = g.MeasureString(label, font);
                    double rad = angle * Math.PI / 180;
                    g.DrawString(label, font, Brushes.Black, c.X + (float)Math.Cos(rad) * rr * 0.68f - size.Width / 2, c.Y + (float)Math.Sin(rad) * rr * 0.68f - size.Height / 2);
                    if (i < majors - 1)
                        for (int m = 1; m <= s.MinorTickCount; m++)
                            Tick(g, c, angle + span / (majors - 1) * m / (s.MinorTickCount + 1), rr, rr * 0.93f, Pens.Gray);
                }
                // The stub prints each scale's Value below the centre, text that DevExpress shows
                // only when a label element is added to the gauge.
                string val = s.Value.ToString("#,0.##", CultureInfo.CurrentCulture);
                var vs = g.MeasureString(val, font);
                g.DrawString(val, font, Brushes.DarkBlue, c.X - vs.Width / 2, c.Y + r * 0.45f);
            }
            foreach (var n in Needles)
            {
                var s = n.ArcScale ?? Scales[0];
                float range = s.MaxValue - s.MinValue;
                float frac = range <= 0 ? 0 : Math.Max(0, Math.Min(1, (s.Value - s.MinValue) / range));
                double rad = (s.StartAngle + (s.EndAngle - s.StartAngle) * frac) * Math.PI / 180;
                using (var pen = new Pen(Color.OrangeRed, Math.Max(2, r / 20)) { EndCap = LineCap.Triangle })
                    g.DrawLine(pen, c.X, c.Y, c.X + (float)Math.Cos(rad) * r * 0.75f, c.Y + (float)Math.Sin(rad) * r * 0.75f);
                g.FillEllipse(Brushes.DimGray, c.X - r / 12, c.Y - r / 12, r / 6, r / 6);
            }
        }

        static void Tick(Graphics g, PointF c, float angle, float r1, float r2, Pen pen)
        {
            double rad = angle * Math.PI / 180;
            g.DrawLine(pen, c.X + (float)Math.Cos(rad) * r1, c.Y + (float)Math.Sin(rad) * r1, c.X + (float)Math.Cos(rad) * r2, c.Y + (float)Math.Sin(rad) * r2);
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeCollection : IEnumerable<IGauge>
    {
        readonly List<IGauge> list = new List<IGauge>();
        readonly GaugeControl owner;
        internal GaugeCollection(GaugeControl owner) { this.owner = owner; }
        public void Add(IGauge gauge) { if (gauge is CircularGauge cg) cg.Owner = owner; list.Add(gauge); owner.Invalidate(); }
        public void AddRange(IGauge[] gauges) { foreach (var g in gauges) Add(g); }
        public int Count => list.Count;
        public IGauge this[int index] => list[index];
        public IEnumerator<IGauge> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Hosts gauges; a gauge with empty Bounds fills its share of the control.</summary>
    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Gauges = new GaugeCollection(this);
        }

        public GaugeCollection Gauges { get; }

        public CircularGauge AddCircularGauge()
        {
            var g = new CircularGauge { Name = "circularGauge" + (Gauges.Count + 1) };
            g.AddDefaultElements();
            Gauges.Add(g);
            return g;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int n = Math.Max(1, Gauges.Count), i = 0;
            foreach (var gauge in Gauges)
            {
                var area = gauge.Bounds.Width > 0 && gauge.Bounds.Height > 0 ? gauge.Bounds
                           : new Rectangle(Width * i / n, 0, Width / n, Height);
                (gauge as CircularGauge)?.Paint(e.Graphics, area, Font);
                i++;
            }
        }
    }
}
