// A stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), which
// Mono does not implement (its members throw). Written from the program's calls alone, with only the
// types and members the backtest chart uses, and compiled into the program on non-Windows builds (see
// src/Cyvanor.csproj). It keeps chart areas, series, titles and callouts and paints them plainly:
// candles, columns, axis values, titles, callout boxes and cursor lines.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Candlestick }
    // In the order of System.Drawing.Drawing2D.DashStyle, so one casts to the other.
    public enum ChartDashStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum TextStyle { Default }
    public enum LabelCalloutStyle { Box }
    public enum CalloutStyle { Borderline }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A list of chart parts; any change repaints the chart, and an added chart area learns its chart.
    /// Add(string) makes a part from a name (chart areas) or a text (titles).
    /// </summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Chart chart;
        internal Func<string, T> make;

        public T Add(string name)
        {
            T t = make(name);
            Add(t);
            return t;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is ChartArea)
                (item as ChartArea).chart = chart;
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartNamedCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get { return this.First(x => x.Name == name); }
        }
    }

    public class HitTestResult
    {
        public int PointIndex { get; set; }
    }

    /// <summary>
    /// The chart control: chart areas laid out in percent of the control, each showing the series
    /// that name it, titles docked to an area, and callouts anchored to data points.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public readonly ChartNamedCollection<ChartArea> ChartAreas;
        public readonly ChartNamedCollection<Series> Series;
        public readonly ChartElementCollection<Title> Titles;
        public readonly ChartElementCollection<CalloutAnnotation> Annotations;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartNamedCollection<ChartArea> { chart = this, make = n => new ChartArea { Name = n } };
            Series = new ChartNamedCollection<Series> { chart = this, make = n => new Series(n) };
            Titles = new ChartElementCollection<Title> { chart = this, make = t => new Title { Text = t } };
            Annotations = new ChartElementCollection<CalloutAnnotation> { chart = this };
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// The index of the point nearest to x in the first series of the chart area whose plot lies
        /// under (x, y); -1 when (x, y) is on no plot or its area has no points.
        /// </summary>
        public HitTestResult HitTest(int x, int y, bool ignoreTransparent)
        {
            ChartArea a = ChartAreas.FirstOrDefault(c => c.Visible && c.PlotRect().Contains(x, y));
            Series s = a == null ? null : Series.FirstOrDefault(z => z.ChartArea == a.Name);
            double v = a == null ? 0 : a.AxisX.PixelPositionToValue(x);
            // OrderBy keeps order on ties, so of points on one date the first added (the candle) wins.
            return new HitTestResult { PointIndex = Enumerable.Range(0, s == null ? 0 : s.Points.Count)
                .OrderBy(i => Math.Abs(s.Points[i].XValue - v)).DefaultIfEmpty(-1).First() };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (ChartArea a in ChartAreas.Where(c => c.Visible))
            {
                RectangleF r = a.PlotRect();
                using (Brush b = new SolidBrush(a.BackColor))
                    g.FillRectangle(b, r);
                a.AxisY.Paint(g, r);
                a.AxisX.Paint(g, r);
                g.SetClip(r);
                foreach (Series s in Series.Where(z => z.ChartArea == a.Name))
                    PaintSeries(g, a, s, r);
                a.CursorX.Paint(g, r);
                a.CursorY.Paint(g, r);
                g.ResetClip();
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
            }
            // Titles go at the top left of the area they are docked to (the program docks both so).
            foreach (Title t in Titles)
            {
                ChartArea a = ChartAreas.FirstOrDefault(c => c.Name == t.DockedToChartArea);
                RectangleF r = a == null ? ClientRectangle : a.PlotRect();
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text, t.Font ?? Font, b, r.X + 2, r.Y + 2);
            }
            foreach (CalloutAnnotation c in Annotations)
                c.Paint(g, Font, ClientRectangle);
        }

        /// <summary>
        /// Candles: the high-low line and the open-close body in PriceUpColor (close at or above open)
        /// or PriceDownColor. Columns: from zero to the value in the point's colour (else the series').
        /// </summary>
        void PaintSeries(Graphics g, ChartArea a, Series s, RectangleF r)
        {
            double lo, hi;
            a.AxisX.Range(out lo, out hi);
            float w = Math.Max(1f, (float)(0.7 * r.Width / (hi - lo)));
            Func<double, float> px = a.AxisX.ToPixel(), py = a.AxisY.ToPixel();
            foreach (DataPoint p in s.Points)
            {
                float x = px(p.XValue);
                double[] y = p.YValues;
                if (s.ChartType == SeriesChartType.Candlestick)
                {
                    float top = py(Math.Max(y[2], y[3]));
                    float bottom = py(Math.Min(y[2], y[3]));
                    using (Pen pen = new Pen(Color.FromName(s[y[3] >= y[2] ? "PriceUpColor" : "PriceDownColor"] ?? "Black")))
                    using (Brush b = new SolidBrush(pen.Color))
                    {
                        g.DrawLine(pen, x, py(y[0]), x, py(y[1]));
                        g.FillRectangle(b, x - w / 2, top, w, Math.Max(1f, bottom - top));
                    }
                }
                else
                {
                    float zero = py(0);
                    float v = py(y[0]);
                    using (Brush b = new SolidBrush(p.Color.IsEmpty ? s.Color : p.Color))
                        g.FillRectangle(b, x - w / 2, Math.Min(v, zero), w, Math.Max(1f, Math.Abs(zero - v)));
                }
            }
        }
    }

    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class ChartArea : ChartNamedElement
    {
        internal Chart chart;

        public readonly Axis AxisX, AxisX2, AxisY, AxisY2;
        public readonly Cursor CursorX, CursorY;

        public ChartArea()
        {
            AxisX = new Axis { area = this };
            AxisX2 = new Axis { area = this };
            AxisY = new Axis { area = this, vertical = true };
            AxisY2 = new Axis { area = this, vertical = true };
            CursorX = new Cursor { area = this };
            CursorY = new Cursor { area = this, level = true };
        }

        public ElementPosition Position { get; } = new ElementPosition();
        public string AlignWithChartArea { get; set; }
        public Color BackColor { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>The plot in pixels: Position (percent of the chart) less room for the axis labels.</summary>
        internal RectangleF PlotRect()
        {
            Size s = chart.ClientSize;
            float left = Position.X * s.Width / 100, top = Position.Y * s.Height / 100;
            return RectangleF.FromLTRB(left + 75, top + 4, left + Position.Width * s.Width / 100 - 4,
                top + Position.Height * s.Height / 100 - (AxisX.LabelStyle.Enabled ? 18 : 4));
        }

        internal IEnumerable<DataPoint> Points()
        {
            return chart.Series.Where(s => s.ChartArea == Name).SelectMany(s => s.Points);
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; }
    }

    public class Grid
    {
        public double Interval { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Axis
    {
        internal ChartArea area;
        internal bool vertical;

        public ChartDashStyle LineDashStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;

        /// <summary>
        /// Minimum and Maximum where set; otherwise from the area's points: X runs a unit past the
        /// first and last point, Y from zero (or the lowest value below it) to the highest value.
        /// </summary>
        internal void Range(out double lo, out double hi)
        {
            List<double> v = area.Points().SelectMany(p => vertical ? p.YValues : new[] { p.XValue }).ToList();
            lo = !double.IsNaN(Minimum) ? Minimum : v.Count == 0 ? 0 : vertical ? Math.Min(0, v.Min()) : v.Min() - 1;
            hi = !double.IsNaN(Maximum) ? Maximum : v.Count == 0 ? 1 : vertical ? v.Max() : v.Max() + 1;
            if (hi <= lo)
                hi = lo + 1;
        }

        /// <summary>The axis value at a pixel of the chart control (x for the X axis, y for the Y axis).</summary>
        public double PixelPositionToValue(double position)
        {
            double lo, start, scale;
            Scale(out lo, out start, out scale);
            return lo + (position - start) / scale;
        }

        /// <summary>
        /// The map from an axis value to a pixel. The range is worked out once here, not for each
        /// value, since it reads every point of the area.
        /// </summary>
        internal Func<double, float> ToPixel()
        {
            double lo, start, scale;
            Scale(out lo, out start, out scale);
            return v => (float)(start + (v - lo) * scale);
        }

        /// <summary>Values run from the plot's left (X) or bottom (Y) edge: pixel = start + (value - lo) * scale.</summary>
        void Scale(out double lo, out double start, out double scale)
        {
            double hi;
            Range(out lo, out hi);
            RectangleF r = area.PlotRect();
            start = vertical ? r.Bottom : r.Left;
            scale = (vertical ? -r.Height : r.Width) / (hi - lo);
        }

        /// <summary>
        /// Y: grid lines at MajorGrid.Interval (or a round step about 25 pixels apart) with their values
        /// on the left. X: five values centred under the plot, as dates in LabelStyle.Format if set.
        /// </summary>
        internal void Paint(Graphics g, RectangleF r)
        {
            double lo, hi;
            Range(out lo, out hi);
            Func<double, float> toPixel = ToPixel();
            Font font = SystemFonts.DefaultFont;
            if (vertical)
            {
                double step = (hi - lo) / Math.Max(1, (int)(r.Height / 25));
                double mag = Math.Pow(10, Math.Floor(Math.Log10(step)));
                step = MajorGrid.Interval > 0 && (hi - lo) / MajorGrid.Interval <= 40 ? MajorGrid.Interval
                    : mag * (step <= 2 * mag ? 2 : step <= 5 * mag ? 5 : 10);
                using (Pen pen = new Pen(Color.Silver) { DashStyle = (DashStyle)MajorGrid.LineDashStyle })
                {
                    for (double v = Math.Ceiling(lo / step) * step; v <= hi; v += step)
                    {
                        float y = toPixel(v);
                        string s = v.ToString("#,0.##");
                        g.DrawLine(pen, r.Left, y, r.Right, y);
                        g.DrawString(s, font, Brushes.DimGray, r.Left - 2 - g.MeasureString(s, font).Width, y - 7);
                    }
                }
            }
            else if (LabelStyle.Enabled)
            {
                for (int i = 0; i < 5; i++)
                {
                    double v = lo + (hi - lo) * (i + 0.5) / 5;
                    string s = LabelStyle.Format != null ? DateTime.FromOADate(v).ToString(LabelStyle.Format) : v.ToString("0.##");
                    float x = toPixel(v);
                    g.DrawLine(Pens.Gray, x, r.Bottom, x, r.Bottom + 3);
                    g.DrawString(s, font, Brushes.DimGray, x - g.MeasureString(s, font).Width / 2, r.Bottom + 3);
                }
            }
        }
    }

    /// <summary>A cursor line: CursorX is upright at an x pixel, CursorY level at a y pixel.</summary>
    public class Cursor
    {
        internal ChartArea area;
        internal bool level;
        float pixel = float.NaN;

        public Color LineColor { get; set; } = Color.Red;
        public ChartDashStyle LineDashStyle { get; set; }
        public double Interval { get; set; } = 1;

        public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
        {
            pixel = level ? point.Y : point.X;
            area.chart.Invalidate();
        }

        internal void Paint(Graphics g, RectangleF r)
        {
            using (Pen pen = new Pen(LineColor) { DashStyle = (DashStyle)LineDashStyle })
            {
                if (level && !float.IsNaN(pixel))
                    g.DrawLine(pen, r.Left, pixel, r.Right, pixel);
                else if (!float.IsNaN(pixel))
                    g.DrawLine(pen, pixel, r.Top, pixel, r.Bottom);
            }
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public Color Color { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series series;

        /// <summary>
        /// Adds a point and returns its index. A DateTime x is kept as an OLE date; a candlestick
        /// point has four y values (high, low, open, close), those not given left 0.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint { XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue) };
            p.YValues = new double[Math.Max(yValue.Length, series.ChartType == SeriesChartType.Candlestick ? 4 : 1)];
            Array.Copy(yValue.Select(Convert.ToDouble).ToArray(), p.YValues, yValue.Length);
            Add(p);
            return Count - 1;
        }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
    }

    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();

        public Series() : this(null) { }

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection { series = this };
        }

        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public string ToolTip { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; private set; }

        /// <summary>Custom properties such as "PriceUpColor"; null when not set.</summary>
        public string this[string name]
        {
            get { string v; custom.TryGetValue(name, out v); return v; }
            set { custom[name] = value; }
        }
    }

    public class Title
    {
        public string Text { get; set; }
        public TextStyle TextStyle { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public string DockedToChartArea { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.TopCenter;
    }

    /// <summary>
    /// A text box tied by a line to its AnchorDataPoint: above the point, or with its top at Y (an
    /// axis value) when Y is set; kept inside the chart.
    /// </summary>
    public class CalloutAnnotation
    {
        public double X { get; set; } = double.NaN;
        public double Y { get; set; } = double.NaN;
        public double AnchorX { get; set; } = double.NaN;
        public double AnchorY { get; set; } = double.NaN;
        public bool AllowMoving { get; set; }
        public string Text { get; set; }
        public TextStyle TextStyle { get; set; }
        public CalloutStyle CalloutStyle { get; set; }
        public ContentAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Color ForeColor { get; set; } = Color.Black;
        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        public DataPoint AnchorDataPoint { get; set; }

        internal void Paint(Graphics g, Font font, Rectangle bounds)
        {
            float px = AxisX.ToPixel()(AnchorDataPoint.XValue);
            Func<double, float> toY = AxisY.ToPixel();
            float py = toY(AnchorDataPoint.YValues[0]);
            SizeF s = g.MeasureString(Text, font) + new SizeF(4, 2);
            float top = double.IsNaN(Y) ? py - s.Height - 12 : toY(Y);
            RectangleF box = new RectangleF(Math.Max(bounds.Left, Math.Min(px - s.Width / 2, bounds.Right - s.Width)),
                Math.Max(bounds.Top, Math.Min(top, bounds.Bottom - s.Height)), s.Width, s.Height);
            using (Pen pen = new Pen(LineColor))
            using (Brush back = new SolidBrush(BackColor))
            using (Brush fore = new SolidBrush(ForeColor))
            {
                g.DrawLine(pen, px, py, px, py < box.Top ? box.Top : box.Bottom);
                g.FillRectangle(back, box);
                g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                g.DrawString(Text, font, fore, box.X + 2, box.Y + 1);
            }
        }
    }
}
