// Stand-in for the enumerations of the framework chart control (System.Windows.Forms.DataVisualization.Charting),
// whose Mono build is an unimplemented stub: only the values the project uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column = 10, Area = 13, Pie = 17 }

    public enum ChartElementType { Nothing, Title, PlottingArea, Gridlines = 5, DataPoint = 16, DataPointLabel, LegendArea, LegendItem = 21 }

    public enum ChartDashStyle { NotSet }

    public enum ChartColorPalette { None, Excel = 3, BrightPastel = 12 }

    public enum Docking { Top, Right, Bottom, Left }

    public enum ChartValueType { Auto, Date = 9, DateTime = 8 }

    public enum DateTimeIntervalType { Auto, Months = 3, Days = 5 }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum LabelAutoFitStyles { None = 0 }

    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }

    public enum GradientStyle { None, TopBottom = 2 }

    [Flags]
    public enum ScrollBarButtonStyles { None = 0, SmallScroll = 1 }

    public enum LegendCellColumnType { Text, SeriesSymbol }

    public enum LegendSeparatorStyle { None, Line }

    public enum LegendTableStyle { Auto, Tall = 2 }

    public enum LabelOutsidePlotAreaStyle { Partial, Yes }

    public enum LineAnchorCapStyle { None }

    public enum PointSortOrder { Ascending, Descending }

    public enum TextAntiAliasingQuality { High = 1, SystemDefault }
}
