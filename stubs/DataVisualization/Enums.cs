// Stand-in for the enumerations of the framework chart control (System.Windows.Forms.DataVisualization.Charting),
// whose Mono build is an unimplemented stub: only the values the project uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column = 10, Area = 13, Pie = 17 }

    public enum ChartElementType { Nothing, Title, PlottingArea, Axis, TickMarks, Gridlines, DataPoint = 16, DataPointLabel, LegendArea, LegendTitle, LegendHeader, LegendItem }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public enum ChartColorPalette { None, Excel = 3, BrightPastel = 12 }

    public enum Docking { Top, Right, Bottom, Left }

    public enum ChartValueType { Auto, Date = 9, DateTime = 8 }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum LabelAutoFitStyles { None = 0 }

    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }

    public enum GradientStyle { None, LeftRight, TopBottom }

    [Flags]
    public enum ScrollBarButtonStyles { None = 0, SmallScroll = 1 }

    public enum LegendCellColumnType { Text, SeriesSymbol }

    public enum LegendSeparatorStyle { None, Line }

    public enum LegendTableStyle { Auto, Wide, Tall }

    public enum LabelOutsidePlotAreaStyle { Partial, Yes, No }

    public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }

    public enum PointSortOrder { Ascending, Descending }

    public enum TextAntiAliasingQuality { Normal, High, SystemDefault }
}
