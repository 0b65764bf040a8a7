/*
 * Wraps a single-series Windows Forms pie chart with a seven-column legend, slice labels,
 * tooltips, exploding slices and per-slice colours. Callers fill it through the fillPieChart
 * overloads, which replace the chart's series with a fresh pie series and colour each slice from a
 * static 60-entry palette, then lay labels, axis labels or colours on top when the array lengths
 * match the point count. All other public methods act on Series[0] and Legends[0], so they touch
 * whatever series the last fill left in place. Mouse handlers show a hand cursor over slices and
 * legend items, toggle a slice's exploded state and raise PieSegmentClicked with the labels of
 * exploded slices, and a legend-item click opens a colour picker that also writes into the shared
 * palette. The palette and the legend reference are static, so every constructed instance rebuilds
 * them and all instances see the same values.
 */
using Fenmelor.Lingua;
using Fenmelor.Model.Timetabling;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// pieChart with label, legend, custom tooltips, customs events and colors for Fenmelor-System
    /// </summary>
    [CppExport.Class]
    public class PieChart : UserControl
    {
        #region Attributes
        /// <summary>
        /// Backing value for pieLabelColor; the label-filling overloads copy it into
        /// Series[0].LabelForeColor after they place the labels.
        /// </summary>
        protected Color m_pieLabelColor;
        #endregion

        #region Properties
        /// <summary>
        /// Read by fillPieChart(series, str) and fillPieChart(series, kurz, lang), but
        /// fillPieChart(series) resets it to Black first, so a value set beforehand does not reach
        /// labels applied through those overloads.
        /// </summary>
        public Color pieLabelColor
        {
            get { return this.m_pieLabelColor; }
            set { this.m_pieLabelColor = value; }
        }
        #endregion

        #region Public Events
        /// <summary>
        /// Raised from chart1_MouseDown after every mouse press on a non-empty chart, carrying the
        /// labels of the slices currently marked exploded.
        /// </summary>
        public event PieSegmentClickedEventHandler PieSegmentClicked;
        #endregion

        #region Public Members
        /// <summary>
        /// Built in InitializeComponent; every public method assumes it holds at least one series
        /// and one legend with seven cell columns, so the designer series stays at index 0 until
        /// the first fillPieChart replaces it.
        /// </summary>
        [CppExport.Member]
        public Chart chart1; // the Chart 
        #endregion

        #region private Members
        /// <summary>
        /// Static, so it holds the legend of the most recently constructed instance; each
        /// constructor overwrites it at the end of InitializeComponent.
        /// </summary>
        private static Legend legend;
        #endregion

        #region Constructors
        /// <summary>
        /// standard constructor
        /// </summary>
        public PieChart()
        {
            // Set before InitializeComponent; the designer series carries its own white
            // LabelForeColor, so this value only matters once a label-filling overload runs.
            this.pieLabelColor = Color.White;
            // Besides building the chart, this call refills all 60 entries of the static palette,
            // discarding colours any instance picked through the legend dialog.
            InitializeComponent();
        }
        #endregion

        #region instancemethods (public)
        /// <summary>
        /// forces the colored Box and other things that are created to position below the pie
        /// </summary>
        public void putLegendBottom()
        {
            // The designer already docks this legend at the bottom; this only matters after
            // putLegendRight moved it.
            this.chart1.Legends[0].Docking = Docking.Bottom;
        }
        /// <summary>
        /// forces the colored Box and other things that are created to position right from the pie
        /// </summary>
        [CppExport.Member]
        public void putLegendRight()
        {
            // Legends[0] is the single legend added in InitializeComponent, also reached by name
            // as "Legend1" in setColors.
            this.chart1.Legends[0].Docking = Docking.Right;
        }
        /// <summary>
        /// clears the ToolTip
        /// </summary>
        public void clearToolTip()
        {
            // The point count is taken once before the loop; an empty series gives zero passes and
            // no change.
            for (int i = numberOfPoints(this.chart1.Series[0]), j = 0; j < i; j++)
            {
                // Uses the empty string rather than null to clear the slice tooltip.
                this.chart1.Series[0].Points[j].ToolTip = "";
            }
        }

        /// <summary>
        /// clears the LabelToolTip
        /// </summary>
        public void clearLabelToolTip()
        {
            // Same pattern as clearToolTip, applied to the tooltip shown over the slice label.
            for (int i = numberOfPoints(this.chart1.Series[0]), j = 0; j < i; j++)
            {
                this.chart1.Series[0].Points[j].LabelToolTip = "";
            }
        }
        /// <summary>
        /// clears the LegendToolTip
        /// </summary>
        public void clearLegendToolTip()
        {
            // Same pattern again, applied to the tooltip shown over the slice's legend row.
            for (int i = numberOfPoints(this.chart1.Series[0]), j = 0; j < i; j++)
            {
                this.chart1.Series[0].Points[j].LegendToolTip = "";
            }

        }
        /// <summary>
        /// sets a shadow behind the circle
        /// </summary>
        [CppExport.Member]
        public void setShadow()
        {
            // Offset 5 and Silver are the values the designer series starts with, so this restores
            // the initial look.
            setShadow(5, Color.Silver);
        }
        /// <summary>
        /// sets a shadow behind the circle with a pixel and a colour
        /// </summary>
        /// <param name="pixel">int pixel</param>
        /// <param name="col">Color col</param>
        public void setShadow(int pixel, Color col)
        {
            this.chart1.Series[0].ShadowColor = col;
            // The offset is the shadow distance in pixels; 0 hides the shadow, which clearShadow
            // relies on.
            this.chart1.Series[0].ShadowOffset = pixel;
        }
        /// <summary>
        /// clears the Shadow from circle
        /// </summary>
        public void clearShadow()
        {
            // Only the offset is reset; the shadow colour stays, so a later setShadow with a new
            // colour replaces it anyway.
            this.chart1.Series[0].ShadowOffset = 0;
        }
        /// <summary>
        /// sets a stroke around the circle
        /// </summary>
        public void setCircleBorder()
        {
            // The designer series uses a transparent border, so the border shows only after one of
            // these overloads runs.
            setCircleBorder(1, Color.Black);
        }
        /// <summary>
        /// sets a stroke around circle with a pixel and a colour
        /// </summary>
        /// <param name="pixel">int pixel</param>
        /// <param name="col">Color col</param>
        public void setCircleBorder(int pixel, Color col)
        {
            this.chart1.Series[0].BorderColor = col;
            // Width 0 is what clearCircleBorder uses to hide the stroke; the colour is left as
            // set.
            this.chart1.Series[0].BorderWidth = pixel;
        }
        /// <summary>
        /// clears the stroke around the circle
        /// </summary>
        public void clearCircleBorder()
        {
            // Leaves BorderColor untouched; a later setCircleBorder() resets it to Black.
            this.chart1.Series[0].BorderWidth = 0;
        }
        /// <summary>
        /// sets a set of strings for the tooltip of each piece
        /// </summary>
        /// <param name="str">string[] str</param>
        public void setToolTip(string[] str)
        {
            // Strings map to slices by index, and nothing is applied unless the counts match: 3
            // slices with 2 strings leaves every tooltip unchanged, with no error.
            int num = numberOfPoints(this.chart1.Series[0]);
            int num2 = str.Length;
            if (num == num2)
            {
                num = 0;
                while (num < num2)
                {
                    this.chart1.Series[0].Points[num].ToolTip = str[num];
                    num++;
                }
            }
        }

        /// <summary>
        /// sets a set of strings for the tooltip of each label slice
        /// </summary>
        /// <param name="str">string[] str</param>
        public void setLabelToolTip(string[] str)
        {
            // Same all-or-nothing length rule as setToolTip, applied to the tooltip over each
            // slice label.
            int num = numberOfPoints(this.chart1.Series[0]);
            int num2 = str.Length;
            if (num == num2)
            {
                num = 0;
                while (num < num2)
                {
                    this.chart1.Series[0].Points[num].LabelToolTip = str[num];
                    num++;
                }
            }
        }

        /// <summary>
        /// Same all-or-nothing length rule, applied to the tooltip over each slice's legend row.
        /// </summary>
        public void setLegendToolTip(string[] str)
        {
            int num = numberOfPoints(this.chart1.Series[0]);
            int num2 = str.Length;
            if (num == num2)
            {
                num = 0;
                while (num < num2)
                {
                    this.chart1.Series[0].Points[num].LegendToolTip = str[num];
                    num++;
                }
            }
        }
        /// <summary>
        /// sets the labelcolor with a specific color
        /// </summary>
        /// <param name="col">Color col</param>
        public void setPieLabelColor(Color col)
        {
            // Only stores the colour; it takes effect when a label-filling overload next copies
            // pieLabelColor into the series.
            this.pieLabelColor = col;
        }
        #endregion

        #region Data filling
        /// <summary>
        /// adds new Pie Slices to the PieChart
        /// </summary>
        /// <param name="series">series</param>
        [CppExport.Member]
        public void fillPieChart(Series series)
        {
            // A null series leaves the chart as it was, keeping the previous slices and styling.
            if (series == null)
            {
                return;
            }
            // Removes every series, including the designer one, so its label format, shadow and
            // border settings do not carry over to the new series.
            this.chart1.Series.Clear();
            // The new series gets outside labels joined to slices by black lines and a soft-edged
            // drawing style.
            Series series2 = new Series();
            series2.CustomProperties = "PieLabelStyle=Outside,PieLineColor=Black";
            series2["PieDrawingStyle"] = "SoftEdge";
            // This reset means labels applied afterwards by the label-filling overloads are always
            // drawn in black, whatever setPieLabelColor stored earlier.
            this.pieLabelColor = Color.Black;
            this.chart1.TextAntiAliasingQuality = TextAntiAliasingQuality.SystemDefault;
            // Points are added to the new series one by one in their original order, so index i in
            // the caller's series matches slice i here and in the later label or colour loops.
            foreach (DataPoint point in series.Points)
            {
                series2.Points.Add(point);
            }
            series2.ChartType = SeriesChartType.Pie;
            this.chart1.Series.Add(series2);
            // Switching the palette off lets the explicit per-point colours below take effect
            // instead of the designer's Excel palette.
            this.chart1.Palette = ChartColorPalette.None;
            // Slice i gets palette entry i; the palette has 60 entries, so this loop needs a
            // series of at most 60 points.
            for (int i = 0; i < this.chart1.Series[0].Points.Count; i++)
            {
                this.chart1.Series[0].Points[i].Color = farbPalette[i];
            }
        }

        /// <summary>
        /// adds new Pie slices, labels and colors to the pieChart
        /// </summary>
        /// <param name="series">series</param>
        /// <param name="str">string string</param>
        [CppExport.Member]
        public void fillPieChart(Series series, string[] str)
        {
            // Labels apply only when the string count equals the point count; otherwise the chart
            // is not refilled at all.
            int num = numberOfPoints(series);
            int length = str.Length;
            if (num == length)
            {
                // Refills through the single-argument overload, which also resets pieLabelColor to
                // Black before the labels below are coloured with it.
                fillPieChart(series);
                for (num = 0; num < length; num++)
                {
                    // The Label text appears on the slice and in legend column 4, which is bound
                    // to #LABEL.
                    this.chart1.Series[0].Points[num].Label = str[num];
                }
                this.chart1.Series[0].LabelForeColor = this.pieLabelColor;
                // Each call allocates a new bold 8-point font for the series labels.
                this.chart1.Series[0].Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// adds a new set of labels for both label and legend
        /// </summary>
        /// <param name="series">series</param>
        /// <param name="kurz">string[] kurz</param>
        /// <param name="lang">string[] lang</param>
        [CppExport.Member]
        public void fillPieChart(Series series, string[] kurz, string[] lang)
        {
            // Any null argument leaves the chart as it was.
            if (series == null || kurz == null || lang == null)
            {
                return;
            }
            int num = this.numberOfPoints(series);
            int num2 = kurz.Length;
            int num3 = lang.Length;
            // All three lengths must agree; for example 4 points with 4 short and 3 long strings
            // changes nothing.
            if (num == num2 && num2 == num3)
            {
                this.fillPieChart(series);
                num = 0;
                while (num < num2)
                {
                    // The short text becomes the slice label (legend column 4), while the long
                    // text becomes the axis label shown in legend column 5 via #AXISLABEL and the
                    // hover tooltip.
                    this.chart1.Series[0].Points[num].Label = kurz[num];
                    this.chart1.Series[0].Points[num].AxisLabel = lang[num];
                    this.chart1.Series[0].Points[num].ToolTip = lang[num];
                    num++;
                }
                this.chart1.Series[0].LabelForeColor = this.pieLabelColor;
                this.chart1.Series[0].Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// adds a new set of labels and pieces for the pieChart
        /// </summary>
        /// <param name="series">series</param>
        /// <param name="str">string[] str</param>
        /// <param name="col">Color[] col</param>
        public void fillPieChart(Series series, string[] str, Color[] col)
        {
            // All three counts must match before the chart is touched.
            int num = numberOfPoints(series);
            int length = str.Length;
            int num3 = col.Length;
            if (num == length && length == num3)
            {
                // Goes through the two-argument overload, which refills the series and sets the
                // labels, so palette colours are assigned first and then replaced here.
                this.fillPieChart(series, str);
                length = 0;
                while (length < num3)
                {
                    // These colours go only to the points; the static palette keeps its old
                    // entries for the next fill.
                    this.chart1.Series[0].Points[length].Color = col[length];
                    length++;
                }
            }
        }
        #endregion

        #region Counting and so on
        /// <summary>
        /// Counter method for series
        /// </summary>
        /// <param name="series">series</param>
        /// <returns>int i</returns>
        private int numberOfPoints(Series series)
        {
            // Counts by enumerating the points, giving the same number as Points.Count.
            int i = 0;
            foreach (DataPoint point in series.Points)
            {
                i++;
            }

            return i;
        }
        #endregion

        #region Legend
        /// <summary>
        /// Sets the header-name for column 1
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn1Header(string str)
        {
            // Legend columns are addressed by index 0 to 6 in the order InitializeComponent adds
            // them.
            this.chart1.Legends[0].CellColumns[0].HeaderText = str;
        }
        /// <summary>
        /// Sets the header-name for column 2
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn2Header(string str)
        {
            this.chart1.Legends[0].CellColumns[1].HeaderText = str;
        }
        /// <summary>
        /// Sets the header-name for column 3
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn3Header(string str)
        {
            this.chart1.Legends[0].CellColumns[2].HeaderText = str;
        }
        /// <summary>
        /// sets the header-name for column 4
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn4Header(string str)
        {
            this.chart1.Legends[0].CellColumns[3].HeaderText = str;
        }
        /// <summary>
        /// sets the header-name for column 5
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn5Header(string str)
        {
            this.chart1.Legends[0].CellColumns[4].HeaderText = str;
        }
        /// <summary>
        /// sets the header-name for column 6
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn6Header(string str)
        {
            this.chart1.Legends[0].CellColumns[5].HeaderText = str;
        }
        /// <summary>
        /// sets the header-name for column 7
        /// </summary>
        /// <param name="str">name</param>
        [CppExport.Member]
        public void setColumn7Header(string str)
        {
            this.chart1.Legends[0].CellColumns[6].HeaderText = str;
        }
        /// <summary>
        /// sets the header-names for column 1-6
        /// </summary>
        /// <param name="one">name one</param>
        /// <param name="two">name two</param>
        /// <param name="three">name three</param>
        /// <param name="four">name four</param>
        /// <param name="five">name five</param>
        /// <param name="six">name six</param>
        public void setColumnHeaders(string one, string two, string three, string four, string five, string six)
        {
            // Covers columns 1 to 6 only; column 7 keeps its header unless setColumn7Header is
            // called.
            setColumn1Header(one);
            setColumn2Header(two);
            setColumn3Header(three);
            setColumn4Header(four);
            setColumn5Header(five);
            setColumn6Header(six);
        }

        /// <summary>
        /// set the visibility of the first column
        /// <param name="visible">boolean</param>
        /// </summary>
        public void hideColumn1(bool visible)
        {
            // Despite the name, true shows the column and false hides it; hiding turns header and
            // cell text transparent, so the column keeps its width in the legend.
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[0].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[0].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[0].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[0].ForeColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// set the visibility of the second column
        /// <param name="visible">bool</param>
        /// </summary>
        public void hideColumn2(bool visible)
        {
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[1].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[1].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[1].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[1].ForeColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// set the visibility of the third column
        /// <param name="visible">bool</param>
        /// </summary>
        public void hideColumn3(bool visible)
        {
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[2].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[2].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[2].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[2].ForeColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// set the visibility of the fourth column
        /// </summary>
        /// <param name="visible">bool</param>
        public void hideColumn4(bool visible)
        {
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[3].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[3].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[3].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[3].ForeColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// set the visibility of fifth column
        /// <param name="visible">bool</param>
        /// </summary>
        public void hideColumn5(bool visible)
        {
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[4].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[4].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[4].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[4].ForeColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// set the visibility of the sixth colum
        /// <param name="visible">bool</param>
        /// </summary>
        public void hideColumn6(bool visible)
        {
            if (visible)
            {
                this.chart1.Legends[0].CellColumns[5].HeaderForeColor = System.Drawing.Color.Black;
                this.chart1.Legends[0].CellColumns[5].ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.chart1.Legends[0].CellColumns[5].HeaderForeColor = System.Drawing.Color.Transparent;
                this.chart1.Legends[0].CellColumns[5].ForeColor = System.Drawing.Color.Transparent;
            }
        }
        #endregion

        #region MouseEvents
        /// <summary>
        /// Event if the mouse moves over the Chart. Interesting for changing the cursor above an eventful part of the chart
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // HitTest resolves the mouse position to the chart element under it, which decides the
            // cursor shape.
            var Result = this.chart1.HitTest(e.X, e.Y);
            // Slices, their labels and legend rows are the elements that react to MouseDown or
            // MouseClick, so these get the hand cursor.
            if (Result.ChartElementType == ChartElementType.DataPoint ||
                Result.ChartElementType == ChartElementType.LegendItem ||
                Result.ChartElementType == ChartElementType.DataPointLabel)
            {
                this.chart1.Cursor = Cursors.Hand;
            }
            else
            {
                this.chart1.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mouse is pressed down on the chart
        /// explodes or implodes a pieslice and triggers an event for the PieSegmentClicked with the current exploded slices
        /// </summary>
        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
            // An empty series returns early, so no PieSegmentClicked is raised for an empty chart.
            if (chart1.Series[0].Points.Count == 0)
            {
                return;
            }

            HitTestResult result = this.chart1.HitTest(e.X, e.Y);
            // A negative PointIndex means no slice or legend row was hit; the exploded list is
            // still rebuilt and the event still fires.
            if (result.PointIndex >= 0)
            {
                // The current state is read by comparing the whole CustomProperties string with
                // "Exploded=true".
                bool expl = this.chart1.Series[0].Points[result.PointIndex].CustomProperties == "Exploded=true" ? true : false;
                // Only presses on a slice or its label toggle; a press on a legend row is left to
                // chart1_MouseClick.
                if ((result.ChartElementType == ChartElementType.DataPoint) ||
                    (result.ChartElementType == ChartElementType.DataPointLabel))
                {
                    DataPoint point = this.chart1.Series[0].Points[result.PointIndex];
                    if (!expl)
                    {
                        // Marks the slice exploded through its custom property string; clearing
                        // the string below removes every custom property on the point.
                        point.CustomProperties = "Exploded = true";
                    }
                    else
                    {
                        point.CustomProperties = "";
                    }
                }
            }

            // First pass: one entry per point, holding the label of an exploded slice or null
            // otherwise, while textcount counts the exploded ones.
            string[] texte = new string[this.chart1.Series[0].Points.Count];
            int textcount = 0;
            for (int i = 0; i < this.chart1.Series[0].Points.Count; i++)
            {
                // The exploded test is the same exact string comparison as above.
                if (this.chart1.Series[0].Points[i].CustomProperties == "Exploded=true")
                {
                    texte[i] = this.chart1.Series[0].Points[i].Label;
                    textcount++;
                }
                else
                {
                    texte[i] = null;
                }
            }

            // Second pass compacts the non-null entries in point order; for 4 points with slices 1
            // and 3 exploded, texte is [null, "B", null, "D"] and text becomes ["B", "D"].
            string[] text = new string[textcount];
            int newCount = 0;
            for (int i = 0; i < (texte.Length); i++)
            {
                if (texte[i] != null)
                {
                    text[newCount] = texte[i];
                    newCount++;
                }
            }

            PieSegmentClickedEventArgs args = new PieSegmentClickedEventArgs();
            // The arguments are built regardless, but the event is raised only when a handler is
            // attached.
            if (this.PieSegmentClicked != null)
            {
                args.str = text;
                this.PieSegmentClicked(this, args);
            }
        }
        /// <summary>
        /// mouse is clicked on the chart
        /// creates a colordialog with which the colors for the pieces can be changed
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {

            HitTestResult result = this.chart1.HitTest(e.X, e.Y);
            // Only legend-row clicks with a valid point index open the colour picker; slice clicks
            // are handled by MouseDown.
            if (result.PointIndex >= 0 && result.ChartElementType == ChartElementType.LegendItem)
            {
                ColorDialog farbwaehler = new ColorDialog();

                farbwaehler.AllowFullOpen = true;
                farbwaehler.FullOpen = true;
                farbwaehler.ShowHelp = false;
                // The dialog starts on the slice's current colour.
                farbwaehler.Color = this.chart1.Series[0].Points[result.PointIndex].Color;
                Console.WriteLine(this.chart1.Series[0].Points[result.PointIndex].Color);
                Console.WriteLine(farbwaehler.Color);
                // The dialog is modal; the result of ShowDialog is not checked, and the dialog's
                // Color is applied afterwards either way.
                farbwaehler.ShowDialog();
                this.chart1.Series[0].Points[result.PointIndex].Color = farbwaehler.Color;
                // The chosen colour also goes into the static palette at the same index, so the
                // next fillPieChart on any instance uses it for that slice position.
                farbPalette[result.PointIndex] = farbwaehler.Color;
            }
        }
        #endregion

        #region changing the size of the chart
        /// <summary>
        /// changes the values for the column set in the legend if the size of the pieChart changes
        /// </summary>
        private void chart1_SizeChanged(object sender, System.EventArgs e)
        {
            // Recomputed on every resize from the chart width; columns 3, 6 and 7 get double the
            // width, so a 381-pixel-wide chart gives 381 for most columns and 762 for those three.
            chart1.Legends[0].CellColumns[0].MaximumWidth = chart1.Width;
            chart1.Legends[0].CellColumns[1].MaximumWidth = chart1.Width;
            chart1.Legends[0].CellColumns[2].MaximumWidth = chart1.Width * 2;
            chart1.Legends[0].CellColumns[3].MaximumWidth = chart1.Width;
            chart1.Legends[0].CellColumns[4].MaximumWidth = chart1.Width;
            chart1.Legends[0].CellColumns[5].MaximumWidth = chart1.Width * 2;
            chart1.Legends[0].CellColumns[6].MaximumWidth = chart1.Width * 2;
        }
        #endregion

        #region exploding from the outside

        /// <summary>
        /// Checks if exploded
        /// </summary>
        /// <param name="sName">string sName</param>
        /// <returns>true/false</returns>
        public bool IsExploded(string sName)
        {
            // Returns the state of the first point whose label matches; if no label matches, the
            // result is false.
            foreach (DataPoint dataPoint in this.chart1.Series[0].Points)
            {
                if (dataPoint.Label == sName)
                {
                    // Uses the same exact "Exploded=true" comparison as the mouse handler.
                    return dataPoint.CustomProperties == "Exploded=true";
                }
            }
            return false;
        }

        /// <summary>
        /// explodes the slice with the set and string sName
        /// <param name="sName">string sName</param>
        /// <param name="bExploded">bool bExploded</param>
        /// </summary>
       [CppExport.Member]
    public void SetExploded(string sName, bool bExploded)
        {
            // Unlike IsExploded, this loop updates every point whose label matches, not just the
            // first.
            foreach (DataPoint dataPoint in this.chart1.Series[0].Points)
            {
                if (dataPoint.Label == sName)
                {
                    // Setting false clears the whole custom property string of the point.
                    dataPoint.CustomProperties = bExploded ? "Exploded = true" : "";
                }
            }
        }
        #endregion


        #region colors depending on the other window parameters (like background)
        /// <summary>
        /// sets some colors to the chart
        /// </summary>
        /// <param name="background">Color background</param>
        /// <param name="buttoncolor">Color buttoncolor</param>
        [CppExport.Member]
        public void setColors(Color background, Color buttoncolor)
        {
            // The legend and its columns are addressed by the names "Legend1" and "Column1" to
            // "Column7" given in InitializeComponent, so renaming them there breaks this method;
            // the legend background is fixed to white whatever background is passed.
            chart1.Legends["Legend1"].BackColor = Color.White;
            chart1.Legends["Legend1"].BackSecondaryColor = Color.Transparent;
            chart1.Legends["Legend1"].BorderColor = Color.Silver;
            // The window background colour only tints every other legend row.
            chart1.Legends["Legend1"].InterlacedRowsColor = background;
            chart1.Legends["Legend1"].CellColumns["Column1"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column2"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column3"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column4"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column5"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column6"].HeaderBackColor = buttoncolor;
            chart1.Legends["Legend1"].CellColumns["Column7"].HeaderBackColor = buttoncolor;
            // Overwrites the shadow colour with the button colour at the default offset of 5.
            setShadow(5, buttoncolor);
        }
        #endregion

        #region code creation for own purposes
        /// <summary>
        /// code for the colorpalette of the pie for more color
        /// </summary>
        private static Color[] farbPalette = new Color[60];

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent; chart1 is a child control, so
            // base.Dispose handles it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart area, a seven-column legend (value, percentage, series symbol, #LABEL,
        /// #AXISLABEL, and Y2 and Y3 values drawn in Webdings through conditional formats), one pie
        /// series and a title, then wires the mouse handlers. Headers of columns 4, 6 and 7 come
        /// from LingNet text lookups. It then fills the static palette: entries 0 to 19 are named
        /// colours, 20 to 39 add 10000 to their packed ARGB integers and 40 to 59 subtract 10000,
        /// which shifts mainly the green and blue bytes. SizeChanged is attached last, after the
        /// initial column widths of Width / 7.
        /// </summary>
        [SuppressMessage("Usage", "VSTHRD110:Beobachten Sie das Ergebnis eines aufgerufenen Awaitables.", Justification = "<Ausstehend>")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn1 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn2 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn3 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn4 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn5 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn6 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn7 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.chart1 = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            //
            // chart1
            //
            this.chart1.BackColor = Color.Transparent;
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = Color.White;
            legend1.BackSecondaryColor = Color.Transparent;
            legend1.BorderColor = Color.Silver;
            legendCellColumn1.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn1.HeaderText = "#SET";
            legendCellColumn1.Name = "Column1";
            legendCellColumn1.Text = "#VAL{D}";
            legendCellColumn1.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn2.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn2.HeaderText = "#SET";
            legendCellColumn2.Name = "Column2";
            legendCellColumn2.Text = "#PERCENT{P0}";
            legendCellColumn2.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn3.ColumnType = System.Windows.Forms.DataVisualization.Charting.LegendCellColumnType.SeriesSymbol;
            legendCellColumn3.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn3.HeaderText = "#SET";
            legendCellColumn3.Name = "Column3";
            legendCellColumn3.Text = "";
            legendCellColumn3.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            legendCellColumn4.HeaderAlignment = System.Drawing.StringAlignment.Near;
            legendCellColumn4.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn4.HeaderText = "#SET";
            legendCellColumn4.Name = "Column4";
            legendCellColumn4.Text = "#LABEL";
            legendCellColumn4.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            legendCellColumn5.ColumnType = LegendCellColumnType.Text;
            legendCellColumn5.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn5.HeaderText = "";
            legendCellColumn5.Name = "Column5";
            legendCellColumn5.Text = "#AXISLABEL";
            legendCellColumn5.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn6.Font = new Font("Webdings", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            legendCellColumn6.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn6.HeaderText = "#SET";
            legendCellColumn6.Name = "Column6";
            legendCellColumn6.SeriesSymbolSize = new System.Drawing.Size(70, 70);
            legendCellColumn6.Text = "#VALY2{\" a\";\"\";\" \"}";
            legendCellColumn6.MaximumWidth = this.chart1.Width / 7;
            legendCellColumn7.Font = new Font("Webdings", 12f, FontStyle.Bold);
            legendCellColumn7.HeaderBackColor = Color.FromArgb(224, 224, 224);
            legendCellColumn7.HeaderText = "#SET";
            legendCellColumn7.Name = "Column7";
            legendCellColumn7.Text = "#VALY3{\" a\";\"\";\" \"}";
            legendCellColumn7.MaximumWidth = this.chart1.Width / 7;
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.CellColumns.Add(legendCellColumn4);
            legend1.CellColumns.Add(legendCellColumn5);
            legend1.CellColumns.Add(legendCellColumn6);
            legend1.CellColumns.Add(legendCellColumn7);
            legend1.Docking = Docking.Bottom;
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.InterlacedRows = true;
            legend1.InterlacedRowsColor = Color.Gainsboro;
            legend1.ItemColumnSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.TextWrapThreshold = 5;
            legend1.MaximumAutoSize = 90F;
            legend1.Name = "Legend1";
            legend1.TableStyle = LegendTableStyle.Tall;
            legend1.TitleAlignment = System.Drawing.StringAlignment.Near;
            legend1.CellColumns[0].HeaderText = "#";
            legend1.CellColumns[1].HeaderText = "%";
            legend1.CellColumns[2].HeaderText = "";
            legend1.CellColumns[3].HeaderText = LingNet.Instance.Txt(22102, 1);
            legend1.CellColumns[4].HeaderText = "";
            legend1.CellColumns[5].HeaderText = LingNet.Instance.Txt(21066, 2);
            legend1.CellColumns[6].HeaderText = LingNet.Instance.Txt(21069, 2);
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = ChartColorPalette.Excel;
            this.chart1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series1.BorderColor = Color.Transparent;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.EmptyPointStyle.BorderColor = Color.Transparent;
            series1.EmptyPointStyle.Color = Color.Black;
            series1.EmptyPointStyle.IsVisibleInLegend = false;
            series1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            series1.IsValueShownAsLabel = true;
            series1.Label = "#VAL{D2}";
            series1.LabelForeColor = Color.White;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.ShadowColor = Color.Silver;
            series1.ShadowOffset = 5;
            series1.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            series1.SmartLabelStyle.CalloutBackColor = Color.White;
            series1.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
            series1.SmartLabelStyle.CalloutLineColor = Color.White;
            series1.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(381, 459);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title1.BackColor = Color.Transparent;
            title1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            this.chart1.MouseClick += new MouseEventHandler(this.chart1_MouseClick);
            this.chart1.MouseDown += new MouseEventHandler(this.chart1_MouseDown);
            this.chart1.MouseMove += new MouseEventHandler(this.chart1_MouseMove);
            //
            // PieChart
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "PieChart";
            this.Size = new System.Drawing.Size(381, 459);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            farbPalette[0] = Color.Firebrick;
            farbPalette[1] = Color.Peru;
            farbPalette[2] = Color.YellowGreen;
            farbPalette[3] = Color.MediumTurquoise;
            farbPalette[4] = Color.RoyalBlue;
            farbPalette[5] = Color.Chocolate;
            farbPalette[6] = Color.SeaGreen;
            farbPalette[7] = Color.DodgerBlue;
            farbPalette[8] = Color.IndianRed;
            farbPalette[9] = Color.MediumSeaGreen;
            farbPalette[10] = Color.MediumPurple;
            farbPalette[11] = Color.SlateGray;
            farbPalette[12] = Color.OliveDrab;
            farbPalette[13] = Color.Gold;
            farbPalette[14] = Color.SteelBlue;
            farbPalette[15] = Color.Purple;
            farbPalette[16] = Color.Crimson;
            farbPalette[17] = Color.DarkGreen;
            farbPalette[18] = Color.Maroon;
            farbPalette[19] = Color.Orchid;
            farbPalette[20] = Color.FromArgb(farbPalette[0].ToArgb() + 10000);
            farbPalette[21] = Color.FromArgb(farbPalette[1].ToArgb() + 10000);
            farbPalette[22] = Color.FromArgb(farbPalette[2].ToArgb() + 10000);
            farbPalette[23] = Color.FromArgb(farbPalette[3].ToArgb() + 10000);
            farbPalette[24] = Color.FromArgb(farbPalette[4].ToArgb() + 10000);
            farbPalette[25] = Color.FromArgb(farbPalette[5].ToArgb() + 10000);
            farbPalette[26] = Color.FromArgb(farbPalette[6].ToArgb() + 10000);
            farbPalette[27] = Color.FromArgb(farbPalette[7].ToArgb() + 10000);
            farbPalette[28] = Color.FromArgb(farbPalette[8].ToArgb() + 10000);
            farbPalette[29] = Color.FromArgb(farbPalette[9].ToArgb() + 10000);
            farbPalette[30] = Color.FromArgb(farbPalette[10].ToArgb() + 10000);
            farbPalette[31] = Color.FromArgb(farbPalette[11].ToArgb() + 10000);
            farbPalette[32] = Color.FromArgb(farbPalette[12].ToArgb() + 10000);
            farbPalette[33] = Color.FromArgb(farbPalette[13].ToArgb() + 10000);
            farbPalette[34] = Color.FromArgb(farbPalette[14].ToArgb() + 10000);
            farbPalette[35] = Color.FromArgb(farbPalette[15].ToArgb() + 10000);
            farbPalette[36] = Color.FromArgb(farbPalette[16].ToArgb() + 10000);
            farbPalette[37] = Color.FromArgb(farbPalette[17].ToArgb() + 10000);
            farbPalette[38] = Color.FromArgb(farbPalette[18].ToArgb() + 10000);
            farbPalette[39] = Color.FromArgb(farbPalette[19].ToArgb() + 10000);
            farbPalette[40] = Color.FromArgb(farbPalette[0].ToArgb() - 10000);
            farbPalette[41] = Color.FromArgb(farbPalette[1].ToArgb() - 10000);
            farbPalette[42] = Color.FromArgb(farbPalette[2].ToArgb() - 10000);
            farbPalette[43] = Color.FromArgb(farbPalette[3].ToArgb() - 10000);
            farbPalette[44] = Color.FromArgb(farbPalette[4].ToArgb() - 10000);
            farbPalette[45] = Color.FromArgb(farbPalette[5].ToArgb() - 10000);
            farbPalette[46] = Color.FromArgb(farbPalette[6].ToArgb() - 10000);
            farbPalette[47] = Color.FromArgb(farbPalette[7].ToArgb() - 10000);
            farbPalette[48] = Color.FromArgb(farbPalette[8].ToArgb() - 10000);
            farbPalette[49] = Color.FromArgb(farbPalette[9].ToArgb() - 10000);
            farbPalette[50] = Color.FromArgb(farbPalette[10].ToArgb() - 10000);
            farbPalette[51] = Color.FromArgb(farbPalette[11].ToArgb() - 10000);
            farbPalette[52] = Color.FromArgb(farbPalette[12].ToArgb() - 10000);
            farbPalette[53] = Color.FromArgb(farbPalette[13].ToArgb() - 10000);
            farbPalette[54] = Color.FromArgb(farbPalette[14].ToArgb() - 10000);
            farbPalette[55] = Color.FromArgb(farbPalette[15].ToArgb() - 10000);
            farbPalette[56] = Color.FromArgb(farbPalette[16].ToArgb() - 10000);
            farbPalette[57] = Color.FromArgb(farbPalette[17].ToArgb() - 10000);
            farbPalette[58] = Color.FromArgb(farbPalette[18].ToArgb() - 10000);
            farbPalette[59] = Color.FromArgb(farbPalette[19].ToArgb() - 10000);
            PieChart.legend = legend1;
            this.chart1.SizeChanged += new System.EventHandler(this.chart1_SizeChanged);
        }

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
