// Stand-in for the chart of System.Windows.Forms.DataVisualization (Mono ships only an empty shell
// of it). It holds just the members the sensor log window uses: it draws the line series inside
// the axis view and turns a mouse-drag selection into a new view, raising AxisViewChanged.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AntiAliasingStyles { None = 0, Text = 1, Graphics = 2, All = 3 }
    public enum AxisEnabled { Auto, True, False }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum SeriesChartType { Point = 0, Line = 3 }

    public class ChartNamedElement
    {
        public string Name { get; set; }

        // the chart that shows this element, redrawn when the element changes
        internal Chart Chart;

        internal void Redraw()
        {
            if (this.Chart != null)
            {
                this.Chart.Invalidate();
            }
        }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// A name with no match throws InvalidOperationException from First here; the library
        /// throws ArgumentException.
        /// </summary>
        public T this[string name]
        {
            get { return this.First(item => item.Name == name); }
        }

        /// <summary>
        /// Names are not checked: a duplicate name is inserted as is, whereas the library rejects a
        /// name already in the collection with ArgumentException.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = this.chart;
            base.InsertItem(index, item);
            item.Redraw();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid { }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
    }

    public class AxisScaleView
    {
        readonly Axis axis;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        double position = double.NaN;
        double size = double.NaN;

        public double Position
        {
            get { return this.position; }
            set { this.position = value; this.axis.Redraw(); }
        }

        public double Size
        {
            get { return this.size; }
            set { this.size = value; this.axis.Redraw(); }
        }

        public double MinSize { get; set; } = double.NaN;
        public double SmallScrollMinSize { get; set; } = 1;

        public double ViewMinimum
        {
            get { return double.IsNaN(this.Position) || double.IsNaN(this.Size) ? this.axis.Minimum : this.Position; }
        }

        public double ViewMaximum
        {
            get { return double.IsNaN(this.Size) ? this.axis.Maximum : this.ViewMinimum + this.Size; }
        }
    }

    public class Axis
    {
        public Axis()
        {
            this.ScaleView = new AxisScaleView(this);
        }

        internal ChartArea Area;

        internal void Redraw()
        {
            if (this.Area != null)
            {
                this.Area.Redraw();
            }
        }

        public AxisEnabled Enabled { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        /// <summary>
        /// The range is fixed at 0 to 100 unless set; in the library Minimum and Maximum start as
        /// NaN and are taken from the data.
        /// </summary>
        public double Maximum { get; set; } = 100;
        public double Minimum { get; set; }
        public AxisScaleView ScaleView { get; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            this.AxisX.Area = this;
            this.AxisY.Area = this;
        }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class DataPoint
    {
        public double YValue;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Series;

        public void AddY(double yValue)
        {
            this.Add(new DataPoint { YValue = yValue });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            this.Series.Redraw();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.Series.Redraw();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            this.Points.Series = this;
        }

        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs(ChartArea chartArea)
        {
            this.ChartArea = chartArea;
        }

        public ChartArea ChartArea { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        Point? selectionStart;
        Point selectionEnd;

        public Chart()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.ChartAreas = new ChartAreaCollection(this);
            this.Legends = new LegendCollection(this);
            this.Series = new SeriesCollection(this);
        }

        public AntiAliasingStyles AntiAliasing { get; set; } = AntiAliasingStyles.All;
        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }

        public event EventHandler<ViewEventArgs> AxisViewChanged;

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The plot rectangle of an area, in pixels.</summary>
        RectangleF PlotRectangle(ChartArea area)
        {
            ElementPosition outer = area.Position;
            ElementPosition inner = area.InnerPlotPosition;
            RectangleF box = new RectangleF(outer.X * this.Width / 100f, outer.Y * this.Height / 100f, outer.Width * this.Width / 100f, outer.Height * this.Height / 100f);
            if (inner.Auto)
            {
                // An automatic inner plot is the area inset by a fixed 30 by 15 pixels, whereas
                // the library sizes it to fit the axis labels.
                return RectangleF.Inflate(box, -30, -15);
            }
            return new RectangleF(box.X + inner.X * box.Width / 100f, box.Y + inner.Y * box.Height / 100f, inner.Width * box.Width / 100f, inner.Height * box.Height / 100f);
        }

        static PointF ToPixel(ChartArea area, RectangleF plot, double x, double y)
        {
            double xSpan = area.AxisX.ScaleView.ViewMaximum - area.AxisX.ScaleView.ViewMinimum;
            double ySpan = area.AxisY.ScaleView.ViewMaximum - area.AxisY.ScaleView.ViewMinimum;
            return new PointF(
                (float)(plot.Left + (x - area.AxisX.ScaleView.ViewMinimum) / xSpan * plot.Width),
                (float)(plot.Bottom - (y - area.AxisY.ScaleView.ViewMinimum) / ySpan * plot.Height));
        }

        static double ToValue(Axis axis, float pixel, float start, float length)
        {
            return axis.ScaleView.ViewMinimum + (pixel - start) / length * (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = (this.AntiAliasing & AntiAliasingStyles.Graphics) != 0 ? SmoothingMode.AntiAlias : SmoothingMode.None;
            foreach (ChartArea area in this.ChartAreas)
            {
                RectangleF plot = this.PlotRectangle(area);
                Axis y = area.AxisY;
                using (Pen grid = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
                {
                    // Only the Y axis gets grid lines and labels, always dotted; the X axis draws
                    // none, and LineDashStyle, TickMark and IntervalAutoMode are never read,
                    // unlike the library.
                    double step = Math.Max(0.1, Math.Round((y.ScaleView.ViewMaximum - y.ScaleView.ViewMinimum) / 5, 1));
                    for (double value = Math.Ceiling(y.ScaleView.ViewMinimum / step) * step; value <= y.ScaleView.ViewMaximum + 1e-9; value += step)
                    {
                        float py = ToPixel(area, plot, area.AxisX.ScaleView.ViewMinimum, value).Y;
                        if (y.MajorGrid.Enabled)
                        {
                            g.DrawLine(grid, plot.Left, py, plot.Right, py);
                        }
                        if (y.LabelStyle.Enabled)
                        {
                            string label = value.ToString(y.LabelStyle.Format);
                            SizeF size = g.MeasureString(label, this.Font);
                            g.DrawString(label, this.Font, Brushes.Black, plot.Left - size.Width, py - size.Height / 2);
                        }
                    }
                }
                g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

                Region clip = g.Clip;
                g.SetClip(plot);
                // ChartType, Legend and the legends are never read: every series with two or more
                // points is drawn as a SteelBlue line. The library draws Point series as markers,
                // colours each series from its palette and draws enabled legends.
                foreach (Series series in this.Series.Where(s => s.ChartArea == area.Name && s.Points.Count > 1))
                {
                    // point i sits at x = i + 1, as the chart numbers points added with AddY
                    PointF[] line = series.Points.Select((point, i) => ToPixel(area, plot, i + 1, point.YValue)).ToArray();
                    using (Pen pen = new Pen(Color.SteelBlue, series.BorderWidth))
                    {
                        g.DrawLines(pen, line);
                    }
                }
                if (this.selectionStart.HasValue)
                {
                    Rectangle selection = Rectangle.FromLTRB(
                        Math.Min(this.selectionStart.Value.X, this.selectionEnd.X), Math.Min(this.selectionStart.Value.Y, this.selectionEnd.Y),
                        Math.Max(this.selectionStart.Value.X, this.selectionEnd.X), Math.Max(this.selectionStart.Value.Y, this.selectionEnd.Y));
                    using (Brush brush = new SolidBrush(Color.FromArgb(80, Color.Gray)))
                    {
                        g.FillRectangle(brush, selection);
                    }
                }
                g.Clip = clip;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.selectionStart = e.Location;
                this.selectionEnd = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.selectionStart.HasValue)
            {
                this.selectionEnd = e.Location;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.selectionStart.HasValue)
            {
                return;
            }
            Point start = this.selectionStart.Value;
            this.selectionStart = null;
            this.Invalidate();
            foreach (ChartArea area in this.ChartAreas)
            {
                RectangleF plot = this.PlotRectangle(area);
                bool changed = false;
                if (area.CursorX.IsUserSelectionEnabled && Math.Abs(e.X - start.X) > 2)
                {
                    changed |= Select(area.AxisX, ToValue(area.AxisX, start.X, plot.Left, plot.Width), ToValue(area.AxisX, e.X, plot.Left, plot.Width), area.CursorX.Interval);
                }
                if (area.CursorY.IsUserSelectionEnabled && Math.Abs(e.Y - start.Y) > 2)
                {
                    changed |= Select(area.AxisY, ToValue(area.AxisY, plot.Bottom - start.Y, 0, plot.Height), ToValue(area.AxisY, plot.Bottom - e.Y, 0, plot.Height), area.CursorY.Interval);
                }
                if (changed && this.AxisViewChanged != null)
                {
                    this.AxisViewChanged(this, new ViewEventArgs(area));
                }
            }
        }

        /// <summary>Makes the selected range, rounded to the cursor's interval, the axis view.</summary>
        static bool Select(Axis axis, double from, double to, double interval)
        {
            double low = Math.Round(Math.Max(Math.Min(from, to), axis.Minimum) / interval) * interval;
            double high = Math.Round(Math.Min(Math.Max(from, to), axis.Maximum) / interval) * interval;
            if (high - low < interval)
            {
                return false;
            }
            axis.ScaleView.Position = low;
            axis.ScaleView.Size = high - low;
            return true;
        }
    }
}
