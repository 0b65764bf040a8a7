// Stand-in for the elements of the framework chart control (System.Windows.Forms.DataVisualization.Charting),
// whose Mono build is an unimplemented stub: series and data points, chart areas with their axes and scale
// views, legends, titles and their collections; only the members the project calls. The chart (Chart.cs)
// paints them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Base of the chart's parts: knows its owner, so a change repaints the chart.</summary>
    public abstract class ChartElement
    {
        internal object Owner;

        internal Chart Chart
        {
            get
            {
                object o = Owner;
                while (o is ChartElement e) o = e.Owner;
                return o as Chart;
            }
        }

        internal void Changed()
        {
            Chart?.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public virtual string Name { get; set; }
    }

    /// <summary>
    /// Unlike the framework's collection, which names an unnamed item (Series1, ChartArea1 and so
    /// on) and throws on a name already present, this stub keeps each name as given and accepts
    /// duplicates, so the name indexer returns the first match.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal object Owner;

        internal ChartNamedElementCollection(object owner)
        {
            Owner = owner;
        }

        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(i => i.Name == name);
                if (item == null) throw new ArgumentException("No chart element named '" + name + "'.");
                return item;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = Owner;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            item.Owner = Owner;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            (Owner as Chart)?.Invalidate();
            (Owner as ChartElement)?.Changed();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(object owner) : base(owner) { }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(object owner) : base(owner) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(object owner) : base(owner) { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(object owner) : base(owner) { }
    }

    public class LegendCellColumnCollection : ChartNamedElementCollection<LegendCellColumn>
    {
        internal LegendCellColumnCollection(object owner) : base(owner) { }
    }

    /// <summary>Colours, labels and custom properties shared by series and data points.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        // Custom properties as "Name=Value" pairs, read back in the library's "Name=Value, Name=Value" form.
        private readonly List<KeyValuePair<string, string>> _custom = new List<KeyValuePair<string, string>>();
        private Color _color = Color.Empty;
        private string _label = "";

        /// <summary>
        /// In this stub only Color, Label and CustomProperties repaint the chart when set, where in
        /// the framework setting any of these appearance properties invalidates the chart.
        /// </summary>
        public Color Color { get { return _color; } set { _color = value; Changed(); } }
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public string Label { get { return _label; } set { _label = value ?? ""; Changed(); } }
        public Color LabelForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string AxisLabel { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public string LabelToolTip { get; set; } = "";
        public string LegendToolTip { get; set; } = "";
        public string LegendText { get; set; } = "";

        public string CustomProperties
        {
            get { return string.Join(", ", _custom.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                _custom.Clear();
                foreach (string pair in (value ?? "").Split(','))
                {
                    string[] kv = pair.Split('=');
                    if (kv.Length == 2 && kv[0].Trim().Length > 0) this[kv[0].Trim()] = kv[1].Trim();
                }
                Changed();
            }
        }

        public string this[string name]
        {
            get { return _custom.Where(p => p.Key == name).Select(p => p.Value).FirstOrDefault(); }
            set
            {
                int i = _custom.FindIndex(p => p.Key == name);
                if (i >= 0) _custom[i] = new KeyValuePair<string, string>(name, value);
                else _custom.Add(new KeyValuePair<string, string>(name, value));
            }
        }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() { }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0.0 };
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            double x = xValue is DateTime d ? d.ToOADate() : Convert.ToDouble(xValue);
            Add(new DataPoint(x, Convert.ToDouble(yValue[0])));
            return Count - 1;
        }

        public int AddY(params object[] yValue)
        {
            // The framework leaves XValue at 0 for points added by AddY; this stub gives each
            // point its 1-based position, so with two points already present the new one gets X =
            // 3.
            Add(new DataPoint(Count + 1, Convert.ToDouble(yValue[0])));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Owner = _series;
            base.InsertItem(index, item);
            _series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Changed();
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public ChartValueType XValueType { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();

        /// <summary>Sorts the points by "X" or by "Y" (the first Y value).</summary>
        public void Sort(PointSortOrder pointSortOrder, string sortBy)
        {
            // Any sortBy other than "X" sorts by the first Y value, where the framework also sorts
            // by "AxisLabel" and by later Y values such as "Y2".
            Func<DataPoint, double> key = sortBy == "X" ? (Func<DataPoint, double>)(p => p.XValue) : p => p.YValues[0];
            List<DataPoint> sorted = pointSortOrder == PointSortOrder.Ascending ? Points.OrderBy(key).ToList() : Points.OrderByDescending(key).ToList();
            Points.Clear();
            foreach (DataPoint p in sorted) Points.Add(p);
        }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public Color CalloutBackColor { get; set; }
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public Color CalloutLineColor { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
    }

    public class ElementPosition : ChartElement
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis { Owner = this };
            AxisY = new Axis { Owner = this };
            AxisX2 = new Axis { Owner = this };
            InnerPlotPosition.Owner = this;
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public string AlignWithChartArea { get; set; } = "NotSet";
        public bool IsSameFontSizeForAllAxes { get; set; }
    }

    /// <summary>The chart area's cursor and range selection (kept; the stand-in draws no cursor).</summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color SelectionColor { get; set; } = Color.LightGray;
    }

    public class Grid
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
        public double Size { get; set; } = 14;
        public ScrollBarButtonStyles ButtonStyle { get; set; }
    }

    public class Axis : ChartNamedElement
    {
        private double _minimum = double.NaN, _maximum = double.NaN;
        // The range and pixels of the last painting, for ValueToPixelPosition.
        internal double PaintedMin, PaintedMax;
        internal float PixelMin, PixelMax;

        public Axis()
        {
            ScaleView = new AxisScaleView(this);
        }

        // The range the last painting took from the data where none is fixed.
        internal double AutoMin = double.NaN, AutoMax = double.NaN;

        /// <summary>The fixed minimum; while none is set (NaN), the one taken from the data when last painted.</summary>
        public double Minimum { get { return double.IsNaN(_minimum) ? AutoMin : _minimum; } set { _minimum = value; Changed(); } }
        public double Maximum { get { return double.IsNaN(_maximum) ? AutoMax : _maximum; } set { _maximum = value; Changed(); } }
        internal double FixedMinimum { get { return _minimum; } }
        internal double FixedMaximum { get { return _maximum; } }
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        public double ValueToPixelPosition(double axisValue)
        {
            // Maps linearly from the last painted range to its pixels: with PaintedMin 0,
            // PaintedMax 100, PixelMin 50 and PixelMax 450, a value of 25 gives 150. Before any
            // painting, or for an empty range, it gives PixelMin; the framework also handles
            // reversed and logarithmic axes.
            if (PaintedMax <= PaintedMin) return PixelMin;
            return PixelMin + (axisValue - PaintedMin) / (PaintedMax - PaintedMin) * (PixelMax - PixelMin);
        }
    }

    /// <summary>The visible part of an axis: a zoomed view from ViewMinimum to ViewMaximum, or the whole axis.</summary>
    public class AxisScaleView
    {
        private readonly Axis _axis;
        private double _start = double.NaN, _end = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            _axis = axis;
        }

        public double MinSize { get; set; } = double.NaN;
        public DateTimeIntervalType MinSizeType { get; set; }
        public DateTimeIntervalType SizeType { get; set; }
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
        public DateTimeIntervalType SmallScrollSizeType { get; set; }

        public bool IsZoomed { get { return !double.IsNaN(_start); } }
        public double ViewMinimum { get { return IsZoomed ? _start : _axis.Minimum; } }
        public double ViewMaximum { get { return IsZoomed ? _end : _axis.Maximum; } }
        public double Position { get { return IsZoomed ? _start : double.NaN; } }
        public double Size { get { return IsZoomed ? _end - _start : double.NaN; } }

        public void Zoom(double viewStart, double viewEnd)
        {
            // The view stays inside the axis's fixed range.
            double min = double.IsNaN(_axis.Minimum) ? viewStart : Math.Max(viewStart, _axis.Minimum);
            double max = double.IsNaN(_axis.Maximum) ? viewEnd : Math.Min(viewEnd, _axis.Maximum);
            if (max <= min) return;
            _start = min;
            _end = max;
            _axis.Changed();
        }

        /// <summary>As in the framework, a start and a size; the size counts in axis units (one a day on a date axis).</summary>
        public void Zoom(double viewPosition, double viewSize, DateTimeIntervalType viewSizeType)
        {
            // The size type is ignored and the size is counted in axis units, so a size of 2 with
            // Months spans two days on a date axis, where the framework converts the size by its
            // interval type.
            Zoom(viewPosition, viewPosition + viewSize);
        }

        public void ZoomReset()
        {
            _start = _end = double.NaN;
            _axis.Changed();
        }

        public void Scroll(double newPosition)
        {
            if (!IsZoomed || double.IsNaN(newPosition)) return;
            double size = _end - _start;
            if (!double.IsNaN(_axis.Maximum)) newPosition = Math.Min(newPosition, _axis.Maximum - size);
            if (!double.IsNaN(_axis.Minimum)) newPosition = Math.Max(newPosition, _axis.Minimum);
            _start = newPosition;
            _end = newPosition + size;
            _axis.Changed();
        }
    }

    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs(Axis axis, double newPosition)
        {
            Axis = axis;
            NewPosition = newPosition;
        }

        public Axis Axis { get; }
        public double NewPosition { get; }
    }

    public class LegendCellColumn : ChartNamedElement
    {
        public LegendCellColumnType ColumnType { get; set; }
        public string Text { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public Color HeaderBackColor { get; set; } = Color.Empty;
        public Color HeaderForeColor { get; set; } = Color.Black;
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public StringAlignment HeaderAlignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; }
        public Size SeriesSymbolSize { get; set; } = new Size(200, 70);
        public int MaximumWidth { get; set; } = -1;
    }

    public class Legend : ChartNamedElement
    {
        private Docking _docking = Docking.Right;

        public Legend()
        {
            CellColumns = new LegendCellColumnCollection(this);
        }

        public bool Enabled { get; set; } = true;
        public Docking Docking { get { return _docking; } set { _docking = value; Changed(); } }
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public LegendCellColumnCollection CellColumns { get; }
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public LegendSeparatorStyle ItemColumnSeparator { get; set; }
        public bool InterlacedRows { get; set; }
        public Color InterlacedRowsColor { get; set; } = Color.Empty;
        public int TextWrapThreshold { get; set; } = 25;
        public float MaximumAutoSize { get; set; } = 50f;
        public LegendTableStyle TableStyle { get; set; }
        public StringAlignment TitleAlignment { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; } = -1;
        public Series Series { get; set; }
        public object Object { get; set; }
    }
}
