// Stand-in for DevComponents DotNetBar Charts (commercial, cannot be had). Own code, written from the
// demo's calls: a ChartControl holds x/y charts (ChartXy) made on first use by index or name, each with
// series made the same way; it draws every chart's series itself with System.Drawing: axes with value
// labels (AxisX.MinValue/MaxValue when set, else the data's range), one coloured line with markers per
// series in order of x, a legend of series names, point values when PointLabelDisplayMode is not None, and
// raises PreRenderSeriesPoint before each point (an IsEmptyPoint is not drawn).
// (Mono's System.Windows.Forms.DataVisualization cannot be used: its Chart throws NotImplementedException
// on ChartAreas.Add and Series.Add.)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Charts
{
    public class ChartControl : Control
    {
        public ChartControl()
        {
            ChartPanel = new ChartPanel(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartPanel ChartPanel { get; }

        public event EventHandler<PreRenderSeriesPointEventArgs> PreRenderSeriesPoint;

        /// <summary>False when the point is not to be drawn.</summary>
        internal bool PreRender(SeriesPoint point)
        {
            PreRenderSeriesPoint?.Invoke(this, new PreRenderSeriesPointEventArgs(point));
            return !point.IsEmptyPoint;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<ChartXy> charts = ChartPanel.ChartContainers.OfType<ChartXy>().ToList();
            for (int i = 0; i < charts.Count; i++)
            {
                int h = ClientSize.Height / charts.Count;
                charts[i].Draw(e.Graphics, new Rectangle(0, i * h, ClientSize.Width, h));
            }
        }
    }

    /// <summary>A named part of a chart (container or series).</summary>
    public class ChartElement
    {
        internal ChartControl Chart;

        public string Name { get; set; }
    }

    /// <summary>Elements by index or name; one asked for and missing is made (up to that index).</summary>
    public class ChartElementCollection<T> : IEnumerable<T> where T : ChartElement
    {
        private readonly List<T> list = new List<T>();
        private readonly Func<string, T> create;
        private readonly string prefix;

        internal ChartElementCollection(string prefix, Func<string, T> create)
        {
            this.prefix = prefix;
            this.create = create;
        }

        public T this[int index]
        {
            get
            {
                while (list.Count <= index)
                    Make(prefix + (list.Count + 1));
                return list[index];
            }
        }

        public T this[string name] => list.FirstOrDefault(e => e.Name == name) ?? Make(name);

        private T Make(string name)
        {
            T element = create(name);
            list.Add(element);
            element.Chart?.Invalidate();
            return element;
        }

        public IEnumerator<T> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ChartContainer : ChartElement { }

    public class ChartPanel : ChartContainer
    {
        internal ChartPanel(ChartControl chart)
        {
            Chart = chart;
            ChartContainers = new ChartElementCollection<ChartContainer>("Container", name => new ChartXy(chart) { Name = name });
        }

        public ChartElementCollection<ChartContainer> ChartContainers { get; }
    }

    public class ChartXy : ChartContainer
    {
        private static readonly Color[] Palette =
            { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal, Color.Brown, Color.DeepPink };

        internal ChartXy(ChartControl chart)
        {
            Chart = chart;
            AxisX = new ChartAxisX(chart);
            ChartSeries = new ChartElementCollection<ChartSeries>("Series", name => new ChartSeries(chart) { Name = name });
        }

        public ChartAxisX AxisX { get; }
        public ChartElementCollection<ChartSeries> ChartSeries { get; }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            Font font = Chart.Font;
            List<ChartSeries> series = ChartSeries.ToList();
            // legend
            float lx = bounds.Left + 55;
            for (int i = 0; i < series.Count; i++)
            {
                using (SolidBrush b = new SolidBrush(Palette[i % Palette.Length]))
                    g.FillRectangle(b, lx, bounds.Top + 7, 10, 10);
                g.DrawString(series[i].Name, font, Brushes.Black, lx + 13, bounds.Top + 5);
                lx += 30 + g.MeasureString(series[i].Name, font).Width;
            }
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 55, bounds.Top + 26, bounds.Right - 15, bounds.Bottom - 24);
            if (plot.Width < 20 || plot.Height < 20)
                return;

            // points (x, y) of each series, in order of x
            List<List<PointD>> points = series.Select(s => s.SeriesPoints.ToList()
                .Where(p => Chart.PreRender(p))
                .Select(p => new PointD(ToDouble(p.ValueX), p.ValueY != null && p.ValueY.Length > 0 ? ToDouble(p.ValueY[0]) : double.NaN))
                .Where(p => !double.IsNaN(p.X) && !double.IsNaN(p.Y))
                .OrderBy(p => p.X).ToList()).ToList();
            List<PointD> all = points.SelectMany(p => p).ToList();
            double x0 = AxisX.MinValue != null ? ToDouble(AxisX.MinValue) : all.Count > 0 ? all.Min(p => p.X) : 0;
            double x1 = AxisX.MaxValue != null ? ToDouble(AxisX.MaxValue) : all.Count > 0 ? all.Max(p => p.X) : 1;
            double y0 = all.Count > 0 ? all.Min(p => p.Y) : 0, y1 = all.Count > 0 ? all.Max(p => p.Y) : 1;
            if (!(x1 > x0)) { x0 -= 1; x1 = x0 + 2; }
            if (!(y1 > y0)) { y0 -= 1; y1 = y0 + 2; }
            double pad = (y1 - y0) * 0.08;
            y0 -= pad;
            y1 += pad;
            Func<PointD, PointF> map = p => new PointF(
                (float)(plot.Left + (p.X - x0) / (x1 - x0) * plot.Width),
                (float)(plot.Bottom - (p.Y - y0) / (y1 - y0) * plot.Height));

            // axes, grid, value labels
            using (Pen grid = new Pen(Color.Gainsboro))
            {
                const int steps = 5;
                for (int k = 0; k <= steps; k++)
                {
                    float px = plot.Left + plot.Width * k / (float)steps;
                    float py = plot.Bottom - plot.Height * k / (float)steps;
                    g.DrawLine(grid, px, plot.Top, px, plot.Bottom);
                    g.DrawLine(grid, plot.Left, py, plot.Right, py);
                    string xs = (x0 + (x1 - x0) * k / steps).ToString("0.##");
                    string ys = (y0 + (y1 - y0) * k / steps).ToString("0.##");
                    g.DrawString(xs, font, Brushes.Black, px - g.MeasureString(xs, font).Width / 2, plot.Bottom + 4);
                    g.DrawString(ys, font, Brushes.Black, plot.Left - 4 - g.MeasureString(ys, font).Width, py - font.Height / 2f);
                }
            }
            g.DrawRectangle(Pens.Gray, plot);

            // series
            Region clip = g.Clip;
            g.SetClip(Rectangle.Inflate(plot, 6, 16));
            for (int i = 0; i < series.Count; i++)
            {
                Color color = Palette[i % Palette.Length];
                PointF[] ps = points[i].Select(map).ToArray();
                using (Pen pen = new Pen(color, 1.5f))
                using (SolidBrush brush = new SolidBrush(color))
                {
                    if (ps.Length > 1)
                        g.DrawLines(pen, ps);
                    for (int j = 0; j < ps.Length; j++)
                    {
                        g.FillEllipse(brush, ps[j].X - 3, ps[j].Y - 3, 6, 6);
                        if (series[i].PointLabelDisplayMode == PointLabelDisplayMode.None)
                            continue;
                        double y = points[i][j].Y;
                        string label = y.ToString("0.##");
                        SizeF size = g.MeasureString(label, font);
                        g.DrawString(label, font, brush, ps[j].X - size.Width / 2, y >= 0 ? ps[j].Y - size.Height - 2 : ps[j].Y + 3);
                    }
                }
            }
            g.Clip = clip;
        }

        private static double ToDouble(object value)
        {
            try { return value is IConvertible ? Convert.ToDouble(value) : double.NaN; }
            catch (FormatException) { return double.NaN; }
        }

        private struct PointD
        {
            public PointD(double x, double y) { X = x; Y = y; }
            public readonly double X, Y;
        }
    }

    public class ChartAxisX
    {
        private readonly ChartControl chart;
        private object minValue, maxValue;

        internal ChartAxisX(ChartControl chart) { this.chart = chart; }

        /// <summary>Left end of the axis; null: the data's least x.</summary>
        public object MinValue { get => minValue; set { minValue = value; chart.Invalidate(); } }
        /// <summary>Right end of the axis; null: the data's greatest x.</summary>
        public object MaxValue { get => maxValue; set { maxValue = value; chart.Invalidate(); } }
    }

    public class ChartSeries : ChartElement
    {
        private PointLabelDisplayMode labels;

        internal ChartSeries(ChartControl chart)
        {
            Chart = chart;
            SeriesPoints = new SeriesPointCollection(chart);
        }

        public SeriesPointCollection SeriesPoints { get; }

        /// <summary>Anything but None shows each point's value (above it, below it when negative).</summary>
        public PointLabelDisplayMode PointLabelDisplayMode
        {
            get => labels;
            set { labels = value; Chart.Invalidate(); }
        }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly ChartControl chart;

        internal SeriesPointCollection(ChartControl chart) { this.chart = chart; }

        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class SeriesPoint
    {
        public object ValueX { get; set; }
        /// <summary>ValueY[0] is the point's y.</summary>
        public object[] ValueY { get; set; }
        public object Tag { get; set; }
        /// <summary>True: the point is not drawn.</summary>
        public bool IsEmptyPoint { get; set; }
    }

    public class PreRenderSeriesPointEventArgs : EventArgs
    {
        public PreRenderSeriesPointEventArgs(SeriesPoint point) { SeriesPoint = point; }

        public SeriesPoint SeriesPoint { get; }
    }

    [Flags]
    public enum PointLabelDisplayMode
    {
        None = 0,
        ShowPositiveAboveNegativeBelow = 1
    }
}
