/*
 * Shows statistics for one teacher chosen in comboBox1: a time chart, a per-subject grid and a
 * weekday grid on the left, and a tab control with two grouped substitution grids plus a pie chart
 * on the right. Outside code supplies data through the hashtable properties, keyed by objects
 * whose ToString is matched against the combo box text, and through the fill and set methods.
 * Before setInitDone runs, layout and chart refresh do nothing; setInitDone fills the charts, lays
 * the control out and computes the starting column-width ratios. Each header button collapses or
 * expands its section and then re-runs the layout, and column widths are kept as ratios of the
 * table width so they scale on resize. Most state sits in static fields, so every instance of the
 * view reads and writes the same values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Fenmelor.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.VtrStatistik.Events;

namespace Fenmelor.VtrStatistik
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class VtrStatistikLehrerView : UserControl
    {

        #region Members

        /// <summary>
        /// Static gate read by the Resize handler and updateCharts, which both return early while
        /// it is false; written only through the initDone property, which also forwards it to
        /// timeChart1.
        /// </summary>
        protected static bool m_initDone;
        protected static Series[] m_timeSeries;
        protected static Series m_pieSeries;
        /// <summary>
        /// Group labels in display order: fillVtr builds one subtotal group per entry in this
        /// order, and mergeVtrAbs copies matching rows in the same order, so reordering this array
        /// reorders the groups.
        /// </summary>
        protected static string[] m_pieStrings;
        protected static string[] m_pieStringsLang;

        /// <summary>
        /// Values are cast to Series by the pieHashTable setter and by updateCharts; keys are
        /// matched by their ToString against comboBox1.Text.
        /// </summary>
        protected static Hashtable m_pieHashTable;

        /// <summary>
        /// Values are cast to Series[] for timeChart1.fillChart; mergeVtrAbs also uses its keys as
        /// the set of teachers to build entries for.
        /// </summary>
        protected static Hashtable m_timeHashTable;

        /// <summary>
        /// Values are cast to String[,] and passed to setFachstunden, so each needs at least two
        /// columns.
        /// </summary>
        protected static Hashtable m_fachstundenHashTable;

        protected static Hashtable m_verursachteVtrHashTable;
        protected static Hashtable m_gehalteneVtrHashTable;

        /// <summary>
        /// Row index last highlighted in each grid, handed back to setRowColorSubTotal so that
        /// row's style can be restored; the constructor starts them all at 1, the first row below
        /// the header.
        /// </summary>
        protected static int m_oldIndexFachstunden;
        protected static int m_oldIndexWochenstunden;
        protected static int m_oldIndexVerursachteVertretungen;
        protected static int m_oldIndexGehalteneVertretungen;

        protected static CellStyle m_sOldOdd;
        protected static CellStyle m_sOldEven;
        protected static CellStyle m_sNew;

        /// <summary>
        /// Integer pixel widths written by initColumnSize, one entry per column at the time it ran;
        /// the layout code does not read them back.
        /// </summary>
        protected static int[] m_fachstundenColumnWidths;
        protected static int[] m_wochentagsverteilungColumnWidths;
        protected static int[] m_verursachteVertretungenColumnWidths;
        protected static int[] m_gehalteneVertretungenColumnWidths;

        /// <summary>
        /// Each entry is a column width divided by a table width, indexed by column position.
        /// initColumnSize creates them, the ColResize handlers overwrite them after a user drag,
        /// and adaptColumnSize multiplies them back into pixel widths after each layout.
        /// </summary>
        protected static double[] m_fachvertretungenRatios;
        protected static double[] m_verursachteVertretungenRatios;
        protected static double[] m_gehalteneVertretungenRatios;
        protected static double[] m_wochentagsverteilungRatios;

        /// <summary>
        /// True means the section under that button is expanded. The constructor sets all five to
        /// true, the click handlers flip them, and the Resize handler counts them to split the
        /// available height.
        /// </summary>
        protected static bool m_timeChartButtonVisible;
        protected static bool m_fachvertretungenButtonVisible;
        protected static bool m_wochentagsverteilungButtonVisible;
        protected static bool m_pieChartButtonVisible;
        protected static bool m_vertretungenButtonVisible;

        /// <summary>
        /// Instance fields, unlike most state here; the setters also push the value into
        /// timeChart1, and both dates are sent with every LehrerChanged event.
        /// </summary>
        protected DateTime m_startDate;
        protected DateTime m_endDate;

        /// <summary>
        /// Static, so GetSelectedLehrer returns the same text for every instance; it stays "" until
        /// a selection change happens while LehrerChanged has a subscriber.
        /// </summary>
        private static string selectedLehrer = "";

        #endregion

        #region Properties

        /// <summary>
        /// These private properties read and write static fields, so a value set through one
        /// instance is seen by every other instance of the view.
        /// </summary>
        private bool pieChartButtonVisible
        {
            get { return m_pieChartButtonVisible; }
            set { m_pieChartButtonVisible = value; }
        }

        private bool vertretungenButtonVisible
        {
            get { return m_vertretungenButtonVisible; }
            set { m_vertretungenButtonVisible = value; }
        }
        private bool timeChartButtonVisible
        {
            get { return m_timeChartButtonVisible; }
            set { m_timeChartButtonVisible = value; }
        }
        private bool fachvertretungenButtonVisible
        {
            get { return m_fachvertretungenButtonVisible; }
            set { m_fachvertretungenButtonVisible = value; }
        }
        private bool wochentagsverteilungButtonVisible
        {
            get { return m_wochentagsverteilungButtonVisible; }
            set { m_wochentagsverteilungButtonVisible = value; }
        }

        /// <summary>
        /// Ratio arrays, see the static fields; replaced wholesale by initColumnSize and created
        /// lazily by adaptColumnSize.
        /// </summary>
        private double[] fachvertretungenRatios
        {
            get { return m_fachvertretungenRatios; }
            set { m_fachvertretungenRatios = value; }
        }
        private double[] verursachteVertretungenRatios
        {
            get { return m_verursachteVertretungenRatios; }
            set { m_verursachteVertretungenRatios = value; }
        }
        private double[] gehalteneVertretungenRatios
        {
            get { return m_gehalteneVertretungenRatios; }
            set { m_gehalteneVertretungenRatios = value; }
        }
        private double[] wochentagsverteilungRatios
        {
            get { return m_wochentagsverteilungRatios; }
            set { m_wochentagsverteilungRatios = value; }
        }
        /// <summary>
        /// Public access to the per-column pixel widths that initColumnSize computed; null until it
        /// has run.
        /// </summary>
        public int[] fachstundenColumnWidths
        {
            get { return m_fachstundenColumnWidths; }
            set { m_fachstundenColumnWidths = value; }
        }
        public int[] wochentagsverteilungColumnWidths
        {
            get { return m_wochentagsverteilungColumnWidths; }
            set { m_wochentagsverteilungColumnWidths = value; }
        }
        public int[] verursachteVertretungenColumnWidths
        {
            get { return m_verursachteVertretungenColumnWidths; }
            set { m_verursachteVertretungenColumnWidths = value; }
        }
        public int[] gehalteneVertretungenColumnWidths
        {
            get { return m_gehalteneVertretungenColumnWidths; }
            set { m_gehalteneVertretungenColumnWidths = value; }
        }

        /// <summary>
        /// The setter checks timeChart1 for null because the constructor assigns initDone before
        /// InitializeComponent has created the chart.
        /// </summary>
        [CppExport.Member]
        public bool initDone
        {
            get { return m_initDone; }
            set 
            { 
                m_initDone = value;
                
                if(this.timeChart1 != null)
                    this.timeChart1.initDone = value;
            }
        }

        /// <summary>
        /// Set this before pieStringsLang, whose setter redraws the pie with the current labels.
        /// </summary>
        [CppExport.Member]
        public String[] pieStrings
        {
            get { return m_pieStrings; }
            set { m_pieStrings = value; }
        }
        /// <summary>
        /// Assigning redraws pieChart1 at once from m_pieSeries, the current m_pieStrings and the
        /// new value, then reapplies the shadow.
        /// </summary>
        [CppExport.Member]
        public String[] pieStringsLang
        {
            get { return m_pieStringsLang; }
            set { m_pieStringsLang = value; this.pieChart1.fillPieChart(m_pieSeries, m_pieStrings, m_pieStringsLang); this.pieChart1.setShadow(); }
        }
        /// <summary>
        /// After storing the table, the setter scans its keys for the one whose ToString equals
        /// comboBox1.Text and draws that Series with the single-argument fillPieChart; the first
        /// match wins, and with no match the chart keeps its old content. The value must not be
        /// null, because its Keys are read straight away.
        /// </summary>
        [CppExport.Member]
        public Hashtable pieHashTable
        {
            get { return m_pieHashTable;  }
            set 
            { 
                m_pieHashTable = value;
                foreach (Object obj in this.pieHashTable.Keys)
                {
                    String name = comboBox1.Text;
                    if (obj.ToString().Equals(name))
                    {
                        Series pieSeries = (Series)this.pieHashTable[obj];
                        this.pieChart1.fillPieChart(pieSeries);
                        this.pieChart1.setShadow();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Storing the table does not redraw anything; timeChart1 picks up the new series on the
        /// next updateCharts call.
        /// </summary>
        [CppExport.Member]
        public Hashtable timeHashTable
        {
            get { return m_timeHashTable;  }
            set { m_timeHashTable = value; }
        }

        /// <summary>
        /// Like timeHashTable, only stored here; setFachstunden is applied from it by updateCharts.
        /// </summary>
        [CppExport.Member]
        public Hashtable fachstundenHashTable
        {
            get { return m_fachstundenHashTable; }
            set { m_fachstundenHashTable = value; }
        }

        public Hashtable verursachteVtrHashTable
        {
            get { return m_verursachteVtrHashTable;  }
            set { m_verursachteVtrHashTable = value; }
        }

        public Hashtable gehalteneVtrHashTable
        {
            get { return m_gehalteneVtrHashTable;  }
            set { m_gehalteneVtrHashTable = value; }
        }

        /// <summary>
        /// Wrappers for the static last-highlighted row indices used by setRowColorSubTotal.
        /// </summary>
        private int oldIndexFachstunden
        {
            get { return m_oldIndexFachstunden;  }
            set { m_oldIndexFachstunden = value; }
        }

        private int oldIndexWochenstunden
        {
            get { return m_oldIndexWochenstunden; }
            set { m_oldIndexWochenstunden = value; }
        }

        private int oldIndexVerursachteVertretungen
        {
            get { return m_oldIndexVerursachteVertretungen;  }
            set { m_oldIndexVerursachteVertretungen = value; }
        }

        private int oldIndexGehalteneVertretungen
        {
            get { return m_oldIndexGehalteneVertretungen;  }
            set { m_oldIndexGehalteneVertretungen = value; }
        }

        /// <summary>
        /// Wrappers around the static cell-style fields.
        /// </summary>
        private CellStyle sOldOdd
        {
            get { return m_sOldOdd; }
            set { m_sOldOdd = value; }
        }
        private CellStyle sOldEven
        {
            get { return m_sOldEven;  }
            set { m_sOldEven = value; }
        }
        private CellStyle sNew
        {
            get { return m_sNew;  }
            set { m_sNew = value; }
        }

        /// <summary>
        /// Static accessor for the teacher text recorded by comboBox1_SelectedValueChanged.
        /// </summary>
        public static String GetSelectedLehrer()
        {
            return selectedLehrer;
        }

        /// <summary>
        /// Besides storing the date, the setter moves the start of timeChart1's time axis, so
        /// timeChart1 must exist when it is assigned.
        /// </summary>
        public DateTime startDate
        {
            get { return m_startDate; }
            set
            {
                m_startDate = value; 
                timeChart1.setStart(value);
            }
        }

        /// <summary>
        /// Mirrors startDate for the end of timeChart1's time axis.
        /// </summary>
        public DateTime endDate
        {
            get { return m_endDate;  }
            set
            {
                m_endDate = value;
                timeChart1.setEnd(value);
            }
        }

        /// <summary>
        /// Format string for every date written into the substitution grids and for the
        /// StringAsDateComparer used when sorting their groups; a null value makes
        /// DateTime.ToString fall back to the general format.
        /// </summary>
        public string DateFormat { get; set; }

        #endregion

        #region Events

        //Event fired when teacher-selection has been changed
        public event LehrerChangedEventHandler LehrerChanged;
        /// <summary>
        /// Raised from OnPieChartSegmentClicked with the clicked segment's string and the Lehrer
        /// element type.
        /// </summary>
        public event AbsenceReasonFilterEventHandler AbsenceReasonFilter;

        #endregion

        #region Constructors

        /// <summary>
        /// initDone is cleared before InitializeComponent, and the row indices and visibility flags
        /// are reset afterwards. Because these are static, constructing a second view also resets
        /// the state the first one relies on.
        /// </summary>
        public VtrStatistikLehrerView()
        {
            this.initDone = false;
            this.InitializeComponent();
            // Default comparer for the AfterSort handlers; unlike the comparers built in fillVtr,
            // it gets no DateFormat.
            myComparer = new StringAsDateComparer();
            // 1 is the first data row, since row 0 of each grid is the header.
            oldIndexFachstunden = 1;
            oldIndexWochenstunden = 1;
            oldIndexVerursachteVertretungen = 1;
            oldIndexGehalteneVertretungen = 1;
            timeChartButtonVisible = true;
            fachvertretungenButtonVisible = true;
            wochentagsverteilungButtonVisible = true;
            pieChartButtonVisible = true;
            vertretungenButtonVisible = true;

            // Column dragging is off in all four grids because the ratio arrays and every fill
            // method address columns by position; a moved column would take another column's ratio
            // and data.
            this.wochentagsverteilungGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            this.fachvertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;

            // The day columns that setZeitraster types as Percentage are drawn as brown bars.
            this.wochentagsverteilungGrid.c1FlexGridClassic1.UseBarsForPercentages = true;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.BarColor = Color.Brown;

            // Column 2 of this grid is typed DoubleStack by setFachstunden and drawn as stacked
            // bars.
            this.fachvertretungenGrid.c1FlexGridClassic1.UseBarsForStacks = true;

            // The tab headers are drawn by owner code at a fixed size instead of by the system
            // renderer.
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Recomputes the ratio of every column, not only the dragged one, as column width over the
        /// inner grid's Width. Example: a 120 px column in a 600 px grid gives 0.2. The ratio array
        /// must already have an entry per column, so this must not fire before initColumnSize or
        /// adaptColumnSize has created it.
        /// </summary>
        private void fachvertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                fachvertretungenRatios[i] = (double)this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)this.fachvertretungenGrid.c1FlexGridClassic1.Width;
            }
        }
        /// <summary>
        /// Same ratio refresh for the verursachte grid, feeding adaptColumnSize on the next layout.
        /// </summary>
        private void verursachteVertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                verursachteVertretungenRatios[i] = (double)this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)this.verursachteVertretungenGrid.c1FlexGridClassic1.Width;
            }
        }
        /// <summary>
        /// Same ratio refresh for the gehaltene grid.
        /// </summary>
        private void gehalteneVertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                gehalteneVertretungenRatios[i] = (double)this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)this.gehalteneVertretungenGrid.c1FlexGridClassic1.Width;
            }
        }
        /// <summary>
        /// Same ratio refresh for the weekday grid; its column count depends on setZeitraster, so
        /// the array must have been rebuilt after that call.
        /// </summary>
        private void wochentagsverteilungGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                wochentagsverteilungRatios[i] = (double)this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)this.wochentagsverteilungGrid.c1FlexGridClassic1.Width;
            }
        }

        private void gehalteneVertretungenGrid_SelChange(object sender, EventArgs e)
        {
            if (initDone)
            {
                oldIndexGehalteneVertretungen = this.setRowColorSubTotal(this.gehalteneVertretungenGrid, oldIndexGehalteneVertretungen);
            }
        }
        private void verursachteVertretungenGrid_SelChange(object sender, EventArgs e)
        {
            if (initDone)
            {
                oldIndexVerursachteVertretungen = this.setRowColorSubTotal(this.verursachteVertretungenGrid, oldIndexVerursachteVertretungen);
            }
        }

        /// <summary>
        /// Only a sort started on column 0 is repaired. For each node row i, the loop counts the k
        /// non-node rows that follow up to the next node or the end, then sorts just those k rows
        /// starting at i+1 with myComparer, so children stay under their own group. Example: nodes
        /// at rows 1 and 5 give Sort(2, 3, …) and then the rows from 6 to the end.
        /// </summary>
        private void gehalteneVertretungenGrid_AfterSort(object sender, SortColEventArgs e)
        {
            if (this.gehalteneVertretungenGrid.c1FlexGridClassic1.MouseCol == 0)
            {
                for (int i = 0; i < this.gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    if (this.gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                    {
                        int j = i + 1;
                        int k = 0;
                        while (j < this.gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count &&
                                    !this.gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                        {
                            j += 1;
                            k += 1;
                        }
                        this.gehalteneVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, this.myComparer);
                    }
                }
            }
        }
        /// <summary>
        /// Same per-group child sort as the gehaltene handler, but skipped unless the grid control
        /// also reports IsSortingAllowed.
        /// </summary>
        private void verursachteVertretungenGrid_AfterSort(object sender, SortColEventArgs e)
        {
            if (this.verursachteVertretungenGrid.c1FlexGridClassic1.MouseCol == 0 && this.verursachteVertretungenGrid.IsSortingAllowed())
            {
                for (int i = 0; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    if (this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                    {
                        int j = i + 1;
                        int k = 0;
                        while (j < this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count &&
                                    !this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                        {
                            j += 1;
                            k += 1;
                        }
                        this.verursachteVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, this.myComparer);
                    }
                }
            }
        }

        #endregion
       
        #region Methods

        /// <summary>
        /// Created once in the constructor with no date format.
        /// </summary>
        private StringAsDateComparer myComparer;

        /// <summary>
        /// Lays out three left sections in one third of the width and the tab control and pie chart
        /// in the other two thirds, using a minimum of 800 x 600 px. Calling it with null is fine
        /// because sender and e are never read. Hidden sections keep their computed height, and the
        /// following sections are moved up by that height.
        /// </summary>
        private void VtrStatistikLehrerView_Resize(object sender, EventArgs e)
        {
            if (initDone)
            {
                int width = this.Width;
                int height = this.Height;
                if (width < 800) width = 800;
                if (height < 600) height = 600;

                // Both top offsets are 50 px and the gap is 5 px before scaling; with
                // ScalingFactor 1 the top button row starts at 100 px and content starts at 121
                // px.
                int vertikalePos1 = (int)System.Math.Round(50.0 * Utils.ScalingFactor);
                int vertikalePos2 = (int)System.Math.Round(50.0 * Utils.ScalingFactor);
                int buttonhoehe = (int)System.Math.Round(21.0 * Utils.ScalingFactor);
                int abstand = (int)System.Math.Round(5.0 * Utils.ScalingFactor);


                // Counts expanded sections on each side to decide how the remaining height is
                // shared.
                var numberOfVisibleLeftTables = 0;
                if (this.timeChartButtonVisible) { numberOfVisibleLeftTables++; }
                if (this.fachvertretungenButtonVisible) { numberOfVisibleLeftTables++; }
                if (this.wochentagsverteilungButtonVisible) { numberOfVisibleLeftTables++; }
                
                var numberOfVisibleRightPanes = 0;
                if (this.pieChartButtonVisible) { numberOfVisibleRightPanes++; }
                if (this.vertretungenButtonVisible) { numberOfVisibleRightPanes++; }

                // Standardbreite in der Spalte links oder rechts
                var listenbreite = (width - 4 * abstand) / 3;

                //TimeChart
                this.timeChart1.Width = listenbreite;
                // The time chart always takes a third of the height left after the offsets, three
                // button rows and two gaps: (910 - 100 - 63 - 10 - 50) / 3 = 229 px, even when it
                // is hidden, so later sections can subtract it.
                this.timeChart1.Height = (height - (2 * vertikalePos1) - (3 * buttonhoehe) - (2 * abstand) - vertikalePos2) / 3;
                this.timeChart1.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1 + buttonhoehe);
                this.timeChartButton.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1);
                this.timeChartButton.Width = listenbreite;
                this.timeChartButton.Height = buttonhoehe;


                // Height for each of the fachvertretungen and weekday grids. With the time chart
                // expanded, the 458 px left after it go to one grid when exactly one other section
                // is expanded, and are split 229/229 otherwise. With it collapsed, the full 687 px
                // are divided among the expanded sections.
                int localFusszeileHeight;
                if (this.timeChartButtonVisible)
                {
                    //TimeChart ist aktiv - teile die Höhe auf die anderen Tabellen auf
                    if (numberOfVisibleLeftTables == 2)
                    {
                        localFusszeileHeight = height - (2 * vertikalePos1) - (3 * buttonhoehe) - (2 * abstand) - vertikalePos2 - this.timeChart1.Height;
                    }
                    else
                    {
                        localFusszeileHeight = (height - (2 * vertikalePos1) - (3 * buttonhoehe) - (2 * abstand) - vertikalePos2 - this.timeChart1.Height) / 2;
                    }                
                }
                else
                {
                    //TimeChart nicht aktiv - teile die Höhe gleichmäßig auf den anderen Tabellen auf
                    if (numberOfVisibleLeftTables == 0)
                    {
                        // Zero here avoids dividing by numberOfVisibleLeftTables when it is 0.
                        localFusszeileHeight=0; //WICHTIG
                    }
                    else
                    {
                        localFusszeileHeight = (height - (2 * vertikalePos1) - (3 * buttonhoehe) - (2 * abstand) - vertikalePos2) / numberOfVisibleLeftTables;
                    }
                }

                // Despite the name this is a height, shared by the tab control and the pie chart.
                // Example: (910 - 100 - 42 - 5 - 50) = 713 px, giving 356 px each when both are
                // expanded and 713 px when only one is.
                int vtrWidth;
                if (numberOfVisibleRightPanes == 0) { vtrWidth = 0; }
                else
                {
                    vtrWidth = (height - (2 * vertikalePos1) - (2 * buttonhoehe) - ((1) * abstand) - vertikalePos2) / numberOfVisibleRightPanes;
                }

                //Fachvertreungen
                this.fachvertretungenGrid.Width = listenbreite;
                this.fachvertretungenGrid.Height = localFusszeileHeight;
                // Placed below the time chart's button row, the chart and one gap: button at 121 +
                // 229 + 5 = 355, grid at 376.
                this.fachvertretungenGrid.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + this.timeChart1.Height + abstand + buttonhoehe);
                this.fachvertretungenButton.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + this.timeChart1.Height + abstand);
                this.fachvertretungenButton.Width = listenbreite;
                this.fachvertretungenButton.Height = buttonhoehe;

                // With the time chart collapsed, its 229 px are removed, putting the button at
                // 126, just below the time chart's own button at 100 to 121 plus the 5 px gap.
                if (!this.timeChartButtonVisible)
                {
                    this.fachvertretungenGrid.Location = new System.Drawing.Point(this.fachvertretungenGrid.Location.X, this.fachvertretungenGrid.Location.Y - this.timeChart1.Height);
                    this.fachvertretungenButton.Location = new System.Drawing.Point(this.fachvertretungenButton.Location.X, this.fachvertretungenButton.Location.Y - this.timeChart1.Height);
                }

                //Wochentagsverteilung
                this.wochentagsverteilungGrid.Width = listenbreite;
                this.wochentagsverteilungGrid.Height = localFusszeileHeight;
                // Default position is below the fachvertretungen grid: with 229 px grids the
                // button lands at 610 and the grid at 631.
                this.wochentagsverteilungGrid.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + this.timeChart1.Height + abstand + buttonhoehe + localFusszeileHeight + abstand+buttonhoehe);
                this.wochentagsverteilungButton.Location = new System.Drawing.Point(abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + this.timeChart1.Height + abstand + buttonhoehe + localFusszeileHeight + abstand);
                this.wochentagsverteilungButton.Width = listenbreite;
                this.wochentagsverteilungButton.Height = buttonhoehe;

                // Each collapsed section above removes its own height. Example: time chart open
                // and fachvertretungen closed gives a height of 458 and a button at 839 - 458 =
                // 381, right under the fachvertretungen button at 355 to 376 plus the 5 px gap.
                if (!this.fachvertretungenButtonVisible)
                {
                    this.wochentagsverteilungGrid.Location = new System.Drawing.Point(this.wochentagsverteilungGrid.Location.X, this.wochentagsverteilungGrid.Location.Y - this.fachvertretungenGrid.Height);
                    this.wochentagsverteilungButton.Location = new System.Drawing.Point(this.wochentagsverteilungButton.Location.X, this.wochentagsverteilungButton.Location.Y - this.fachvertretungenGrid.Height);
                }
                if (!this.timeChartButtonVisible)
                {
                    this.wochentagsverteilungGrid.Location = new System.Drawing.Point(this.wochentagsverteilungGrid.Location.X, this.wochentagsverteilungGrid.Location.Y - this.timeChart1.Height);
                    this.wochentagsverteilungButton.Location = new System.Drawing.Point(this.wochentagsverteilungButton.Location.X, this.wochentagsverteilungButton.Location.Y - this.timeChart1.Height);
                }





                //Reiter Vertretungen
                this.tabControl1.Width = 2 * listenbreite;
                // The tab control starts at x = 5 + 440 + 5 = 450 and y = 121 and takes the shared
                // right-column height.
                this.tabControl1.Height = vtrWidth;
                this.tabControl1.Location = new System.Drawing.Point(abstand + listenbreite+abstand, vertikalePos2 + vertikalePos1 + buttonhoehe);
                this.vertretungenButton.Location = new Point(abstand + listenbreite + abstand, vertikalePos2 + vertikalePos1);
                this.vertretungenButton.Width = 2 * listenbreite;
                this.vertretungenButton.Height = buttonhoehe;

                //Tortendiagramm
                this.pieChartButton.Height = buttonhoehe;
                this.pieChartButton.Width = 2 * listenbreite;
                // The pie button sits one gap below the tab control: 121 + 356 + 5 = 482, with the
                // chart at 503.
                this.pieChartButton.Location = new System.Drawing.Point(abstand + listenbreite + abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + vtrWidth + abstand);
                this.pieChart1.Height = vtrWidth;
                this.pieChart1.Width = 2 * listenbreite;
                this.pieChart1.Location = new System.Drawing.Point(abstand + listenbreite + abstand, vertikalePos2 + vertikalePos1 + buttonhoehe + vtrWidth + abstand + buttonhoehe);

                // With the tab control collapsed, the pie section moves up by the tab control's
                // height, which is still set although it is hidden.
                if (!this.vertretungenButtonVisible)
                {
                    this.pieChart1.Location = new System.Drawing.Point(this.pieChart1.Location.X, this.pieChart1.Location.Y - this.tabControl1.Height);
                    this.pieChartButton.Location = new System.Drawing.Point(this.pieChartButton.Location.X, this.pieChartButton.Location.Y - this.tabControl1.Height);
                }

                //Combox Lehrer
                this.label1.Location = new Point(abstand, vertikalePos1);
                // The combo box sits 3 px above the label row so their text lines up; label7
                // follows after eight gaps.
                this.comboBox1.Location = new Point(2*abstand + this.label1.Size.Width, vertikalePos1-3);
                this.label7.Location = new Point(8* abstand + this.label1.Size.Width + this.comboBox1.Width, vertikalePos1);

                //Spaltenbreiten anpassen
                this.adaptColumnSize();
            }
        }

        /// <summary>
        /// Turns each grid's stored ratios back into pixel widths against its current width minus
        /// one pixel per column and a fixed margin. Example: a 440 px fachvertretungen grid with 3
        /// columns has 417 px of table width, so a 0.3 ratio becomes 125 px. Each ratio array needs
        /// at least as many entries as the grid has columns, so initColumnSize must run again after
        /// a column count changes.
        /// </summary>
        public void adaptColumnSize()
        {
            int fachvertretungenColumnCount = this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int gehalteneVertretungenColumnCount = this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int verursachteVertretungenColumnCount = this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int wochentagsverteilungColumnCount = this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;

            double facheTableWidth = this.fachvertretungenGrid.Width - fachvertretungenColumnCount - 20;
            double gehalteneTableWidth = this.gehalteneVertretungenGrid.Width - gehalteneVertretungenColumnCount - 24;
            double verursachteTableWidth = this.verursachteVertretungenGrid.Width - verursachteVertretungenColumnCount - 24;
            double wochentagsverteilungTableWidth = this.wochentagsverteilungGrid.Width - wochentagsverteilungColumnCount - 21;

            // Only the fachvertretungen array is checked; all four are created together here or in
            // initColumnSize. Freshly created arrays hold zeros, so every column gets width 0
            // until initColumnSize replaces them, as setInitDone does right after the first
            // layout.
            if (fachvertretungenRatios == null)
            {
                fachvertretungenRatios = new double[fachvertretungenColumnCount];
                gehalteneVertretungenRatios = new double[gehalteneVertretungenColumnCount];
                verursachteVertretungenRatios = new double[verursachteVertretungenColumnCount];
                wochentagsverteilungRatios = new double[wochentagsverteilungColumnCount];
            }

            for (int i = 0; i < this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(fachvertretungenRatios[i] * facheTableWidth);
            }

            for (int i = 0; i < this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(gehalteneVertretungenRatios[i] * gehalteneTableWidth);
            }

            for (int i = 0; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(verursachteVertretungenRatios[i] * verursachteTableWidth);
            }

            for (int i = 0; i < this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(wochentagsverteilungRatios[i] * wochentagsverteilungTableWidth);
            }
        }

        /// <summary>
        /// Sets starting widths from equal shares and stores both the pixel widths and the ratios,
        /// replacing any earlier arrays. The divisors are enlarged to make room for doubled
        /// columns: +4 for the two 9-column substitution grids and +1 for the weekday grid. Each
        /// share is truncated before it is doubled.
        /// </summary>
        public void initColumnSize()
        {
            int fachvertretungenColumnCount = this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int gehalteneVertretungenColumnCount = this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count + 4;
            int verursachteVertretungenColumnCount = this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count + 4;
            int wochentagsverteilungColumnCount = this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count + 1;

            // Example for a 740 px gehaltene grid with 9 columns: the divisor is 13, the table
            // width 740 - 13 - 20 = 707, the single share (int)(707 / 13) = 54 and the doubled one
            // 108, giving a ratio of 108 / 707 ≈ 0.153.
            double fachvertretungenTableWidth = this.fachvertretungenGrid.Width - fachvertretungenColumnCount - 20;
            double gehalteneTableWidth = this.gehalteneVertretungenGrid.Width - gehalteneVertretungenColumnCount - 20;
            double verursachteTableWidth = this.verursachteVertretungenGrid.Width - verursachteVertretungenColumnCount - 20;
            double wochentagsverteilungTableWidth = this.wochentagsverteilungGrid.Width - wochentagsverteilungColumnCount - 20;

            fachvertretungenRatios = new double[this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            gehalteneVertretungenRatios = new double[this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            verursachteVertretungenRatios = new double[this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            wochentagsverteilungRatios = new double[this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count];

            fachstundenColumnWidths = new int[this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            gehalteneVertretungenColumnWidths = new int[this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            verursachteVertretungenColumnWidths = new int[this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            wochentagsverteilungColumnWidths = new int[this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count];

            for (int i = 0; i < this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                fachstundenColumnWidths[i] = (int)(fachvertretungenTableWidth / fachvertretungenColumnCount);
                this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = fachstundenColumnWidths[i];
                fachvertretungenRatios[i] = fachstundenColumnWidths[i] / fachvertretungenTableWidth;
            }

            for (int i = 0; i < this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                // Column 0 gets a double share as well as columns 2 and 3, so with the numbers
                // above three columns take 108 px and six take 54 px.
                if (i == 0)
                {
                    gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneTableWidth / gehalteneVertretungenColumnCount);
                    this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                    gehalteneVertretungenRatios[i] = gehalteneVertretungenColumnWidths[i] / gehalteneTableWidth;
                }
                else if (i == 2 || i == 3)       //Spalte 'von' und Spalte 'Fach-Kurzbez' weitern Breiter ausfallen
                {
                    gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneTableWidth / gehalteneVertretungenColumnCount);
                    this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                    gehalteneVertretungenRatios[i] = gehalteneVertretungenColumnWidths[i] / gehalteneTableWidth;
                }
                else
                {
                    gehalteneVertretungenColumnWidths[i] = (int)(gehalteneTableWidth / gehalteneVertretungenColumnCount);
                    this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                    gehalteneVertretungenRatios[i] = gehalteneVertretungenColumnWidths[i] / gehalteneTableWidth;
                }
            }
            // Same layout rule as the gehaltene grid: columns 0, 2 and 3 get double shares.
            for (int i = 0; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 0)
                {
                    verursachteVertretungenColumnWidths[i] = 2 * (int)(verursachteTableWidth / verursachteVertretungenColumnCount);
                    this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                    verursachteVertretungenRatios[i] = verursachteVertretungenColumnWidths[i] / verursachteTableWidth;
                }
                else if (i == 2 || i == 3)       //Spalte 'von' und Spalte 'Fach-Kurzbez' weitern Breiter ausfallen
                {
                    verursachteVertretungenColumnWidths[i] = 2 * (int)(verursachteTableWidth / verursachteVertretungenColumnCount);
                    this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                    verursachteVertretungenRatios[i] = verursachteVertretungenColumnWidths[i] / verursachteTableWidth;
                }
                else
                {
                    verursachteVertretungenColumnWidths[i] = (int)(verursachteTableWidth / verursachteVertretungenColumnCount);
                    this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                    verursachteVertretungenRatios[i] = verursachteVertretungenColumnWidths[i] / verursachteTableWidth;
                }
            }
            // Only column 1, which setZeitraster fills with the time text, gets a double share;
            // every other column, including the period number and each day, gets one share.
            for (int i = 0; i < this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 1)
                {
                    wochentagsverteilungColumnWidths[i] = 2 * (int)(wochentagsverteilungTableWidth / wochentagsverteilungColumnCount);
                    this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
                    wochentagsverteilungRatios[i] = wochentagsverteilungColumnWidths[i] / wochentagsverteilungTableWidth;
                }
                else
                {
                    wochentagsverteilungColumnWidths[i] = (int)(wochentagsverteilungTableWidth / wochentagsverteilungColumnCount);
                    this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
                    wochentagsverteilungRatios[i] = wochentagsverteilungColumnWidths[i] / wochentagsverteilungTableWidth;
                }
            }
        }

        /// <summary>
        /// Builds the footer from fixed text rather than LingNet. Example: (3, 12, 7) gives "3
        /// absenzen ( 12 schultage ) und 7 verursachte vertretungen".
        /// </summary>
        public void setVerursachteFusszeile(int absenzen, int schultage, int verursacht)
        {
            this.verursachteFusszeile.Text = absenzen.ToString() + " absenzen ( " + schultage.ToString() + " schultage ) und " + verursacht.ToString() + " verursachte vertretungen";
        }
        /// <summary>
        /// Example: (5, 8, 3) gives "5 vertretungen gehalten von 8 freien - 3 übrig".
        /// </summary>
        public void setGehalteneFusszeile(int vertretungen, int frei, int uebrig)
        {
            this.gehalteneFusszeile.Text = vertretungen.ToString() + " vertretungen gehalten von " + frei.ToString() + " freien - " + uebrig.ToString() + " übrig";
        }
        /// <summary>
        /// Overwrites the first tab's caption without the space padding that setTabControlTab1Text
        /// adds.
        /// </summary>
        public void setVerursachteReiter(int verursacht)
        {
            this.tabControl1.TabPages[0].Text = verursacht.ToString() + " verursachte vtr";
        }
        public void setGehalteneReiter(int gehalten)
        {
            this.tabControl1.TabPages[1].Text = gehalten.ToString() + " gehaltene vtr";
        }
        /// <summary>
        /// Passes its three values in order to setVerursachteFusszeile and the first one to the tab
        /// caption. Example: setVerursacht(4, 10, 2) yields the footer "4 absenzen ( 10 schultage )
        /// und 2 verursachte vertretungen" and the tab "4 verursachte vtr".
        /// </summary>
        public void setVerursacht(int vertretungen, int frei, int uebrig)
        {
            this.setVerursachteFusszeile(vertretungen, frei, uebrig);
            this.setVerursachteReiter(vertretungen);
        }
        /// <summary>
        /// Same pattern for the second tab: footer from all three values, tab caption from the
        /// first.
        /// </summary>
        public void setGehalten(int vertretungen, int frei, int uebrig)
        {
            this.setGehalteneFusszeile(vertretungen, frei, uebrig);
            this.setGehalteneReiter(vertretungen);
        }

        /// <summary>
        /// Replaces the items with the given strings in order; updateCharts later compares the
        /// selected text against hashtable key strings, so the names must match those keys exactly.
        /// </summary>
        [CppExport.Member]
        public void setTeacher(String[] teacher)
        {
            this.comboBox1.Items.Clear();
            for (int i = 0; i < teacher.Length; i++)
            {
                this.comboBox1.Items.Add(teacher[i]);
            }
        }
        /// <summary>
        /// Order matters: initDone must be true first, or updateCharts and the layout return
        /// without doing anything. The layout's adaptColumnSize runs before any ratios exist, and
        /// initColumnSize then computes ratios from the grid widths the layout just set.
        /// timeHashTable, pieHashTable and fachstundenHashTable must be assigned beforehand because
        /// updateCharts reads their keys.
        /// </summary>
        [CppExport.Member]
        public void setInitDone()
        {
            initDone = true;
            this.updateCharts();

            this.VtrStatistikLehrerView_Resize(null, null);
            this.initColumnSize();
        }
        /// <summary>
        /// index must be a valid item position. When the selection changes, the combo box raises
        /// SelectedValueChanged, which fires LehrerChanged.
        /// </summary>
        public void selectItem(int index)
        {
            this.comboBox1.SelectedItem = this.comboBox1.Items[index];
        }
        /// <summary>
        /// Rebuilds the weekday grid: row 0 is the header and rows 1..n hold stunr in column 0 and
        /// the time text in column 1; columns 2 onward are days, with the day name in the header
        /// cell and values shown as one-decimal percentages, for example 0.125 as 12.5 %. Example:
        /// 8 periods and 5 days give 9 rows and 7 columns. Removing all columns also drops the
        /// captions set earlier, and stunr must have at least as many entries as zeit.
        /// </summary>
        public void setZeitraster(String[] zeit, String[] tage, int[] stunr)
        {
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Rows = zeit.Length + 1;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Add(2 + tage.Length);
            for (int i = 1; i <= zeit.Length; i++)
            {
                this.wochentagsverteilungGrid.c1FlexGridClassic1[i, 0] = stunr[i - 1].ToString();
                this.wochentagsverteilungGrid.c1FlexGridClassic1[i, 1] = zeit[i - 1];
            }
            for (int j = 2; j <= tage.Length + 1; j++)
            {
                this.wochentagsverteilungGrid.c1FlexGridClassic1[0, j] = tage[j - 2];
                this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[j].Width = 50;
                this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[j].DataType = typeof(Percentage);
                this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[j].Format = "P1";
            }
            this.wochentagsverteilungGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }
        /// <summary>
        /// Redraws the selected teacher's charts and grids from the hashtables; a table with no key
        /// matching the combo text leaves its display unchanged. The time and pie loops stop at the
        /// first match. The fachstunden loop does not stop, so if several keys share the same text
        /// the last one enumerated is what stays on screen.
        /// </summary>
        public void updateCharts()
        {
            if (initDone)
            {
                String comboboxVal = this.comboBox1.Text;
                //Liniendiagramm
                foreach (Object obj in timeHashTable.Keys)
                {
                    if (obj.ToString().Equals(comboboxVal))
                    {
                        Series[] timeSeries = (Series[])timeHashTable[obj];
                        this.timeChart1.fillChart(timeSeries);
                        break;
                    }
                }
                //Tortendiagramm
                foreach (Object obj in pieHashTable.Keys)
                {
                    if (obj.ToString().Equals(comboboxVal))
                    {
                        Series pieSeries = (Series)pieHashTable[obj];
                        this.pieChart1.fillPieChart(pieSeries, pieStrings, pieStringsLang);
                        this.pieChart1.setShadow();
                        break;
                    }
                }
                //Fachstunden
                foreach (Object obj in fachstundenHashTable.Keys)
                {
                    if (obj.ToString().Equals(comboboxVal))
                    {
                        this.setFachstunden((String[,])fachstundenHashTable[obj]);
                    }
                }

                //Vertretungen geleistet
                for (int i = 1; i < this.gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    oldIndexGehalteneVertretungen = setRowColorSubTotal(gehalteneVertretungenGrid, i);
                }
                //Vertretungen erhalten
                for (int i = 1; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    oldIndexVerursachteVertretungen = setRowColorSubTotal(verursachteVertretungenGrid, i);
                }

            }
        }
        /// <summary>
        /// Sizes the grid to one header row plus one row per entry and three columns, and writes
        /// the first two columns of each entry; column 2 is typed DoubleStack for the values the
        /// tooltip in fachvertretungenGrid_MouseMove reads. BeginUpdate and EndUpdate batch the
        /// changes into one repaint. Example: 4 entries give 5 rows.
        /// </summary>
        [CppExport.Member]
        public void setFachstunden(String[,] fachstunden)
        {
            this.fachvertretungenGrid.c1FlexGridClassic1.BeginUpdate();
            this.fachvertretungenGrid.c1FlexGridClassic1.Rows = fachstunden.GetLength(0) + 1;
            this.fachvertretungenGrid.c1FlexGridClassic1.Cols = 3;

            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(string);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(DoubleStack);
            this.fachvertretungenGrid.c1FlexGridClassic1.AllowSelection = false;


            for (int i = 1; i <= fachstunden.GetLength(0); i++)
            {
                this.fachvertretungenGrid.c1FlexGridClassic1[i, 0] = fachstunden[i - 1, 0];
                this.fachvertretungenGrid.c1FlexGridClassic1[i, 1] = fachstunden[i - 1, 1];
            }
            this.fachvertretungenGrid.c1FlexGridClassic1.EndUpdate();
            this.fachvertretungenGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }

        /// <summary>
        /// Builds a new table with one entry per timeHashTable key; each key must also be present
        /// in both vtr and abs, because their arrays are read by key. Each result is a 9-column
        /// array with room for the rows of both inputs, filled with the vtr rows whose column 7
        /// text equals one of the pieStrings, grouped in pieStrings order.
        /// </summary>
        public Hashtable mergeVtrAbs(Hashtable vtr, Hashtable abs)
        {
            Hashtable ret = new Hashtable();
            foreach (object obj in timeHashTable.Keys)
            {
                int cnt = 0;
                int vtrCnt = vtr.Count;
                int absCnt = abs.Count;

                object[,] currentVtr = (object[,])vtr[obj];
                object[,] currentArray = new object[((object[,])abs[obj]).GetLength(0) + currentVtr.GetLength(0), 9];
                foreach (String pieString in pieStrings)
                {
                    for (int i = 0; i < currentVtr.GetLength(0); i++)
                    {
                        if (currentVtr[i, 7].ToString().Equals(pieString))
                        {
                            // Column mapping from the vtr row: 1 to 0, 0 to 1, 2 to 2, and 3..7 to
                            // 4..8; column 3 of the result is not written.
                            currentArray[cnt, 0] = currentVtr[i, 1];
                            currentArray[cnt, 1] = currentVtr[i, 0];
                            currentArray[cnt, 2] = currentVtr[i, 2];
                            currentArray[cnt, 4] = currentVtr[i, 3];
                            currentArray[cnt, 5] = currentVtr[i, 4];
                            currentArray[cnt, 6] = currentVtr[i, 5];
                            currentArray[cnt, 7] = currentVtr[i, 6];
                            currentArray[cnt, 8] = currentVtr[i, 7];
                            cnt++;
                        }
                    }
                }
                ret.Add(obj, currentArray);
            }
            return ret;
        }

        /// <summary>
        /// Wraps the array in a one-entry table keyed by teacher so fillVtr can look it up; groups
        /// follow the pieStrings labels.
        /// </summary>
        public void fillVtrVerursacht(String teacher, object[,] currentArray)
        {
            Hashtable hash = new Hashtable();
            hash.Add(teacher, currentArray);
            this.fillVtr(verursachteVertretungenGrid, hash, teacher, false);
        }

        /// <summary>
        /// Same wrapping, but fillVtr groups by every distinct reason found in column 9 instead of
        /// by pieStrings.
        /// </summary>
        public void fillVtrGehalten(String teacher, object[,] currentArray)
        {
            Hashtable hash = new Hashtable();
            hash.Add(teacher, currentArray);
            this.fillVtr(gehalteneVertretungenGrid, hash, teacher, true);
        }

        /// <summary>
        /// Linear scan of column 9 that returns on the first row equal to absReason; rows with null
        /// there are skipped. Equals runs on the cell's runtime type, so two strings compare by
        /// content.
        /// </summary>
        private bool checkIfAbsenceReasonAppears(object[,] vtr, string absReason)
        {
            for (int i = 0; i < vtr.GetLength(0); i++)
            {
                if (vtr[i, 9] != null && vtr[i, 9].Equals(absReason))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects the distinct column-9 values in order of first appearance; a null reason is
        /// kept once as well. Example: "A", "B", "A" gives ["A", "B"]. The cast requires each cell
        /// to be a string or null.
        /// </summary>
        private string[] GetAllAbsenceReasons(object[,] arVtr)
        {
            List<string> reasons = new List<string>();
            for (int i = 0; i < arVtr.GetLength(0); i++)
            {
                var sAbsGrund = (string)arVtr[i, 9];
                //-1 wenn nichts gefunden wird
                if (reasons.FindIndex(str => str == sAbsGrund) < 0) {
                    reasons.Add(sAbsGrund);
                }
            }
            return reasons.ToArray();
        }

        /// <summary>
        /// Writes into the caller's array: each null absence number becomes -1, -2, … in row order,
        /// so every such row forms its own group. Example: column 10 holding 7, null, 7, null
        /// becomes 7, -1, 7, -2 and the method returns [7, -1, -2]. Non-null cells must hold boxed
        /// ints.
        /// </summary>
        private int[] GetAllAbsenceNr(object[,] arVtr)
        {
            List<int> absenceNr = new List<int>();
            //Fehlende Absenznummern erhalten fortlaufend negative Werte
            int iOffsetAbsNr = -1;
            for (int i = 0; i < arVtr.GetLength(0); i++)
            {
                if (arVtr[i, 10]==null) {
                    arVtr[i, 10] = iOffsetAbsNr;
                    iOffsetAbsNr--;
                }
                int AbsNr = (int)arVtr[i, 10];
                //-1 wenn nichts gefunden wird
                if (absenceNr.FindIndex(Nr => AbsNr == Nr) < 0) {
                    absenceNr.Add(AbsNr);
                }
            }
            return absenceNr.ToArray();
        }

        /// <summary>
        /// Rebuilds a grouped grid from the array stored under teacher: one subtotal row per group
        /// label that occurs in column 9, followed by its matching rows, then each group's children
        /// are sorted by date. Column 0 of every input row must be a DateTime. Example with groups
        /// ["A", "B"] and input rows A, B, A: rows 1 to 3 are A's subtotal and two children, and
        /// rows 4 and 5 are B's subtotal and child. Rows therefore grows from 4 to 6.
        /// </summary>
        public void fillVtr(C1FlexGridControl grid, Hashtable vtr, string teacher, bool allAbsenceReasons)
        {
            grid.c1FlexGridClassic1.BeginUpdate();
            object[,] currentArray = (object[,])vtr[teacher];

            string[] pieStrings = this.pieStrings;
            if (allAbsenceReasons)
            {
                pieStrings = GetAllAbsenceReasons(currentArray);
            }
            // Only content from row 1 down is cleared, so header captions survive.
            if (grid.c1FlexGridClassic1.Rows > 1)
            {
                grid.c1FlexGridClassic1.Clear(ClearFlags.Content, 1, 0, grid.c1FlexGridClassic1.Rows - 1, grid.c1FlexGridClassic1.Cols - 1);
            }
            // Starts with one row per input row plus the header; the checks inside the loops add
            // one row at a time when the extra subtotal rows run past that count.
            grid.c1FlexGridClassic1.Rows = currentArray.GetLength(0) + 1;
            int cnt = 0;

            string last = "";
            for (int i = 0; i < pieStrings.GetLength(0); i++)
            {
                if (checkIfAbsenceReasonAppears(currentArray, pieStrings[i]))
                {
                    if (grid.c1FlexGridClassic1.Rows <= cnt + 1) { grid.c1FlexGridClassic1.Rows += 1; }
                    grid.c1FlexGridClassic1.set_IsSubtotal(cnt + 1, true);
                    // The group label goes into column 2 of the subtotal row; column 0 of the same
                    // row later gets the group's date range.
                    grid[cnt + 1, 2] = pieStrings[i];
                    int positionIndex = cnt;
                    cnt++;
                    DateTime latestDate = DateTime.MinValue;
                    DateTime earliestDate = DateTime.MaxValue;
                    for (int j = 0; j < currentArray.GetLength(0); j++)
                    {
                        // Rows with a null column 1 are left out even when their reason matches.
                        if (currentArray[j, 1] != null && currentArray[j, 9] != null && currentArray[j, 9].ToString().Equals(pieStrings[i]))
                        {
                            grid.c1FlexGridClassic1.AllowMerging = AllowMergingEnum.Spill;
                            if (grid.c1FlexGridClassic1.Rows <= cnt + 1) { grid.c1FlexGridClassic1.Rows += 1; }
                            grid.c1FlexGridClassic1.set_IsSubtotal(cnt + 1, false);
                            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(string);
                            grid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
                            grid[cnt + 1, 0] = ((DateTime)currentArray[j, 0]).ToString(DateFormat);
                            grid[cnt + 1, 1] = currentArray[j, 1];
                            grid[cnt + 1, 2] = currentArray[j, 2];
                            grid[cnt + 1, 3] = currentArray[j, 3];
                            grid[cnt + 1, 4] = currentArray[j, 4];
                            grid[cnt + 1, 5] = currentArray[j, 5];
                            grid[cnt + 1, 6] = currentArray[j, 6];
                            grid[cnt + 1, 7] = currentArray[j, 7];
                            // A column-8 value that is not a boxed int, null included, throws on
                            // the cast; the exception is swallowed and the cell keeps its cleared
                            // content.
                            try
                            {
                                if ((int)currentArray[j, 8] == 1)//neue vertretung anzeigen
                                {
                                    grid[cnt + 1, 8] = ValbeRaResource.checkmark;
                                }
                                else { grid[cnt + 1, 8] = null; }
                            }
                            catch (Exception) { }
                            if (DateTime.Compare((DateTime)currentArray[j, 0], latestDate) > 0)
                            {
                                latestDate = (DateTime)currentArray[j, 0];
                            }
                            if (DateTime.Compare((DateTime)currentArray[j, 0], earliestDate) < 0)
                            {
                                earliestDate = (DateTime)currentArray[j, 0];
                            }
                            cnt++;
                        }
                        // Rewritten after every scanned row, so the last write, after the whole
                        // array, holds the final range: "first - last" when the dates differ, a
                        // single date when they are equal.
                        if (!latestDate.Equals(earliestDate))
                        {
                            grid[positionIndex + 1, 0] = earliestDate.ToString(DateFormat) + " - " + latestDate.ToString(DateFormat);
                        }
                        else
                        {
                            grid[positionIndex + 1, 0] = earliestDate.ToString(DateFormat);
                        }
                    }
                }
            }
            for (int i = 0; i < grid.c1FlexGridClassic1.RowCollection.Count; i++)
            {
                if (grid.c1FlexGridClassic1.RowCollection[i].IsNode)
                {
                    int j = i + 1;
                    int k = 0;
                    while (j < grid.c1FlexGridClassic1.RowCollection.Count &&
                                !grid.c1FlexGridClassic1.RowCollection[j].IsNode)
                    {
                        j += 1;
                        k += 1;
                    }
                    // Re-sorts only the child rows of each group with a comparer using DateFormat. Group
                    // order stays as built above.
                    grid.c1FlexGridClassic1.Sort(i + 1, k, new StringAsDateComparer(this.DateFormat));
                }
            }
            // Puts the expand and collapse buttons in column 0 next to the date range of each
            // group.
            grid.SetExpandButtonColumn(0);
            grid.c1FlexGridClassic1.EndUpdate();
            grid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.CellRange;
        }

        /// <summary>
        /// Füllt die Grids mit dem Wert 
        /// </summary>
        /// <param name="arVtr">Array mit allen Absenzgründen, jeder  Wert SOLL in eine Zeile gefüllt werden (aggregation ist unten nötig), jede Zeile hat einen Eigenen AbsenceNr-Wert [10]</param>
        [CppExport.Member]
        public void fillVtrAllAbsences(object[,] arVtr)
        {
            // Works like fillVtr but always fills verursachteVertretungenGrid and groups by
            // absence number in column 10 instead of by reason. Each group's subtotal row shows
            // the reason from its first matching row and is bold, while child rows are set to
            // regular weight.
            this.verursachteVertretungenGrid.c1FlexGridClassic1.BeginUpdate();
            if (this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows > 1)
            {
                this.verursachteVertretungenGrid.c1FlexGridClassic1.Clear(ClearFlags.Content, 1, 0, this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows - 1, this.verursachteVertretungenGrid.c1FlexGridClassic1.Cols - 1);
            }
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].DataType = typeof(Image);

            //[9] = Reason
            //[10] = Nr    

            int[] afAbsenceNr = GetAllAbsenceNr(arVtr);


            this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows = arVtr.GetLength(0) + 1;
            int cnt = 0;

            string last = "";
            for (int i = 0; i < afAbsenceNr.GetLength(0); i++)
            {
                if (this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows <= cnt + 1) { this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows += 1; }
                this.verursachteVertretungenGrid.c1FlexGridClassic1.set_IsSubtotal(cnt + 1, true);
                int positionIndex = cnt;
                cnt++;
                DateTime latestDate = DateTime.MinValue;
                DateTime earliestDate = DateTime.MaxValue;

                bool bLabelSet = false;
                for (int j = 0; j < arVtr.GetLength(0); j++)
                {
                    // Every row holds an int here because GetAllAbsenceNr replaced the nulls.
                    // Example: numbers 7, -1, 7 make group 7 from rows 0 and 2 and group -1 from
                    // row 1.
                    if ((int)arVtr[j,10] == afAbsenceNr[i])
                    {
                        // cnt already equals positionIndex + 1 at this point, so the label and
                        // bold font go to the subtotal row, not to a child.
                        if(!bLabelSet) {
                            this.verursachteVertretungenGrid[cnt, 2] = arVtr[j, 9];
                            this.verursachteVertretungenGrid.c1FlexGridClassic1.SetCellRangeFontBold(cnt, 0, cnt, this.verursachteVertretungenGrid.c1FlexGridClassic1.Cols-1, true);
                            bLabelSet = true;
                        }
                        this.verursachteVertretungenGrid.c1FlexGridClassic1.AllowMerging = AllowMergingEnum.Spill;
                        if (this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows <= cnt + 1) { this.verursachteVertretungenGrid.c1FlexGridClassic1.Rows += 1; }
                        this.verursachteVertretungenGrid.c1FlexGridClassic1.set_IsSubtotal(cnt + 1, false);
                        this.verursachteVertretungenGrid.c1FlexGridClassic1.SetCellRangeFontBold(cnt + 1, 0, cnt+1, this.verursachteVertretungenGrid.c1FlexGridClassic1.Cols-1, false);

                        fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(string);
                        verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
                        verursachteVertretungenGrid[cnt + 1, 0] = ((DateTime)arVtr[j, 0]).ToString(DateFormat);
                        verursachteVertretungenGrid[cnt + 1, 1] = arVtr[j, 1];
                        verursachteVertretungenGrid[cnt + 1, 2] = arVtr[j, 2];
                        verursachteVertretungenGrid[cnt + 1, 3] = arVtr[j, 3];
                        verursachteVertretungenGrid[cnt + 1, 4] = arVtr[j, 4];
                        verursachteVertretungenGrid[cnt + 1, 5] = arVtr[j, 5];
                        verursachteVertretungenGrid[cnt + 1, 6] = arVtr[j, 6];
                        verursachteVertretungenGrid[cnt + 1, 7] = arVtr[j, 7];
                        try
                        {
                            if ((int)arVtr[j, 8] == 1)//neue vertretung
                            {
                                verursachteVertretungenGrid[cnt + 1, 8] = ValbeRaResource.checkmark;
                            }
                            else
                            {
                                verursachteVertretungenGrid[cnt + 1, 8] = null;
                            }
                        }
                        catch (Exception) { }
                        if (DateTime.Compare((DateTime)arVtr[j, 0], latestDate) > 0)
                        {
                            latestDate = (DateTime)arVtr[j, 0];
                        }
                        if (DateTime.Compare((DateTime)arVtr[j, 0], earliestDate) < 0)
                        {
                            earliestDate = (DateTime)arVtr[j, 0];
                        }
                        cnt++;

                    }
                    // Like fillVtr, the range label on the subtotal row is rewritten after every
                    // scanned row, and the write after the last row decides what is shown.
                    if (!latestDate.Equals(earliestDate))
                    {
                        this.verursachteVertretungenGrid[positionIndex + 1, 0] = earliestDate.ToString(DateFormat) + " - " + latestDate.ToString(DateFormat);
                    }
                    else
                    {
                        this.verursachteVertretungenGrid[positionIndex + 1, 0] = earliestDate.ToString(DateFormat);
                    }
                }
            }
            for (int i = 0; i < this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
            {
                if (this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                {
                    int j = i + 1;
                    int k = 0;
                    while (j < this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count &&
                                !this.verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                    {
                        j += 1;
                        k += 1;
                    }
                    this.verursachteVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, new StringAsDateComparer(this.DateFormat));
                }
            }
            this.verursachteVertretungenGrid.SetExpandButtonColumn(0);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.EndUpdate();
            this.verursachteVertretungenGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.CellRange;
        }

        /// <summary>
        /// Fills gehalteneVertretungenGrid as a flat list, one grid row per input row starting at
        /// row 1, without grouping or sorting. Column 0 of each input row must be a DateTime, and
        /// column 8 is handled like in fillVtr.
        /// </summary>
        [CppExport.Member]
        public void fillVtrList(object[,] arVtr)
        {
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.BeginUpdate();
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Rows = arVtr.GetLength(0) + 1;
            int cnt = 0;
            for (int cnt2 = 0; cnt2 < arVtr.GetLength(0); cnt2++)
            {
                this.gehalteneVertretungenGrid.c1FlexGridClassic1.AllowMerging = AllowMergingEnum.Nodes;
                if (this.gehalteneVertretungenGrid.c1FlexGridClassic1.Rows <= cnt + 1) { this.gehalteneVertretungenGrid.c1FlexGridClassic1.Rows += 1; }
                fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(string);
                this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
                this.gehalteneVertretungenGrid[cnt + 1, 0] = ((DateTime)arVtr[cnt2, 0]).ToString(DateFormat);
                this.gehalteneVertretungenGrid[cnt + 1, 1] = arVtr[cnt2, 1];
                this.gehalteneVertretungenGrid[cnt + 1, 2] = arVtr[cnt2, 2];
                this.gehalteneVertretungenGrid[cnt + 1, 3] = arVtr[cnt2, 3];
                this.gehalteneVertretungenGrid[cnt + 1, 4] = arVtr[cnt2, 4];
                this.gehalteneVertretungenGrid[cnt + 1, 5] = arVtr[cnt2, 5];
                this.gehalteneVertretungenGrid[cnt + 1, 6] = arVtr[cnt2, 6];
                this.gehalteneVertretungenGrid[cnt + 1, 7] = arVtr[cnt2, 7];
                try
                {
                    if ((int)arVtr[cnt2, 8] == 1)//neue vertretung
                    {
                        this.gehalteneVertretungenGrid[cnt + 1, 8] = ValbeRaResource.checkmark;
                    }
                    else
                    {
                        this.gehalteneVertretungenGrid[cnt + 1, 8] = null;
                    }
                }
                catch (Exception) { }
                cnt++;
            }
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.EndUpdate();
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }
        /// <summary>
        /// Restores the previous row's colour and marks the newly selected row. A subtotal row gets
        /// the theme's parent colour with a bold font, any other row gets the child colour.
        /// newStyle is given the selection colour and a bold font for node rows, regular otherwise.
        /// Returns the top row of the current selection for the caller to store as the next
        /// oldIndex. m_CTheme must be set by SetColors first, and oldIndex must be a valid row.
        /// </summary>
        public int setRowColorSubTotal(C1FlexGridControl grid, int oldIndex)
        {
            int curIndex = grid.c1FlexGridClassic1.Selection.r1;

            CellStyle oldStyle = grid.c1FlexGridClassic1.Styles.Add("rowSelectionOld");
            CellStyle newStyle = grid.c1FlexGridClassic1.Styles.Add("rowSelectionNew");
            CellStyle evenStyle = grid.c1FlexGridClassic1.Styles.Add("rowSelectionEven");

            if (grid.c1FlexGridClassic1.get_IsSubtotal(oldIndex))
            {
                oldStyle.BackColor = m_CTheme.CParentRowColor;
                newStyle.BackColor = m_CTheme.CSelectedRowColor;

                // The range covers the whole row, from column 0 to the last column.
                CellRange oldRange = grid.c1FlexGridClassic1.GetCellRange(oldIndex, 0, oldIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                CellRange newRange = grid.c1FlexGridClassic1.GetCellRange(curIndex, 0, curIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);

                oldRange.Style = oldStyle;
                oldIndex = curIndex;

                Font oldFont = new Font(newStyle.Font, FontStyle.Bold);
                oldStyle.Font = oldFont;
            }
            else
            {
                evenStyle.BackColor = m_CTheme.CChildRowColor;
                newStyle.BackColor = m_CTheme.CSelectedRowColor;

                CellRange oldRange = grid.c1FlexGridClassic1.GetCellRange(oldIndex, 0, oldIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                CellRange newRange = grid.c1FlexGridClassic1.GetCellRange(curIndex, 0, curIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);

                oldRange.Style = evenStyle;
                oldIndex = curIndex;
            }

            // If the cell selected is a parent we will highlight it in a new style
            if (grid.c1FlexGridClassic1.RowCollection[curIndex].IsNode)
            {
                Font newFont = new Font(newStyle.Font, FontStyle.Bold);
                newStyle.Font = newFont;
            }
            else
            {
                Font newFont = new Font(newStyle.Font, FontStyle.Regular);
                newStyle.Font = newFont;
            }
            return curIndex;
        }

        /// <summary>
        /// Sends the selected text and the current start and end dates to subscribers. The static
        /// selectedLehrer is updated only when LehrerChanged has a subscriber, so with none
        /// GetSelectedLehrer keeps its old value.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            String teacher = comboBox1.Text;

            if (this.LehrerChanged != null)
            {
                this.LehrerChanged(sender, new LehrerChangedEventArgs(teacher, this.startDate, this.endDate));
                selectedLehrer = this.comboBox1.Text;
            }
        }

        /// <summary>
        /// Switching tabs re-runs the full layout, which also rescales column widths.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.VtrStatistikLehrerView_Resize(null, null);
        }

        /// <summary>
        /// Every section button works the same way: flip the section's Visible and its flag, show
        /// arrowUp when collapsed and arrowDown when expanded, then re-run the layout. The button
        /// itself stays visible, so the section can be reopened.
        /// </summary>
        private void timeChartButton_Click(object sender, EventArgs e)
        {
            if (timeChartButtonVisible)
            {
                timeChart1.Visible = false;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.timeChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
                this.timeChartButtonVisible = false;
            }
            else
            {
                timeChart1.Visible = true;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.timeChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
                this.timeChartButtonVisible = true;
            }
            this.VtrStatistikLehrerView_Resize(null, null);
        }

        /// <summary>
        /// Collapsing this grid lets the layout move the weekday section up by the grid's height.
        /// </summary>
        private void fachvertretungenButton_Click(object sender, EventArgs e)
        {
            if (fachvertretungenButtonVisible)
            {
                fachvertretungenGrid.Visible = false;
                this.fachvertretungenButtonVisible = false;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.fachvertretungenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            }
            else
            {
                fachvertretungenGrid.Visible = true;
                this.fachvertretungenButtonVisible = true;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.fachvertretungenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            }
            this.VtrStatistikLehrerView_Resize(null, null);
        }

        /// <summary>
        /// Toggles the weekday grid; nothing below it on the left needs to move.
        /// </summary>
        private void wochentagsverteilungButton_Click(object sender, EventArgs e)
        {
            if (wochentagsverteilungButtonVisible)
            {
                wochentagsverteilungGrid.Visible = false;
                this.wochentagsverteilungButtonVisible = false;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.wochentagsverteilungButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            }
            else
            {
                wochentagsverteilungGrid.Visible = true;
                this.wochentagsverteilungButtonVisible = true;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.wochentagsverteilungButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            }
            this.VtrStatistikLehrerView_Resize(null, null);
        }

        /// <summary>
        /// Toggles the pie chart; the layout keeps its height, so the right side simply leaves the
        /// space empty.
        /// </summary>
        private void pieChartButton_Click(object sender, EventArgs e)
        {
            if (pieChartButtonVisible)
            {
                pieChart1.Visible = false;
                this.pieChartButtonVisible = false;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.pieChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            }
            else
            {
                pieChartButtonVisible = true;
                pieChart1.Visible = true;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.pieChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            }
            this.VtrStatistikLehrerView_Resize(null, null);
        }
        /// <summary>
        /// Toggles the tab control holding both substitution grids; the layout moves the pie
        /// section up by its height.
        /// </summary>
        private void vertretungenButton_Click(object sender, EventArgs e)
        {
            if (vertretungenButtonVisible)
            {
                this.tabControl1.Visible = false;
                this.vertretungenButtonVisible = false;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.vertretungenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            }
            else
            {
                this.tabControl1.Visible = true;
                this.vertretungenButtonVisible = true;
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
                this.vertretungenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            }
            this.VtrStatistikLehrerView_Resize(null, null);
        }
        /// <summary>
        /// For a data row in column 2 that holds a value, builds a tooltip from the DoubleStack,
        /// with its parts ordered as named by timeChart1's three menu item texts and the colours
        /// given in the same order. Returning right after activation leaves the tooltip showing
        /// while the mouse stays over such cells; moving to another column turns it off.
        /// </summary>
        private void fachvertretungenGrid_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestInfo hitTestInfo = this.fachvertretungenGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);
            if (hitTestInfo.Column == 2 && hitTestInfo.Row > 0 && hitTestInfo.Column >= 0)
            {

                if (this.fachvertretungenGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column] != null)
                {
                    string[] order = new string[] { this.timeChart1.fachPlanmäßigGehaltenToolStripMenuItem.Text, this.timeChart1.fachAußerPlanToolStripMenuItem.Text,this.timeChart1.fachNichtGehaltenToolStripMenuItem.Text };
                    DoubleStack ds = (DoubleStack)this.fachvertretungenGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column];
                    string allValues = ds.ToString(order);
                    String msg = ds.CreateToolTipString(allValues, new String[] { "green", "darkorange","red", "blue" }, '\n');

                    this.c1SuperTooltip1.SetToolTip(this.fachvertretungenGrid.c1FlexGridClassic1, msg);
                    this.c1SuperTooltip1.Active = true;
                    return;
                }
            }
            else
            {
                this.c1SuperTooltip1.Active = false;
                c1SuperTooltip1.SetToolTip(this.fachvertretungenGrid.c1FlexGridClassic1, (String)"");
            }
        }

        /// <summary>
        /// Shows a Percentage cell's ToString as the tooltip; the header row and positions outside
        /// any column turn the tooltip off.
        /// </summary>
        private void wochentagsverteilungGrid_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestInfo hitTestInfo = this.wochentagsverteilungGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);
            if (hitTestInfo.Column >= 0 && hitTestInfo.Row > 0)
            {

                if (this.wochentagsverteilungGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column] != null && this.wochentagsverteilungGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column] is Percentage)
                {
                    String msg = this.wochentagsverteilungGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column].ToString();
                    this.c1SuperTooltip1.SetToolTip(this.wochentagsverteilungGrid.c1FlexGridClassic1, msg);
                    this.c1SuperTooltip1.Active = true;
                    return;
                }
            }
            else
            {
                this.c1SuperTooltip1.Active = false;
                c1SuperTooltip1.SetToolTip(this.wochentagsverteilungGrid.c1FlexGridClassic1, (String)"");
            }
        }


        #endregion
        #region Language-Management
        /// <summary>
        /// The setters below let outside code replace the captions set from LingNet in
        /// InitializeComponent.
        /// </summary>
        [CppExport.Member]
        public void setFachvertretungenButtonText(String text)
        {
            this.fachvertretungenButton.Text = text;
        }

        /// <summary>
        /// Column indices outside 0..Count-1 are ignored instead of throwing; the same guard is
        /// used for all four grids.
        /// </summary>
        [CppExport.Member]
        public void setFachvertretungenGridColumnName(int Col, String sName)
        {
            if((Col < 0) || (Col >= this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)) { return; }
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        /// <summary>
        /// The weekday grid's column count comes from setZeitraster, so captions should be set
        /// after it; it removes all columns and their captions.
        /// </summary>
        [CppExport.Member]
        public void setWochentagsverteilungGridColumnName(int Col, String sName)
        {
            if ((Col < 0) || (Col >= this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count)) { return; }
            this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [CppExport.Member]
        public void setVerursachteVertretungenGridColumnName(int Col, String sName)
        {
            if ((Col < 0) || (Col >= this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)) { return; }
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [CppExport.Member]
        public void setGehalteneVertretungenGridColumnName(int Col, String sName)
        {
            if ((Col < 0) || (Col >= this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)) { return; }
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [CppExport.Member]
        public void setComboBoxLabelText(String text)
        {
            this.label1.Text = text;
        }

        [CppExport.Member]
        public void setLinkLabelText(String text)
        {
            this.label7.Text = text;
        }

        [CppExport.Member]
        public void setTimeChartButtonText(String text)
        {
            this.timeChartButton.Text = text;
        }

        [CppExport.Member]
        public void setPieChartButtonText(String text)
        {
            this.pieChartButton.Text = text;
        }

        [CppExport.Member]
        public void setWochentagsverteilungButtonText(String text)
        {
            this.wochentagsverteilungButton.Text = text;
        }

        /// <summary>
        /// Pads the caption with three spaces on each side: "X" becomes "   X   ".
        /// </summary>
        [CppExport.Member]
        public void setTabControlTab1Text(String text)
        {
            this.tabPage1.Text = "   " + text + "   ";
        }

        /// <summary>
        /// Same padding for the second tab.
        /// </summary>
        [CppExport.Member]
        public void setTabControlTab2Text(String text)
        {
            this.tabPage2.Text = "   " + text + "   ";
        }

        [CppExport.Member]
        public void setGehalteneVertretungenFooterText(String text)
        {
            this.gehalteneFusszeile.Text = text;
        }

        [CppExport.Member]
        public void setVerursachteVertretungenFooterText(String text)
        {
            this.verursachteFusszeile.Text = text;
        }

        [CppExport.Member]
        public void setVertretungenButtonText(String text)
        {
            this.vertretungenButton.Text = text;
        }

        public String GetTimeChartButtonText()
        {
            return this.timeChartButton.Text;
        }

        public String GetPieChartButtonText()
        {
            return this.pieChartButton.Text;
        }

        public String GetWochentagsverteilungButtonText()
        {
            return this.wochentagsverteilungButton.Text;
        }

        /// <summary>
        /// Returns the caption as stored, including any padding added by setTabControlTab1Text.
        /// </summary>
        public String GetTabControlTab1Text()
        {
            return this.tabPage1.Text;
        }

        public String GetTabControlTab2Text()
        {
            return this.tabPage2.Text;
        }

        public String GetVertretungenButtonText()
        {
            return this.vertretungenButton.Text;
        }

        public String GetFachvertretungenButtonText()
        {
            return this.fachvertretungenButton.Text;
        }

        #endregion

        #region OldMethods

        /// <summary>
        /// Converts twips to pixels with the control's DPI, vertical DPI for Vertical and
        /// horizontal otherwise: pixel = twips × dpi / 1440, truncated. Example: 10000 twips at 96
        /// dpi give 666 px.
        /// </summary>
        private int twipsToPixel(int twips, Orientation o)
        {
            Graphics g = this.CreateGraphics();
            float dpiX = g.DpiX;
            float dpiY = g.DpiY;
            float dpi = 0.0F;
            if (o == Orientation.Vertical)
            {
                dpi = dpiY;
            }
            else if (o == Orientation.Horizontal)
            {
                dpi = dpiX;
            }
            int pixel = (int)((float)(twips) * dpi / 1440F);
            g.Dispose();
            return pixel;
        }
        /// <summary>
        /// Inverse conversion: twips = pixel × 1440 / dpi, truncated. Example: 700 px at 96 dpi
        /// give 10500 twips.
        /// </summary>
        private int pixelToTwips(int pixel, Orientation o)
        {
            Graphics g = this.CreateGraphics();
            float dpiX = g.DpiX;
            float dpiY = g.DpiY;
            float dpi = 0.0F;
            if (o == Orientation.Vertical)
            {
                dpi = dpiY;
            }
            else if (o == Orientation.Horizontal)
            {
                dpi = dpiX;
            }
            int twips = (int)((float)(pixel) * (1440F) / dpi);
            g.Dispose();
            return twips;
        }

        /// <summary>
        /// Returns the current column widths, scaled down when their sum exceeds 10000 twips so the
        /// total fits that limit. Example at 96 dpi: widths 400 and 300 sum to 700 px, which is
        /// 10500 twips; the divisor 700 / 666 ≈ 1.051 makes them 380 and 285.
        /// </summary>
        public int[] getFachvertretungenWidths()
        {
            int cnt = this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] ret = new int[cnt];
            double tableWidth = 0.0;
            for (int i = 0; i < cnt; i++)
            {
                ret[i] = this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                tableWidth += ret[i];
            }
            double max = this.twipsToPixel(10000, Orientation.Horizontal);
            if (this.pixelToTwips((int)tableWidth, Orientation.Horizontal) > 10000)
            {
                double divisor = tableWidth / max;
                if (divisor != 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        ret[i] = (int)(ret[i] / divisor);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same capped width export for the gehaltene grid.
        /// </summary>
        public int[] getGehalteneVertretungenWidths()
        {
            int cnt = this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] ret = new int[cnt];
            double tableWidth = 0.0;
            for (int i = 0; i < cnt; i++)
            {
                ret[i] = this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                tableWidth += ret[i];
            }
            double max = this.twipsToPixel(10000, Orientation.Horizontal);
            if (this.pixelToTwips((int)tableWidth, Orientation.Horizontal) > 10000)
            {
                double divisor = tableWidth / max;
                if (divisor != 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        ret[i] = (int)(ret[i] / divisor);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same capped width export for the verursachte grid.
        /// </summary>
        public int[] getVerursachteVertretungenWidths()
        {
            int cnt = this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] ret = new int[cnt];
            double tableWidth = 0.0;
            for (int i = 0; i < cnt; i++)
            {
                ret[i] = this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                tableWidth += ret[i];
            }
            double max = this.twipsToPixel(10000, Orientation.Horizontal);
            if (this.pixelToTwips((int)tableWidth, Orientation.Horizontal) > 10000)
            {
                double divisor = tableWidth / max;
                if (divisor != 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        ret[i] = (int)(ret[i] / divisor);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same capped width export for the weekday grid.
        /// </summary>
        public int[] getWochentagsverteilungenWidths()
        {
            int cnt = this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] ret = new int[cnt];
            double tableWidth = 0.0;
            for (int i = 0; i < cnt; i++)
            {
                ret[i] = this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                tableWidth += ret[i];
            }
            double max = this.twipsToPixel(10000, Orientation.Horizontal);
            if (this.pixelToTwips((int)tableWidth, Orientation.Horizontal) > 10000)
            {
                double divisor = tableWidth / max;
                if (divisor != 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        ret[i] = (int)(ret[i] / divisor);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Scales widths so they add up to roughly 10000 twips worth of pixels, using integer
        /// arithmetic with the multiplication first. Example at 96 dpi: [100, 200] become 100 × 666
        /// / 300 = 222 and 444. An array that sums to 0 throws DivideByZeroException.
        /// </summary>
        public int[] StretchWidths(int[] arrayToStretch)
        {
            int completeWidth = 0;
            int[] ret = new int[arrayToStretch.Length];
            for (int i = 0; i < arrayToStretch.Length; i++)
            {
                completeWidth += arrayToStretch[i];
            }
            for (int i = 0; i < arrayToStretch.Length; i++)
            {
                ret[i] = arrayToStretch[i] * this.twipsToPixel(10000, Orientation.Horizontal) / completeWidth;
            }
    
            return ret;
        }

        #endregion


        /// <summary>
        /// Applies a theme to the buttons, the tab background, all four grids and both charts. One
        /// new renderer is shared by the four grids and replaces the one set in
        /// InitializeComponent. The theme is kept for setRowColorSubTotal, which needs it before
        /// any row colouring.
        /// </summary>
        public void SetColors(VtrStatistikTheme theme)
        {
            this.timeChartButton.BackColor = theme.CForeColor;
            this.pieChartButton.BackColor = theme.CForeColor;
            this.wochentagsverteilungButton.BackColor = theme.CForeColor;
            this.vertretungenButton.BackColor= theme.CForeColor;
            this.fachvertretungenButton.BackColor= theme.CForeColor;


            this.tabControl1.SetBackgroundcolor(theme.CBackColor);

            CustomGridRenderer cgr = new CustomGridRenderer();
            cgr.SetColors(theme.CGridHeaderColor1, theme.CGridHeaderColor2);

            this.fachvertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            this.fachvertretungenGrid.SetAlternateRowColor(theme.CAlternateRowColor);
            this.fachvertretungenGrid.SetSelectedRowColor(theme.CSelectedRowColor);
            this.fachvertretungenGrid.SetSelectedCellColor(theme.CSelectedCellColor);
            this.fachvertretungenGrid.c1FlexGridClassic1.Renderer = cgr;

            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            this.gehalteneVertretungenGrid.SetAlternateRowColor(theme.CAlternateRowColor);
            this.gehalteneVertretungenGrid.SetSelectedRowColor(theme.CSelectedRowColor);
            this.gehalteneVertretungenGrid.SetSelectedCellColor(theme.CSelectedCellColor);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Renderer = cgr;

            this.verursachteVertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            this.verursachteVertretungenGrid.SetAlternateRowColor(theme.CAlternateRowColor);
            this.verursachteVertretungenGrid.SetSelectedRowColor(theme.CSelectedRowColor);
            this.verursachteVertretungenGrid.SetSelectedCellColor(theme.CSelectedCellColor);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Renderer = cgr;

            this.wochentagsverteilungGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            this.wochentagsverteilungGrid.SetAlternateRowColor(theme.CAlternateRowColor);
            this.wochentagsverteilungGrid.SetSelectedRowColor(theme.CSelectedRowColor);
            this.wochentagsverteilungGrid.SetSelectedCellColor(theme.CSelectedCellColor);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = cgr;

            this.timeChart1.setColors(theme.CBackColor, theme.CForeColor);
            this.pieChart1.setColors(theme.CAlternateRowColor, theme.CForeColor);
            m_CTheme = theme;
        }
        /// <summary>
        /// Null until SetColors runs; read by setRowColorSubTotal for the parent, child and
        /// selected row colours.
        /// </summary>
        private VtrStatistikTheme m_CTheme;

        /// <summary>
        /// Forwards the clicked segment's string as a filter request for the Lehrer element type.
        /// </summary>
        private void OnPieChartSegmentClicked(object o, PieSegmentClickedEventArgs e)
        {
            this.AbsenceReasonFilter(o, new AbsenceReasonFilterEventArgs(e.str, AbsenceReasonFilterEventArgs.AbsenceReasonElementType.Lehrer));
        }

        /// <summary>
        /// Index 0 maps to EntfallsTab; every other value, including -1 when no tab is selected,
        /// maps to VertretungenTab.
        /// </summary>
        [CppExport.Member]
        public VtrListeTabEnum GetSelectedTab()
        {
            int iSelectedTab = this.tabControl1.SelectedIndex;
            if (iSelectedTab == 0)
            {
                return VtrListeTabEnum.EntfallsTab;
            }
            else 
            {
                return VtrListeTabEnum.VertretungenTab;
            }
        }
    }
}
