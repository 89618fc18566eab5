// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws
// NotImplementedException in the calls NORVAZA makes and no charting package is served. It keeps the
// types and members NORVAZA uses and draws each series' points plainly: columns (stacked or side by
// side), lines, the legend texts and the axis values, so that a look at the screen shows the data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum Docking { Top, Right, Bottom, Left }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum AxisType { Primary, Secondary }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    public class NamedCollection<T> : Collection<T>
    {
        /// <summary>
        /// Looking up an unknown name throws InvalidOperationException from First in this stub; the
        /// library throws ArgumentException instead.
        /// </summary>
        public T this[string name] => this.First(i => (string)i.GetType().GetProperty("Name").GetValue(i) == name);
    }

    public class ChartAreaCollection : NamedCollection<ChartArea> { }
    public class LegendCollection : NamedCollection<Legend> { }
    public class SeriesCollection : NamedCollection<Series>
    {
        internal Chart owner;
        protected override void InsertItem(int index, Series item) { item.chart = owner; base.InsertItem(index, item); owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner?.Invalidate(); }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Gainsboro;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public bool Enabled { get; set; } = true;
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; }
    }

    public class CustomLabelsCollection : Collection<CustomLabel> { }

    public class Axis
    {
        public string Title { get; set; } = "";
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; }
        public bool IsReversed { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double Interval { get; set; }
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public Grid MajorGrid { get; } = new Grid();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
        public LightStyle LightStyle { get; set; }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        /// <summary>
        /// This does nothing in this stub, while the library recomputes the axis scales. Here the
        /// scale is worked out anew in each OnPaint.
        /// </summary>
        public void RecalculateAxesScale() { }
    }

    public class Legend
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; } = Color.White;
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series owner;

        public int AddXY(object x, params object[] y)
        {
            var p = new DataPoint { YValues = y.Select(Convert.ToDouble).ToArray() };
            if (x is string s) { p.AxisLabel = s; p.XValue = Count + 1; }
            else if (x is DateTime d) { p.AxisLabel = d.ToString("MM/dd"); p.XValue = d.ToOADate(); }
            else p.XValue = Convert.ToDouble(x);
            Add(p);
            return Count - 1;
        }

        public int AddY(params object[] y) => AddXY(Count + 1, y);

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); owner?.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner?.Changed(); }
    }

    public class Series
    {
        internal Chart chart;
        private readonly Dictionary<string, string> custom = new Dictionary<string, string>();

        public Series() { Points = new DataPointCollection { owner = this }; }
        public Series(string name) : this() { Name = name; }
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public Color LabelForeColor { get; set; } = Color.Black;
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsXValueIndexed { get; set; }
        public AxisType YAxisType { get; set; }
        public AxisType XAxisType { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public string CustomProperties { get; set; } = "";
        public DataPointCollection Points { get; }
        /// <summary>
        /// Values set here go into a private dictionary that the CustomProperties string never
        /// reflects. In the library, both read and write the same set of properties.
        /// </summary>
        public void SetCustomProperty(string name, string value) { custom[name] = value; }
        public string GetCustomProperty(string name) => custom.TryGetValue(name, out var v) ? v : null;
        internal void Changed() { chart?.Invalidate(); }
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// A series without a colour takes one of these by its index in Series, whatever Palette
        /// holds; the library takes colours from the chosen Palette.
        /// </summary>
        private static readonly Color[] Pastel = { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan, Color.DarkSeaGreen, Color.CornflowerBlue, Color.Plum, Color.CadetBlue, Color.PaleTurquoise, Color.LightSlateGray, Color.Gold, Color.Orange, Color.Peru };

        public Chart()
        {
            Series = new SeriesCollection { owner = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; }
        public ChartColorPalette Palette { get; set; }
        public Color BorderlineColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        private Color ColorOf(Series s, int i) => s.Color.IsEmpty ? Pastel[i % Pastel.Length] : s.Color;

        /// <summary>
        /// Bar and StackedBar are drawn here as upright columns side by side, like Column. The
        /// library draws bars horizontally and stacks StackedBar.
        /// </summary>
        private static bool IsColumn(Series s) => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.StackedColumn || s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.StackedBar;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (!BorderlineColor.IsEmpty) using (var pen = new Pen(BorderlineColor)) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            // Only the first chart area is drawn, and every series lands in it whatever its
            // ChartArea says. AxisY2, YAxisType, Area3DStyle and the axes' Minimum, Maximum and
            // Interval are ignored, unlike in the library.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            var series = Series.Where(s => s.Points.Count > 0).ToList();
            Font font = Font;
            float top = 4;

            // Legend: one colour box and text a series, in a row along the top.
            if (Legends.Count > 0 && Legends[0].Enabled)
            {
                float x = 6;
                // The legend is always one row along the top, whatever Docking holds; in the
                // library it follows Docking, which defaults to the right side.
                for (int i = 0; i < Series.Count; i++)
                {
                    Series s = Series[i];
                    if (!s.IsVisibleInLegend) continue;
                    string text = s.LegendText != "" ? s.LegendText : s.Name;
                    SizeF sz = g.MeasureString(text, font);
                    if (x + sz.Width + 20 > Width) { x = 6; top += sz.Height + 2; }
                    using (var b = new SolidBrush(ColorOf(s, i))) g.FillRectangle(b, x, top + 2, 12, sz.Height - 4);
                    g.DrawString(text, font, Brushes.Black, x + 14, top);
                    x += sz.Width + 24;
                }
                top += font.Height + 4;
            }

            // Categories: the points' positions, in the order the points were added (reversed axis: the other way).
            var cats = new List<string>();
            var catIndex = new Dictionary<string, int>();
            foreach (var s in series)
                foreach (var p in s.Points)
                {
                    string key = s.IsXValueIndexed || p.AxisLabel != "" ? p.AxisLabel : p.XValue.ToString();
                    if (!catIndex.ContainsKey(key)) { catIndex[key] = cats.Count; cats.Add(key); }
                }
            if (!series.Any(s => s.IsXValueIndexed || s.Points.Any(p => p.AxisLabel != "")))
            {
                cats = cats.OrderBy(double.Parse).ToList();
                for (int i = 0; i < cats.Count; i++) catIndex[cats[i]] = i;
            }
            if (area.AxisX.IsReversed)
            {
                cats.Reverse();
                for (int i = 0; i < cats.Count; i++) catIndex[cats[i]] = i;
            }
            if (cats.Count == 0) return;

            // Value range: the stacked totals for stacked columns, the largest point otherwise.
            double max = 0;
            var stackTotals = new double[cats.Count];
            foreach (var s in series)
                foreach (var p in s.Points)
                {
                    string key = s.IsXValueIndexed || p.AxisLabel != "" ? p.AxisLabel : p.XValue.ToString();
                    double v = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    if (s.ChartType == SeriesChartType.StackedColumn) { stackTotals[catIndex[key]] += v; max = Math.Max(max, stackTotals[catIndex[key]]); }
                    else max = Math.Max(max, v);
                }
            // The value axis here always runs from zero to the largest value or stacked total and
            // is labelled only at both ends. The library picks a scale with gridlines and interval
            // labels.
            if (max <= 0) max = 1;

            string maxText = max.ToString("0.#");
            float left = g.MeasureString(maxText, font).Width + 8, bottom = Height - font.Height - 6, right = Width - 8;
            if (bottom - top < 10 || right - left < 10) return;
            g.DrawLine(Pens.Gray, left, top, left, bottom);
            g.DrawLine(Pens.Gray, left, bottom, right, bottom);
            g.DrawString(maxText, font, Brushes.Black, 2, top - font.Height / 2);
            g.DrawString("0", font, Brushes.Black, left - g.MeasureString("0", font).Width - 2, bottom - font.Height / 2);

            float slot = (right - left) / cats.Count;
            var columns = series.Where(s => IsColumn(s) && s.ChartType != SeriesChartType.StackedColumn).ToList();
            int groups = columns.Count + (series.Any(s => s.ChartType == SeriesChartType.StackedColumn) ? 1 : 0);
            var stacked = new double[cats.Count];
            int colNo = 0;
            for (int si = 0; si < series.Count; si++)
            {
                Series s = series[si];
                int index = Series.IndexOf(s);
                Color c = ColorOf(s, index);
                if (c.A == 0) continue;
                var pts = new List<PointF>();
                int group = s.ChartType == SeriesChartType.StackedColumn ? columns.Count : colNo;
                foreach (var p in s.Points)
                {
                    string key = s.IsXValueIndexed || p.AxisLabel != "" ? p.AxisLabel : p.XValue.ToString();
                    int ci = catIndex[key];
                    double v = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    float h = (float)(v / max * (bottom - top));
                    // Every type that is not a column, including Area and Pie, becomes a polyline
                    // through the slot centres, and markers and IsValueShownAsLabel are not drawn.
                    // The library renders each chart type in its own way.
                    if (IsColumn(s))
                    {
                        float w = slot * 0.8f / Math.Max(groups, 1);
                        float x = left + ci * slot + slot * 0.1f + group * w;
                        float baseY = bottom;
                        if (s.ChartType == SeriesChartType.StackedColumn) { baseY = bottom - (float)(stacked[ci] / max * (bottom - top)); stacked[ci] += v; }
                        using (var b = new SolidBrush(c)) g.FillRectangle(b, x, baseY - h, Math.Max(w, 1), h);
                        if (!s.BorderColor.IsEmpty && w > 3) using (var pen = new Pen(s.BorderColor)) g.DrawRectangle(pen, x, baseY - h, w, h);
                    }
                    else pts.Add(new PointF(left + ci * slot + slot / 2, bottom - h));
                }
                if (IsColumn(s) && s.ChartType != SeriesChartType.StackedColumn) colNo++;
                if (pts.Count > 1) using (var pen = new Pen(c, Math.Max(s.BorderWidth, 2))) g.DrawLines(pen, pts.ToArray());
                else if (pts.Count == 1) using (var b = new SolidBrush(c)) g.FillEllipse(b, pts[0].X - 3, pts[0].Y - 3, 6, 6);
            }

            // Category labels along the bottom, as many as fit.
            float labelWidth = cats.Max(k => g.MeasureString(k, font).Width) + 4;
            int step = Math.Max(1, (int)Math.Ceiling(labelWidth / slot));
            for (int i = 0; i < cats.Count; i += step)
            {
                string text = cats[i];
                CustomLabel cl = double.TryParse(text, out double xv) ? area.AxisX.CustomLabels.FirstOrDefault(l => l.FromPosition <= xv && xv <= l.ToPosition) : null;
                g.DrawString(cl != null ? cl.Text : text, font, Brushes.Black, left + i * slot + slot / 2 - labelWidth / 2 + 2, bottom + 2);
            }
        }
    }
}
