// Stand-in for MS Chart (System.Windows.Forms.DataVisualization, not implemented under Mono): only the members this program calls.
// A plain WinForms control that keeps the areas, legends, series and titles the code sets and draws each series plainly:
// bars by default, slices for Pie, stacked bands for Pyramid; the 3D and anti-aliasing settings are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Keeps the chart elements set on it and paints each enabled series itself. Unlike MS Chart,
    /// whose enums have far more members, these enums carry only a few. Chart areas, legends, the
    /// palette, custom properties and smart-label settings are stored here but do not change the
    /// drawing.
    /// </summary>
    public enum SeriesChartType { Column, Pie, Pyramid }
    public enum ChartColorPalette { None }
    public enum ChartDashStyle { NotSet, Dot }
    public enum LightStyle { None, Realistic }
    public enum AntiAliasingStyles { None, All }
    public enum TextAntiAliasingQuality { Normal, High }
    public enum AreaAlignmentOrientations { None, All }
    public enum LegendTableStyle { Auto, Wide }
    public enum LabelOutsidePlotAreaStyle { Partial, Yes }

    /// <summary>A collection of named chart elements, found by index or by name.</summary>
    public class NamedCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> nameOf;
        internal Action Changed;
        internal NamedCollection(Func<T, string> nameOf) { this.nameOf = nameOf; }

        public T this[string name]
        {
            get
            {
                var item = this.FirstOrDefault(i => nameOf(i) == name);
                if (item == null) throw new ArgumentException("No chart element named '" + name + "'.", "name");
                return item;
            }
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea> { internal ChartAreaCollection() : base(a => a.Name) { } }
    public class LegendCollection : NamedCollection<Legend> { internal LegendCollection() : base(l => l.Name) { } }
    public class SeriesCollection : NamedCollection<Series> { internal SeriesCollection() : base(s => s.Name) { } }

    public class TitleCollection : NamedCollection<Title>
    {
        internal TitleCollection() : base(t => t.Name) { }

        /// <summary>Adds a title showing the given text.</summary>
        public Title Add(string text)
        {
            var title = new Title { Name = text, Text = text };
            Add(title);
            return title;
        }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public bool IsRightAngleAxes { get; set; } = true;
        public int Inclination { get; set; }
        public int Rotation { get; set; }
        public int Perspective { get; set; }
        public int WallWidth { get; set; }
        public LightStyle LightStyle { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        public ChartDashStyle LineDashStyle { get; set; }
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Legend
    {
        public string Name { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public LegendTableStyle TableStyle { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
    }

    public class DataPoint
    {
        /// <summary>
        /// Here XValue keeps the bound object itself, and AxisLabel is its read-only text. In MS
        /// Chart, XValue is a double, a point holds a YValues array, and AxisLabel is a settable
        /// string.
        /// </summary>
        public DataPoint(object xValue, double yValue) { XValue = xValue; YValue = yValue; }
        /// <summary>The X value as bound (a label for text values).</summary>
        public object XValue { get; }
        public double YValue { get; }
        public string AxisLabel { get { return Convert.ToString(XValue, CultureInfo.CurrentCulture); } }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;

        /// <summary>Replaces the points by pairs of X values and (first) Y values, matched by position.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            var xs = xValue.Cast<object>().ToList();
            // Only the first Y sequence is used, so each point gets one Y value. MS Chart's
            // DataBindXY gives each point a Y value from every sequence passed.
            var ys = yValues.Length > 0 ? yValues[0].Cast<object>().Select(y => Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToList() : new List<double>();
            if (xs.Count != ys.Count) throw new ArgumentException("The X and Y values differ in number.");
            Items.Clear();
            for (int i = 0; i < xs.Count; i++) Items.Add(new DataPoint(xs[i], ys[i]));
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(); }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public bool Enabled { get; set; } = true;
        public bool IsValueShownAsLabel { get; set; }
        public string LabelFormat { get; set; }
        /// <summary>
        /// Kept as text only. MS Chart reads it as comma-separated name=value pairs that change how
        /// the series is drawn.
        /// </summary>
        public string CustomProperties { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; }
    }

    /// <summary>The chart control: keeps the elements and paints the enabled series.</summary>
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// These fixed colours are cycled by series or point index. Palette is never read here,
        /// while MS Chart takes series colours from its Palette setting.
        /// </summary>
        private static readonly Color[] Colors =
            { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.IndianRed, Color.SlateGray };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Action changed = () => { if (IsHandleCreated) Invalidate(); };
            ChartAreas.Changed = changed;
            Legends.Changed = changed;
            Titles.Changed = changed;
            Series.Changed = () => { foreach (var s in Series) s.Points.Changed = changed; changed(); };
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartColorPalette Palette { get; set; }
        public AntiAliasingStyles AntiAliasing { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = ClientRectangle;
            area.Inflate(-6, -6);
            using (var brush = new SolidBrush(ForeColor))
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                foreach (var title in Titles)
                {
                    var size = g.MeasureString(title.Text ?? "", bold);
                    g.DrawString(title.Text ?? "", bold, brush, area.Left + (area.Width - size.Width) / 2, area.Top);
                    area.Y += (int)size.Height + 2;
                    area.Height -= (int)size.Height + 2;
                }
                var shown = Series.Where(s => s.Enabled).ToList();
                for (int i = 0; i < shown.Count && area.Height > 10 && area.Width > 10; i++)
                {
                    // Each enabled series gets an equal horizontal strip, with its own legend at
                    // the strip's right, whatever ChartArea or Legend it names. MS Chart draws
                    // each series in its named chart area and lists it in its named legend.
                    var part = new Rectangle(area.Left, area.Top + i * area.Height / shown.Count, area.Width, area.Height / shown.Count);
                    DrawSeries(g, shown[i], part, i, brush);
                }
            }
        }

        private string Label(Series series, DataPoint point)
        {
            return point.YValue.ToString(string.IsNullOrEmpty(series.LabelFormat) ? "G" : series.LabelFormat, CultureInfo.CurrentCulture);
        }

        private Color ColorOf(Series series, int seriesIndex, int pointIndex, bool perPoint)
        {
            if (!perPoint && !series.Color.IsEmpty) return series.Color;
            return Colors[(perPoint ? pointIndex : seriesIndex) % Colors.Length];
        }

        private void DrawSeries(Graphics g, Series series, Rectangle r, int seriesIndex, Brush text)
        {
            var points = series.Points.ToList();
            if (points.Count == 0) return;
            // Legend on the right: one entry per point for Pie and Pyramid, one for the series otherwise.
            bool perPoint = series.ChartType == SeriesChartType.Pie || series.ChartType == SeriesChartType.Pyramid;
            var entries = perPoint ? points.Select((p, i) => new KeyValuePair<string, Color>(p.AxisLabel, ColorOf(series, seriesIndex, i, true))).ToList()
                                   : new List<KeyValuePair<string, Color>> { new KeyValuePair<string, Color>(series.LegendText ?? series.Name, ColorOf(series, seriesIndex, 0, false)) };
            int legendWidth = Math.Min(r.Width / 3, 160);
            var legend = new Rectangle(r.Right - legendWidth, r.Top, legendWidth, r.Height);
            int lineHeight = Font.Height + 2;
            for (int i = 0; i < entries.Count; i++)
            {
                using (var b = new SolidBrush(entries[i].Value))
                    g.FillRectangle(b, legend.Left, legend.Top + i * lineHeight + 2, 10, 10);
                g.DrawString(entries[i].Key, Font, text, new RectangleF(legend.Left + 14, legend.Top + i * lineHeight, legend.Width - 14, lineHeight));
            }
            var plot = new Rectangle(r.Left, r.Top, r.Width - legendWidth - 6, r.Height);
            if (plot.Width < 10) return;
            double total = points.Sum(p => Math.Max(p.YValue, 0));
            double max = Math.Max(points.Max(p => p.YValue), 0);
            switch (series.ChartType)
            {
                case SeriesChartType.Pie:
                {
                    int d = Math.Min(plot.Width, plot.Height) - 4;
                    var circle = new Rectangle(plot.Left + (plot.Width - d) / 2, plot.Top + 2, d, d);
                    float start = -90;
                    for (int i = 0; i < points.Count; i++)
                    {
                        float sweep = total > 0 ? (float)(360 * Math.Max(points[i].YValue, 0) / total) : 0;
                        using (var b = new SolidBrush(ColorOf(series, seriesIndex, i, true)))
                            g.FillPie(b, circle, start, sweep);
                        if (series.IsValueShownAsLabel && sweep > 0)
                        {
                            double mid = (start + sweep / 2) * Math.PI / 180;
                            float x = (float)(circle.Left + d / 2.0 + Math.Cos(mid) * d / 3.0), y = (float)(circle.Top + d / 2.0 + Math.Sin(mid) * d / 3.0);
                            var s = Label(series, points[i]);
                            var size = g.MeasureString(s, Font);
                            g.DrawString(s, Font, text, x - size.Width / 2, y - size.Height / 2);
                        }
                        start += sweep;
                    }
                    break;
                }
                case SeriesChartType.Pyramid:
                {
                    // Bands from top to bottom, each as high as its share of the total.
                    float y = plot.Top;
                    for (int i = 0; i < points.Count; i++)
                    {
                        float h = total > 0 ? (float)(plot.Height * Math.Max(points[i].YValue, 0) / total) : plot.Height / (float)points.Count;
                        float wTop = plot.Width * (y - plot.Top) / plot.Height, wBottom = plot.Width * (y + h - plot.Top) / plot.Height;
                        float cx = plot.Left + plot.Width / 2f;
                        var band = new[] { new PointF(cx - wTop / 2, y), new PointF(cx + wTop / 2, y), new PointF(cx + wBottom / 2, y + h), new PointF(cx - wBottom / 2, y + h) };
                        using (var b = new SolidBrush(ColorOf(series, seriesIndex, i, true)))
                            g.FillPolygon(b, band);
                        if (series.IsValueShownAsLabel)
                            g.DrawString(Label(series, points[i]), Font, text, cx + wBottom / 2 + 2, y + h / 2 - Font.Height / 2f);
                        y += h;
                    }
                    break;
                }
                default:
                {
                    // Columns over their X labels.
                    int labelHeight = Font.Height + 2;
                    var bars = new Rectangle(plot.Left, plot.Top + labelHeight, plot.Width, plot.Height - 2 * labelHeight);
                    float slot = bars.Width / (float)points.Count;
                    using (var b = new SolidBrush(ColorOf(series, seriesIndex, 0, false)))
                    {
                        for (int i = 0; i < points.Count; i++)
                        {
                            float h = max > 0 ? (float)(bars.Height * Math.Max(points[i].YValue, 0) / max) : 0;
                            var bar = new RectangleF(bars.Left + i * slot + slot * 0.15f, bars.Bottom - h, slot * 0.7f, h);
                            g.FillRectangle(b, bar);
                            g.DrawString(points[i].AxisLabel, Font, text, new RectangleF(bars.Left + i * slot, bars.Bottom + 2, slot, labelHeight));
                            if (series.IsValueShownAsLabel)
                                g.DrawString(Label(series, points[i]), Font, text, new RectangleF(bars.Left + i * slot, bar.Top - labelHeight, slot, labelHeight));
                        }
                    }
                    g.DrawLine(Pens.Gray, bars.Left, bars.Bottom, bars.Right, bars.Bottom);
                    break;
                }
            }
        }
    }
}
