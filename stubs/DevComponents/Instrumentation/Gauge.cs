// Stand-in for DevComponents Instrumentation (the DotNetBar gauge; commercial, cannot be had). Own code,
// written from the demo's calls. GaugeControl draws with System.Drawing: each circular scale as a 270 degree
// dial around PivotPoint (fractions of the control's width and height) with Radius (fraction of the
// width): its sections and ranges as coloured bands, major and minor ticks with values (a custom label
// stands for the value at its place), custom labels and needle pointers at their Value; then each indicator (NumericIndicator, GaugeText) as a box centred on
// Location with Size (fractions of width and height) showing its Text. Setting a pointer's Value or an
// indicator's Text or Value redraws the control. Colours taken from GradientFillColor: Color1 fills,
// Color2 (when set) is the needle/range colour.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.Instrumentation
{
    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            CircularScales = new GaugeItemCollection<GaugeCircularScale>(this);
            GaugeItems = new GaugeItemCollection<GaugeItem>(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public GaugeItemCollection<GaugeCircularScale> CircularScales { get; }
        public GaugeItemCollection<GaugeItem> GaugeItems { get; }
        public GaugeFrame Frame { get; } = new GaugeFrame();

        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GaugeCircularScale scale in CircularScales)
                scale.Draw(g, ClientSize, Font, ForeColor);
            foreach (GaugeIndicator indicator in GaugeItems.OfType<GaugeIndicator>())
                indicator.Draw(g, ClientSize, Font, ForeColor);
        }
    }

    /// <summary>Part of a gauge; Parent is the control or the scale holding it.</summary>
    public class GaugeItem
    {
        internal object Parent;

        public string Name { get; set; }

        /// <summary>Redraws the gauge control this item is (indirectly) in.</summary>
        protected void Redraw()
        {
            object p = Parent;
            while (p is GaugeItem item)
                p = item.Parent;
            (p as Control)?.Invalidate();
        }
    }

    /// <summary>Items by index or Name; an added item gets the collection's owner as Parent.</summary>
    public class GaugeItemCollection<T> : Collection<T> where T : GaugeItem
    {
        private readonly object owner;

        internal GaugeItemCollection(object owner) { this.owner = owner; }

        public T this[string name] => this.FirstOrDefault(i => i.Name == name);

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class GradientFillColor
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    /// <summary>The gauge's frame colours: kept, not drawn.</summary>
    public class GaugeFrame
    {
        public GradientFillColor BackColor { get; set; } = new GradientFillColor();
        public GradientFillColor FrameColor { get; set; } = new GradientFillColor();
    }

    public class GaugeIndicator : GaugeItem
    {
        private string text;

        public string Text { get => text; set { text = value; Redraw(); } }
        public GradientFillColor BackColor { get; } = new GradientFillColor();
        public Font Font { get; set; }
        /// <summary>Centre, as fractions of the control's width and height.</summary>
        public PointF Location { get; set; }
        /// <summary>Size, as fractions of the control's width and height.</summary>
        public SizeF Size { get; set; }

        internal void Draw(Graphics g, Size area, Font font, Color foreColor)
        {
            RectangleF box = new RectangleF((Location.X - Size.Width / 2) * area.Width, (Location.Y - Size.Height / 2) * area.Height,
                Size.Width * area.Width, Size.Height * area.Height);
            if (!BackColor.Color1.IsEmpty)
                using (SolidBrush back = new SolidBrush(BackColor.Color1))
                    g.FillRectangle(back, box);
            if (!BackColor.BorderColor.IsEmpty && BackColor.BorderWidth > 0)
                using (Pen border = new Pen(BackColor.BorderColor, BackColor.BorderWidth))
                    g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
            DrawText(g, box, Font ?? font, foreColor);
        }

        internal virtual void DrawText(Graphics g, RectangleF box, Font font, Color foreColor)
        {
            using (SolidBrush brush = new SolidBrush(foreColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(Text, font, brush, box, format);
        }
    }

    public class GaugeText : GaugeIndicator { }

    /// <summary>Shows its Text; setting Value sets Text to the number (NumberOfDecimals places).</summary>
    public class NumericIndicator : GaugeIndicator
    {
        private double value;

        public double Value
        {
            get => value;
            set { this.value = value; Text = value.ToString("F" + NumberOfDecimals); }
        }

        public Color DigitColor { get; set; }
        public Color DigitDimColor { get; set; }
        public Color DecimalColor { get; set; }
        public Color DecimalDimColor { get; set; }
        /// <summary>Near: text at the left (after Padding), else centred.</summary>
        public DisplayPlacement DigitPlacement { get; set; }
        public double MaxValue { get; set; }
        public int NumberOfDecimals { get; set; }
        public int NumberOfDigits { get; set; }
        public Padding Padding { get; set; }
        public NumericIndicatorStyle Style { get; set; }

        internal override void DrawText(Graphics g, RectangleF box, Font font, Color foreColor)
        {
            box = new RectangleF(box.X + Padding.Left, box.Y, box.Width - Padding.Horizontal, box.Height);
            using (SolidBrush brush = new SolidBrush(DigitColor.IsEmpty ? foreColor : DigitColor))
            using (StringFormat format = new StringFormat
            {
                Alignment = DigitPlacement == DisplayPlacement.Near ? StringAlignment.Near : StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            })
                g.DrawString(Text, font, brush, box, format);
        }
    }

    public class GaugeCircularScale : GaugeItem
    {
        private const float StartAngle = 135, Sweep = 270;

        public GaugeCircularScale()
        {
            CustomLabels = new GaugeItemCollection<GaugeCustomLabel>(this);
            Pointers = new GaugeItemCollection<GaugePointer>(this);
            Ranges = new GaugeItemCollection<GaugeRange>(this);
            Sections = new GaugeItemCollection<GaugeSection>(this);
        }

        public GaugeItemCollection<GaugeCustomLabel> CustomLabels { get; }
        public GaugeItemCollection<GaugePointer> Pointers { get; }
        public GaugeItemCollection<GaugeRange> Ranges { get; }
        public GaugeItemCollection<GaugeSection> Sections { get; }
        public GaugeTickMark MajorTickMarks { get; } = new GaugeTickMark();
        public GaugeTickMark MinorTickMarks { get; } = new GaugeTickMark();
        public GaugePin MaxPin { get; } = new GaugePin();
        public GaugePin MinPin { get; } = new GaugePin();
        public double MaxValue { get; set; } = 100;
        /// <summary>Centre, as fractions of the control's width and height.</summary>
        public PointF PivotPoint { get; set; } = new PointF(0.5f, 0.5f);
        /// <summary>Radius, as a fraction of the control's width.</summary>
        public float Radius { get; set; } = 0.4f;

        internal void Draw(Graphics g, Size area, Font font, Color foreColor)
        {
            PointF c = new PointF(PivotPoint.X * area.Width, PivotPoint.Y * area.Height);
            float r = Math.Min(Radius * area.Width, Math.Min(Math.Min(c.X, area.Width - c.X), Math.Min(c.Y, area.Height - c.Y)) - 4);
            if (r < 10 || MaxValue <= 0)
                return;
            RectangleF dial = new RectangleF(c.X - r, c.Y - r, 2 * r, 2 * r);
            float band = r * 0.12f;
            RectangleF bandRect = RectangleF.Inflate(dial, -band / 2, -band / 2);

            foreach (GaugeSection section in Sections)
                using (Pen pen = new Pen(section.FillColor.Color1, band))
                    g.DrawArc(pen, bandRect, StartAngle, Sweep);
            foreach (GaugeRange range in Ranges)
                using (Pen pen = new Pen(range.FillColor.Color2.IsEmpty ? range.FillColor.Color1 : range.FillColor.Color2, band))
                    g.DrawArc(pen, bandRect, Angle(range.StartValue), (float)((range.EndValue - range.StartValue) / MaxValue * Sweep));

            using (Pen tick = new Pen(foreColor))
            using (SolidBrush text = new SolidBrush(foreColor))
            {
                DrawTicks(g, c, r, MinorTickMarks.Interval, 0.1f, tick, null, null);
                DrawTicks(g, c, r, MajorTickMarks.Interval, 0.2f, tick, text, font);
                foreach (GaugeCustomLabel label in CustomLabels)
                {
                    PointF at = On(c, r * (1 + label.Layout.ScaleOffset), Angle(label.Value));
                    SizeF size = g.MeasureString(label.Text, font);
                    g.DrawString(label.Text, font, text, at.X - size.Width / 2, at.Y - size.Height / 2);
                }
            }
            foreach (GaugePointer pointer in Pointers)
            {
                Color color = pointer.FillColor.Color2.IsEmpty ? Color.Red : pointer.FillColor.Color2;
                using (Pen needle = new Pen(color, Math.Max(2, r / 40)))
                    g.DrawLine(needle, c, On(c, r * 0.85f, Angle(Math.Max(0, Math.Min(MaxValue, pointer.Value)))));
                using (SolidBrush cap = new SolidBrush(pointer.CapFillColor.Color2.IsEmpty ? Color.DimGray : pointer.CapFillColor.Color2))
                    g.FillEllipse(cap, c.X - r / 12, c.Y - r / 12, r / 6, r / 6);
            }
        }

        private void DrawTicks(Graphics g, PointF c, float r, double interval, float length, Pen pen, Brush text, Font font)
        {
            if (interval <= 0)
                return;
            for (double v = 0; v <= MaxValue + interval / 1000; v += interval)
            {
                float a = Angle(v);
                g.DrawLine(pen, On(c, r, a), On(c, r * (1 - length), a));
                if (text == null || CustomLabels.Any(l => l.Value == v))
                    continue; // a custom label stands for the value
                string s = v.ToString("0.##");
                SizeF size = g.MeasureString(s, font);
                PointF at = On(c, r * (1 - length) - Math.Max(size.Width, size.Height) * 0.6f, a);
                g.DrawString(s, font, text, at.X - size.Width / 2, at.Y - size.Height / 2);
            }
        }

        private float Angle(double value) => StartAngle + (float)(value / MaxValue * Sweep);

        private static PointF On(PointF c, float r, float degrees)
        {
            double a = degrees * Math.PI / 180;
            return new PointF(c.X + r * (float)Math.Cos(a), c.Y + r * (float)Math.Sin(a));
        }
    }

    public class GaugePointer : GaugeItem
    {
        private double value;

        public double Value { get => value; set { this.value = value; Redraw(); } }
        public GradientFillColor CapFillColor { get; } = new GradientFillColor();
        public GradientFillColor FillColor { get; } = new GradientFillColor();
        public GradientFillColor ThermoBackColor { get; } = new GradientFillColor();
        public PointerStyle Style { get; set; }
    }

    public class GaugeRange : GaugeItem
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public GradientFillColor FillColor { get; } = new GradientFillColor();
    }

    public class GaugeSection : GaugeItem
    {
        public GradientFillColor FillColor { get; } = new GradientFillColor();
    }

    public class GaugeCustomLabel : GaugeItem
    {
        public string Text { get; set; }
        public double Value { get; set; }
        public LabelLayout Layout { get; } = new LabelLayout();
    }

    public class LabelLayout
    {
        public DisplayPlacement Placement { get; set; }
        /// <summary>Distance from the dial's rim, as a fraction of its radius (negative: inside).</summary>
        public float ScaleOffset { get; set; }
    }

    public class GaugeTickMark
    {
        public double Interval { get; set; }
    }

    public class GaugePin
    {
        public string Name { get; set; }
    }

    public enum NumericIndicatorStyle { Digital7Segment }

    public enum DisplayPlacement { Near, Center }

    public enum PointerStyle { Needle }
}
