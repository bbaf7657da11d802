/*
 * Stand-in for System.Windows.Forms.DataVisualization.Charting (the framework's chart control),
 * whose Mono assembly is a non-working shell. Only the types and members that
 * WinFormsChartSamples.PolarChartType and PolarGraph.FormPoloarGraph use are given. The Chart
 * draws its title, the polar grid of its first chart area (rings between AxisY.Minimum and
 * AxisY.Maximum, spokes every 30 degrees) and the points of each series (Polar, the only chart
 * type given), X as the angle in degrees (0 at the top, clockwise) and Y as the distance from the
 * centre.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { TopBottom }
    public enum ChartDashStyle { Solid }
    public enum BorderSkinStyle { Emboss }
    public enum ChartColorPalette { SeaGreen }
    public enum SeriesChartType { Polar }
    public enum ChartValueType { Double }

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
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class TickMark
    {
        public float Size { get; set; }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public Color LineColor { get; set; } = Color.Black;
        public bool IsLabelAutoFit { get; set; }
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public string Name { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public Color ShadowColor { get; set; }
    }

    /// <summary>
    /// Legends are stored here but OnPaint never draws them, unlike the framework's Chart, which
    /// draws a legend for its series.
    /// </summary>
    public class Legend
    {
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
        public string Name { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Title
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Name { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Owner;
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Invalidate(); }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(); }
        /// <summary>
        /// Series colours come only from BorderColor and MarkerColor here, and Palette is never
        /// read. The framework's Chart instead gives series with no colour set one from the
        /// palette.
        /// </summary>
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public Color MarkerBorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public string Name { get; set; }
        public DataPointCollection Points { get; private set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
    }

    /// <summary>
    /// Items can only be reached by integer index in this stub, unlike the framework's chart
    /// collections, which also take an element name such as Series["name"].
    /// </summary>
    public class NamedCollection<T> : Collection<T>
    {
        internal Chart Owner;
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is Series s) s.Points.Owner = Owner;
            Owner?.Invalidate();
        }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea> { Owner = this };
            Legends = new NamedCollection<Legend> { Owner = this };
            Series = new NamedCollection<Series> { Owner = this };
            Titles = new NamedCollection<Title> { Owner = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public NamedCollection<ChartArea> ChartAreas { get; private set; }
        public NamedCollection<Legend> Legends { get; private set; }
        public NamedCollection<Series> Series { get; private set; }
        public NamedCollection<Title> Titles { get; private set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Every series is drawn as a polar line with markers whatever its ChartType. BorderSkin,
        /// the Borderline settings, the background gradient, Area3DStyle and title shadows are
        /// stored but not drawn, unlike the framework's Chart, which renders them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            float top = 5;
            foreach (Title t in Titles)
            {
                Font f = t.Font ?? Font;
                SizeF sz = g.MeasureString(t.Text ?? "", f);
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text ?? "", f, b, (Width - sz.Width) / 2, top);
                top += sz.Height + 5;
            }
            if (ChartAreas.Count == 0) return;
            Axis ay = ChartAreas[0].AxisY;
            double min = double.IsNaN(ay.Minimum) ? 0 : ay.Minimum;
            double max = double.IsNaN(ay.Maximum) ? 100 : ay.Maximum;
            if (max <= min) max = min + 1;
            float radius = Math.Max(10, Math.Min(Width - 60, Height - top - 40) / 2f);
            PointF c = new PointF(Width / 2f, top + 20 + radius);

            using (Pen grid = new Pen(ay.MajorGrid.LineColor))
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int ring = 1; ring <= 4; ring++)
                {
                    float r = radius * ring / 4;
                    g.DrawEllipse(grid, c.X - r, c.Y - r, 2 * r, 2 * r);
                    g.DrawString((min + (max - min) * ring / 4).ToString("0.#"), Font, text, c.X + 2, c.Y - r);
                }
                for (int deg = 0; deg < 360; deg += 30)
                {
                    PointF p = ToPoint(c, radius, deg, 1);
                    g.DrawLine(grid, c, p);
                    PointF l = ToPoint(c, radius + 14, deg, 1);
                    string s = deg.ToString();
                    SizeF sz = g.MeasureString(s, Font);
                    g.DrawString(s, Font, text, l.X - sz.Width / 2, l.Y - sz.Height / 2);
                }
            }

            foreach (Series s in Series)
            {
                if (s.Points.Count == 0) continue;
                PointF[] pts = s.Points.Select(p => ToPoint(c, radius, p.XValue, (Math.Min(Math.Max(p.YValues[0], min), max) - min) / (max - min))).ToArray();
                if (pts.Length > 1)
                    using (Pen line = new Pen(s.BorderColor, s.BorderWidth))
                        g.DrawLines(line, pts);
                using (Brush mb = new SolidBrush(s.MarkerColor))
                using (Pen mp = new Pen(s.MarkerBorderColor))
                    foreach (PointF p in pts)
                    {
                        g.FillEllipse(mb, p.X - s.MarkerSize / 2f, p.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                        g.DrawEllipse(mp, p.X - s.MarkerSize / 2f, p.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                    }
            }
        }

        static PointF ToPoint(PointF c, float radius, double degrees, double fraction)
        {
            double a = degrees * Math.PI / 180.0;
            return new PointF((float)(c.X + radius * fraction * Math.Sin(a)), (float)(c.Y - radius * fraction * Math.Cos(a)));
        }
    }
}
