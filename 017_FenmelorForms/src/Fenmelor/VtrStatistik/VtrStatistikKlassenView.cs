/*
 * Displays statistics for the Klasse chosen in comboBox1. It shows a time chart, a pie chart, a
 * three-column subject grid, a weekday-by-period percentage grid, and two tabbed grids that list
 * entries grouped under node rows. Callers load hashtables keyed by Klasse text and then call
 * setInitDone, which sets initDone, lets updateCharts copy the matching entry into each control,
 * computes column shares and lays everything out. Nearly all data fields are static, so every
 * instance of the view shares them. Resizing, tab switches and the five collapse buttons rerun one
 * layout routine, which ends by reapplying stored column ratios through adaptColumnSize.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using Fenmelor.VtrStatistik.Events;
using CppExport;
using static Fenmelor.Forms.Controls.Utils;
using GPControl = Fenmelor.Forms.Controls;
using Fenmelor.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.Util;
using Fenmelor.Util.Tracing;

namespace Fenmelor.VtrStatistik {
    /// <summary>
    /// updateCharts, the Resize layout and the row colouring in the SelChange handlers do nothing
    /// while initDone is false. Data and SetColors must therefore be in place before setInitDone,
    /// because its updateCharts call already colours rows with the theme.
    /// </summary>
    [Class(true, false, false, false, false, false, false)]
    public class VtrStatistikKlassenView : UserControl
    {
        /// <summary>
        /// Owns the tooltip component; Dispose releases it together with the container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds tabPage1 with verursachteVertretungenGrid at index 0 and tabPage2 with
        /// gehalteneVertretungenGrid at index 1; GetSelectedTab relies on that order.
        /// </summary>
        public Fenmelor.Forms.Controls.TabControlGP tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        /// <summary>
        /// Its Text is the lookup key: updateCharts and the pieHashTable setter compare each
        /// hashtable key's ToString() against it, so keys must render exactly as the combo items
        /// do.
        /// </summary>
        public ComboBox comboBox1;
        public Label label7;
        [Member] public TimeChart timeChart1;
        [Member] public C1FlexGridControl fachvertretungenGrid;
        [Member] public C1FlexGridControl wochentagsverteilungGrid;
        [Member] public PieChart pieChart1;
        public C1FlexGridControl verursachteVertretungenGrid;
        public C1FlexGridControl gehalteneVertretungenGrid;
        /// <summary>
        /// Static, so shared by all instances; it is written only when KlasseChanged has at least
        /// one subscriber and stays empty until then.
        /// </summary>
        private static String selectedKlasse = "";

        /// <summary>
        /// Built without a date format and used by the two AfterSort handlers; the fill methods
        /// sort with a fresh comparer that receives DateFormat instead.
        /// </summary>
        private StringAsDateComparer myComparer;
        /// <summary>
        /// Static flag behind initDone; because the constructor resets it, creating another view
        /// also switches every existing one back to uninitialized.
        /// </summary>
        protected static bool m_initDone;
        /// <summary>
        /// Label arrays handed to the pie chart together with a series; pieStrings also serves as
        /// the default group order in fillVtr(grid, Hashtable, klasse, false).
        /// </summary>
        protected static string[] m_pieStrings;
        protected static string[] m_pieStringsLang;
        /// <summary>
        /// Row most recently restyled by setRowColorSubTotal for each grid; each starts at 1, the
        /// first row below header row 0.
        /// </summary>
        protected static int m_oldIndexfachvertretungen;
        protected static int m_oldIndexWochenstunden;
        protected static int m_oldIndexVerursachteVertretungen;
        protected static int m_oldIndexGehalteneVertretungen;
        /// <summary>
        /// Pixel widths computed by initColumnSize, one entry per column, recreated with the grid's
        /// current column count on every call.
        /// </summary>
        protected static int[] m_wochentagsverteilungColumnWidths;
        protected static int[] m_fachvertretungenColumnWidths;
        protected static int[] m_verursachteVertretungenColumnWidths;
        protected static int[] m_gehalteneVertretungenColumnWidths;
        /// <summary>
        /// Each column's share of the grid's usable width. ColResize handlers refresh them and
        /// adaptColumnSize multiplies them back into widths. They stay null until initColumnSize or
        /// adaptColumnSize allocates them, and the ColResize handlers index them without a null
        /// check.
        /// </summary>
        protected static double[] m_verursachteVertretungenRatios;
        protected static double[] m_gehalteneVertretungenRatios;
        protected static double[] m_fachvertretungenRatios;
        protected static double[] m_wochentagsverteilungRatios;
        /// <summary>
        /// Per-Klasse data, as the casts in updateCharts require: pie maps to a Series, time to a
        /// Series[], fachvertretungen to a String[,], and the two Vertretungen tables to object[,]
        /// rows.
        /// </summary>
        protected static Hashtable m_pieHashTable;
        protected static Hashtable m_timeHashTable;
        protected static Hashtable m_fachvertretungenHashTable;
        protected static Hashtable m_gehalteneVertretungenHashTable;
        protected static Hashtable m_verursachteVertretungenHashTable;
        /// <summary>
        /// Series last given through pieSeries; the pieStringsLang setter redraws with it.
        /// </summary>
        protected static Series m_pieSeries;
        /// <summary>
        /// True while a tile is expanded; the Resize layout counts these flags to divide the
        /// available height among the tiles.
        /// </summary>
        protected static bool m_timeChartButtonVisible;
        protected static bool m_fachvertretungenButtonVisible;
        protected static bool m_wochentagsverteilungButtonVisible;
        protected static bool m_pieChartButtonVisible;
        protected static bool m_vertretungenButtonVisible;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        private Button pieChartButton;
        private Button vertretungenButton;
        private Button timeChartButton;
        private Button fachvertretungenButton;
        private Button wochentagsverteilungButton;
        /// <summary>
        /// Set only by SetColors; setRowColorSubTotal reads its row colours without a null check.
        /// </summary>
        VtrStatistikTheme m_CTheme;
        /// <summary>
        /// Per-instance, unlike most fields; the combo handler sends both dates with KlasseChanged.
        /// </summary>
        protected DateTime m_startDate;
        protected DateTime m_endDate;

        /// <summary>
        /// Raised on every combo selection change, with the new text and the current date range.
        /// </summary>
        public event KlasseChangedEventHandler KlasseChanged;

        /// <summary>
        /// Raised when a pie segment is clicked, carrying the segment text.
        /// </summary>
        public event AbsenceReasonFilterEventHandler AbsenceReasonFilter;

        [Member]
        public String[] pieStringsLang
        {
            // Stores the labels and redraws the pie at once with the stored series and both label
            // arrays, so pieStrings should already hold its values when this is set.
            set { m_pieStringsLang = value; pieChart1.fillPieChart(m_pieSeries, m_pieStrings, m_pieStringsLang); pieChart1.setShadow(); }
            get { return m_pieStringsLang; }
        }

        public Series pieSeries
        {
            // Redraws with the series alone, without the label arrays that updateCharts passes.
            set { m_pieSeries = value; pieChart1.fillPieChart(m_pieSeries); pieChart1.setShadow(); }
            get { return m_pieSeries; }
        }

        /// <summary>
        /// Private flag property; setting it moves no control. The click handlers pair it with the
        /// control's Visible state and an arrow image, then rerun the layout.
        /// </summary>
        bool pieChartButtonVisible
        {
            get { return m_pieChartButtonVisible; }
            set 
            {
                m_pieChartButtonVisible = value;
            }
        }

        bool vertretungenButtonVisible
        {
            get { return m_vertretungenButtonVisible; }
            set 
            {
                m_vertretungenButtonVisible = value;
            }
        }

        bool timeChartButtonVisible
        {
            get { return m_timeChartButtonVisible; }
            set 
            {
                m_timeChartButtonVisible = value;
            }
        }

        bool fachvertretungenButtonVisible
        {
            get { return m_fachvertretungenButtonVisible; }
            set 
            {
                m_fachvertretungenButtonVisible = value;
            }
        }

        bool wochentagsverteilungButtonVisible
        {
            get { return m_wochentagsverteilungButtonVisible; }
            set 
            {
                m_wochentagsverteilungButtonVisible = value;
            }
        }

        /// <summary>
        /// Read by adaptColumnSize, written by the ColResize handler and by initColumnSize.
        /// </summary>
        double[] verursachteVertretungenRatios
        {
            get { return m_verursachteVertretungenRatios; }
            set { m_verursachteVertretungenRatios = value; }
        }

        double[] gehalteneVertretungenRatios
        {
            get { return m_gehalteneVertretungenRatios; }
            set { m_gehalteneVertretungenRatios = value; }
        }

        double[] fachvertretungenRatios
        {
            get { return m_fachvertretungenRatios; }
            set { m_fachvertretungenRatios = value; }
        }

        double[] wochentagsverteilungRatios
        {
            get { return m_wochentagsverteilungRatios; }
            set { m_wochentagsverteilungRatios = value; }
        }

        /// <summary>
        /// Public so callers can read the widths computed by initColumnSize; adaptColumnSize and
        /// the ColResize handlers do not update these arrays.
        /// </summary>
        public int[] wochentagsverteilungColumnWidths
        {
            get { return m_wochentagsverteilungColumnWidths; }
            set { m_wochentagsverteilungColumnWidths = value; }
        }

        public int[] fachvertretungenColumnWidths
        {
            get { return m_fachvertretungenColumnWidths; }
            set { m_fachvertretungenColumnWidths = value; }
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

        [Member]
        public String[] pieStrings
        {
            // Stored without redrawing; the next updateCharts or pieStringsLang assignment uses
            // it.
            set { m_pieStrings = value; }
            get { return m_pieStrings; }
        }

        [Member]
        public Hashtable pieHashTable
        {
            set 
            {
                // Stores the table, then scans for the first key whose text equals comboBox1.Text
                // and redraws the pie with that series only, without label arrays. If no key
                // matches, the pie stays as it was; a null value throws when Keys is read.
                m_pieHashTable = value;
                foreach (Object zahl in pieHashTable.Keys)
                {
                    String str = comboBox1.Text;
                    if (zahl.ToString().Equals(str))
                    {
                        pieChart1.fillPieChart((Series)pieHashTable[zahl]);
                        pieChart1.setShadow();
                        break;
                    }
                }
              
            }
            get { return m_pieHashTable; }
        }

        [Member]
        public Hashtable timeHashTable
        {
            set 
            {
                // Only stored; updateCharts reads it later and casts each matching value to
                // Series[].
                m_timeHashTable = value;
            }
            get { return m_timeHashTable; }
        }

        [Member]
        public Hashtable fachvertretungenHashTable
        {
            set 
            {
                // Only stored; the constructor starts it as an empty table so updateCharts can
                // scan it before a caller sets it.
                m_fachvertretungenHashTable = value;
            }
            get { return m_fachvertretungenHashTable; }
        }

        public Hashtable gehalteneVertretungenHashTable
        {
            set 
            {
                m_gehalteneVertretungenHashTable = value;
            }
            get { return m_gehalteneVertretungenHashTable; }
        }

        public Hashtable verursachteVertretungenHashTable
        {
            set
            {
                m_verursachteVertretungenHashTable = value;
            }
            get { return m_verursachteVertretungenHashTable; }
        }

        [Member]
        public bool initDone
        {
            set 
            { 
                // Also passes the flag to timeChart1 when it exists; inside the constructor
                // InitializeComponent has already created it.
                m_initDone = value;
                if (timeChart1 != null)
                {
                    timeChart1.initDone = value;
                }
            }
            get { return m_initDone; }
        }

        int oldIndexfachvertretungen
        {
            set { m_oldIndexfachvertretungen = value; }
            get { return m_oldIndexfachvertretungen; }
        }

        int oldIndexWochenstunden
        {
            set { m_oldIndexWochenstunden = value; }
            get { return m_oldIndexWochenstunden; }
        }

        int oldIndexVerursachteVertretungen
        {
            set { m_oldIndexVerursachteVertretungen = value; }
            get { return m_oldIndexVerursachteVertretungen; }
        }

        int oldIndexGehalteneVertretungen
        {
            set { m_oldIndexGehalteneVertretungen = value; }
            get { return m_oldIndexGehalteneVertretungen; }
        }

        public DateTime startDate
        {
            set 
            { 
                // Stores the start and forwards it to timeChart1; the stored value is also sent
                // with KlasseChanged.
                m_startDate = value;
                timeChart1.setStart(value);
            }
            get { return m_startDate; }
        }

        public DateTime endDate
        {
            set 
            { 
                m_endDate = value;
                timeChart1.setEnd(value);
            }
            get { return m_endDate; }
        }

        /// <summary>
        /// Format string for every date written into the Vertretungen grids and for the comparer
        /// that sorts them; if it is null, DateTime.ToString falls back to its general format.
        /// </summary>
        public String DateFormat { get; set; }

        /// <summary>
        /// The statements after InitializeComponent configure controls that it creates, so it must
        /// run before them.
        /// </summary>
        public VtrStatistikKlassenView()
        {
            // Resets the shared static flag directly; the property assignment further down repeats
            // this and also reaches timeChart1.
            m_initDone = false;
            InitializeComponent();
            myComparer = new StringAsDateComparer();
            // Highlight tracking for all three grids starts at row 1, the first data row.
            oldIndexfachvertretungen = 1;
            //Wochenstunden
            oldIndexWochenstunden = 1;
            //Verursachte Vertretungen
            oldIndexVerursachteVertretungen = 1;
            //Gehaltene Vertretungen
            oldIndexGehalteneVertretungen = 1;
            // Goes through the property so timeChart1 also receives false.
            initDone = false;
            // All five tiles start expanded, matching the arrowDown images that
            // InitializeComponent assigns.
            timeChartButtonVisible = true;
            fachvertretungenButtonVisible = true;
            wochentagsverteilungButtonVisible = true;
            pieChartButtonVisible = true;
            vertretungenButtonVisible = true;
            // Empty tables let updateCharts scan these three before callers set them. pieHashTable
            // and timeHashTable are not created here, so both must be assigned before setInitDone,
            // whose updateCharts call reads their Keys.
            verursachteVertretungenHashTable = new Hashtable();
            gehalteneVertretungenHashTable = new Hashtable();
            fachvertretungenHashTable = new Hashtable();
    
            // Disabling column dragging keeps every column at a fixed position; the fill methods
            // write cells by column index and the ratio arrays are indexed the same way.
            this.wochentagsverteilungGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            this.fachvertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            verursachteVertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            gehalteneVertretungenGrid.c1FlexGridClassic1.AllowDragging = AllowDraggingEnum.None;
            
            // Weekday cells hold Percentage values drawn as brown bars.
            wochentagsverteilungGrid.c1FlexGridClassic1.UseBarsForPercentages = true;
            wochentagsverteilungGrid.c1FlexGridClassic1.BarColor = System.Drawing.Color.Brown;
            // Column 2 of the subject grid holds DoubleStack values drawn as stacked bars.
            fachvertretungenGrid.c1FlexGridClassic1.UseBarsForStacks = true;
            // Pie clicks are forwarded to AbsenceReasonFilter subscribers.
            pieChart1.PieSegmentClicked += new PieSegmentClickedEventHandler(OnPieChartSegmentClicked);
            // Tabs are owner-drawn at a fixed size.
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            
        }

        /// <summary>
        /// Records each column's width as a fraction of the whole grid width after a column is
        /// resized. For example, 150 px in a 750 px grid gives 0.2. adaptColumnSize multiplies that
        /// by the usable width 750 - 8 - 24 = 718, giving 143 on the next layout. The ratio array
        /// must already hold one slot per column.
        /// </summary>
        private void verursachteVertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                verursachteVertretungenRatios[i] = ((double)verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)verursachteVertretungenGrid.c1FlexGridClassic1.Width);
            }
        }

        /// <summary>
        /// Same recording of width fractions for the gehaltene grid.
        /// </summary>
        private void gehalteneVertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                gehalteneVertretungenRatios[i] = ((double)gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)gehalteneVertretungenGrid.c1FlexGridClassic1.Width);
            }
        }

        /// <summary>
        /// Same recording of width fractions for the subject grid.
        /// </summary>
        private void fachvertretungenGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                fachvertretungenRatios[i] = ((double)fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)fachvertretungenGrid.c1FlexGridClassic1.Width);
            }
        }

        /// <summary>
        /// Only after initialization: restyles the previously highlighted row and stores the newly
        /// selected row for the next change.
        /// </summary>
        private void verursachteVertretungenGrid_SelChange(object sender, EventArgs e)
        {
            if (initDone)
            {
                oldIndexVerursachteVertretungen = setRowColorSubTotal(verursachteVertretungenGrid, oldIndexVerursachteVertretungen);
            }
        }

        /// <summary>
        /// Same recording of width fractions for the weekday grid.
        /// </summary>
        private void wochentagsverteilungGrid_ColResize(object sender, RowColEventArgs e)
        {
            for (int i = 0; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                wochentagsverteilungRatios[i] = ((double)wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width / (double)wochentagsverteilungGrid.c1FlexGridClassic1.Width);
            }
        }

        /// <summary>
        /// After a sort started from column 0, the children of each node are re-sorted with
        /// myComparer so each child stays under its own node. Example: nodes at rows 1 and 5 with
        /// children at rows 2 to 4 give a scan from row 2 that stops at row 5 with k = 3, so Sort
        /// gets first row 2 and count 3.
        /// </summary>
        private void gehalteneVertretungenGrid_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Wird die Zeile "Zeit" angeklickt muss anders vorgegangen werden als bei der "Datum" Zeile.
            if (gehalteneVertretungenGrid.c1FlexGridClassic1.MouseCol == 0)
            {
                for (int i = 0; i < gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    if (gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                    {
                        int j = i + 1;
                        int k = 0;
                        // Advances to the next node row or the end of the grid, counting the child
                        // rows in between.
                        while (j < gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count && !gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                        {
                            j++;
                            k++;
                        }
                        gehalteneVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, myComparer);
                    }
                }
            }
        }

        /// <summary>
        /// Same per-node re-sort for the verursachte grid when the sort started from column 0.
        /// </summary>
        private void verursachteVertretungenGrid_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (verursachteVertretungenGrid.c1FlexGridClassic1.MouseCol == 0)
            {
                for (int i = 0; i < verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    if (verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                    {
                        int j = i + 1;
                        int k = 0;
                        while (j < verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count && !verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                        {
                            j++;
                            k++;
                        }
                        verursachteVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, myComparer);
                    }
                }
            }
        }

        private void fachvertretungenGrid_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            
        }


        private void wochentagsverteilungGrid_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces the combo items in input order; duplicates become separate items and a null
        /// array throws on Length.
        /// </summary>
        [Member]
        public void setClasses(String[] classes)
        {
            //Klassen in der ComboBox speichern
            comboBox1.Items.Clear();
            for(int i = 0; i < classes.Length; i++)
            {
                comboBox1.Items.Add(classes[i]);
            }
        }

        /// <summary>
        /// Copies columns 0 and 1 from the input; grid row r takes input row r - 1 so that row 0
        /// stays the header, e.g. four input rows give five grid rows. Column 2 is typed
        /// DoubleStack but not written here; the mouse-over tooltip casts its cells to that type.
        /// </summary>
        [Member]
        public void setfachvertretungen(String[,] fachvertretungen)
        {
            // Suspends repainting while cells are written; EndUpdate below redraws once.
            fachvertretungenGrid.c1FlexGridClassic1.BeginUpdate();
            fachvertretungenGrid.c1FlexGridClassic1.Rows = fachvertretungen.GetLength(0) + 1;
            fachvertretungenGrid.c1FlexGridClassic1.Cols = 3;
            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(String);
            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(String);
            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(DoubleStack);
            for (int i = 1; i <= fachvertretungen.GetLength(0); i++)
            {
                fachvertretungenGrid.c1FlexGridClassic1[i, 0] = fachvertretungen[i - 1, 0];
                fachvertretungenGrid.c1FlexGridClassic1[i, 1] = fachvertretungen[i - 1, 1];
            }
            fachvertretungenGrid.c1FlexGridClassic1.EndUpdate();            
            fachvertretungenGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }
        /// <summary>
        /// Out-of-range column numbers are ignored instead of throwing.
        /// </summary>
        [Member]
        public void SetFachvertretungenGridColumnName(int Col, string sName)
        {
            if (Col < 0 || Col >= fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)
                return;
            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [Member]
        public void SetVerursachteVertretungenGridColumnName(int Col, string sName)
        {
            if (Col < 0 || Col >= verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)
                return;
            verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [Member]
        public void SetWochentagsverteilungGridColumnName(int nCol, string sName)
        {
            if (nCol < 0 || nCol >= wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count)
                return;
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[nCol].Caption = sName;
        }

        /// <summary>
        /// Order matters. initDone must be true first, because updateCharts and the Resize handler
        /// return early otherwise. initColumnSize must fill the ratio arrays before the layout call
        /// reaches adaptColumnSize, which would otherwise work from freshly allocated zero ratios.
        /// The handler ignores its arguments, so null is passed.
        /// </summary>
        [Member]
        public void setInitDone()
        {
            initDone = true;
            updateCharts();
            initColumnSize();
            VtrStatistikKlassenView_Resize(null, null);
        }

        /// <summary>
        /// Copies the entry for comboBox1.Text from every table into its control. The time and pie
        /// scans stop at the first key whose text matches. The three grid scans continue, so if
        /// several keys render the same text, each is applied and the last one seen stays. Keys are
        /// matched by ToString(), so an int key 5 matches combo text "5".
        /// </summary>
        public void updateCharts()
        {
            if (initDone)
            {
                String activeClass = comboBox1.Text;
                // A null timeHashTable throws here; the same holds for pieHashTable below.
                foreach(Object zahl in timeHashTable.Keys)
                {
                    if (zahl.ToString().Equals(activeClass))
                    {
                        // The value must be a Series[]; any other type throws
                        // InvalidCastException.
                        Series[] se = (Series[])timeHashTable[zahl];
                        
                        timeChart1.fillChart(se);
                        break;
                    }
                }
                foreach(Object zahl in pieHashTable.Keys)
                {
                    if (zahl.ToString().Equals(activeClass))
                    {
                        Series se = null;
                        se = (Series)pieHashTable[zahl];
                        
                        // Unlike the pieHashTable setter, this passes both label arrays.
                        pieChart1.fillPieChart(se, pieStrings, pieStringsLang);
                        pieChart1.setShadow();
                        break;
                    }
                }
                foreach(Object zahl in fachvertretungenHashTable.Keys)
                {
                    if (zahl.ToString().Equals(activeClass))
                    {
                        setfachvertretungen((String[,])fachvertretungenHashTable[zahl]);
                    }
                }
                foreach(Object zahl in gehalteneVertretungenHashTable.Keys)
                {
                    if (zahl.ToString().Equals(activeClass))
                    {
                        // Flat, ungrouped fill through the two-argument fillVtr.
                        fillVtr(gehalteneVertretungenGrid, (object[,])gehalteneVertretungenHashTable[zahl]);
                    }
                }
                foreach(Object zahl in verursachteVertretungenHashTable.Keys)
                {
                    if (zahl.ToString().Equals(activeClass))
                    {
                        fillVtr(verursachteVertretungenGrid, (object[,])verursachteVertretungenHashTable[zahl]);
                    }
                }
                // Passes each row as the old index, which paints it in the parent or child colour
                // depending on whether it is a subtotal row. After the loop the stored index is
                // the current selection row. Example: node row 1 ends up in the parent colour with
                // a bold font, and child row 2 in the child colour.
                for (int i = 1; i < gehalteneVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    oldIndexGehalteneVertretungen = setRowColorSubTotal(gehalteneVertretungenGrid, i);
                }
                for (int i = 1; i < verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
                {
                    oldIndexVerursachteVertretungen = setRowColorSubTotal(verursachteVertretungenGrid, i);
                }
            }
        }

        /// <summary>
        /// Writes the rows into the gehaltene grid without grouping. Input row i goes to grid row i
        /// + 1, with column 0 as a date string in DateFormat and columns 1 to 7 as given. Column 0
        /// values must be DateTime or the cast throws.
        /// </summary>
        [Member]
        public void fillVtrList(object[,] arVtr)
        {
            gehalteneVertretungenGrid.c1FlexGridClassic1.BeginUpdate();
            gehalteneVertretungenGrid.c1FlexGridClassic1.Rows = arVtr.GetLength(0) + 1;
            int count = 0;
            for (int i = 0; i < arVtr.GetLength(0); i++)
            {
                // Merging is limited to node rows.
                gehalteneVertretungenGrid.c1FlexGridClassic1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
                if (gehalteneVertretungenGrid.c1FlexGridClassic1.Rows <= count + 1)
                    gehalteneVertretungenGrid.c1FlexGridClassic1.Rows++;

                // Datentypen der Spalten:
                fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(String);
                gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(String);

                // Daten einfügen (auf count statt i achten)
                gehalteneVertretungenGrid[count + 1, 0] = ((DateTime)arVtr[i, 0]).ToString(this.DateFormat);//1 Datum
                gehalteneVertretungenGrid[count + 1, 1] = arVtr[i, 1];//2 Stunde
                gehalteneVertretungenGrid[count + 1, 2] = arVtr[i, 2];//2 Fach (mergen)
                gehalteneVertretungenGrid[count + 1, 3] = arVtr[i, 3];//3 Vertretungslehrer
                gehalteneVertretungenGrid[count + 1, 4] = arVtr[i, 4];//4 Klasse (mergen)
                gehalteneVertretungenGrid[count + 1, 5] = arVtr[i, 5];//5 Originallehrer (mergen)
                gehalteneVertretungenGrid[count + 1, 6] = arVtr[i, 6];//6 Vertretungsfach (mergen)
                gehalteneVertretungenGrid[count + 1, 7] = arVtr[i, 7];//7 Originalfach

                count++;
            }
            gehalteneVertretungenGrid.c1FlexGridClassic1.EndUpdate();
            gehalteneVertretungenGrid.c1FlexGridClassic1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        }

        /// <summary>
        /// Flat fill of the verursachte grid through fillVtr(grid, vtr).
        /// </summary>
        public void fillVtrVerursacht(object[,] vtr)
        {
            fillVtr(verursachteVertretungenGrid, vtr);
        }

        public void fillVtrGehalten(object[,] vtr)
        {
            fillVtr(gehalteneVertretungenGrid, vtr);
        }

        /// <summary>
        /// Wraps the rows in a one-entry table keyed by klasse so the grouping fillVtr can look
        /// them up. With false, the groups follow pieStrings, and entries whose column 9 text is
        /// not listed there are left out. A null klasse makes Hashtable.Add throw.
        /// </summary>
        public void fillVtrVerursacht(String klasse, object[,] currentArray)
        {
            Hashtable ht = new Hashtable();
            ht.Add(klasse, currentArray);
            fillVtr(verursachteVertretungenGrid, ht, klasse, false);
        }

        public void setVerursachteVertretungenGridColumnName(int Col, string sName)
        {
            if (Col < 0 || Col >= verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)
                return;
            verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        [Member]
        public void SetGehalteneVertretungenGridColumnName(int Col, string sName)
        {
            if (Col < 0 || Col >= gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count)
                return;
            gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
        }

        /// <summary>
        /// Same wrapping for the gehaltene grid, but with true the groups are built from the
        /// reasons found in the data, in order of first appearance.
        /// </summary>
        public void fillVtrGehalten(String teacher, object[,] currentArray)
        {
            Hashtable ht = new Hashtable();
            ht.Add(teacher, currentArray);
            fillVtr(gehalteneVertretungenGrid, ht, teacher, true);
        }

        /// <summary>
        /// Flat fill with one grid row per input row below the header. Nine columns are set up,
        /// with column 1 typed int and columns 0 and 2 to 7 typed string; column 8 stays untyped
        /// and empty. Column 0 gets the date in DateFormat, so vtr[i, 0] must be a DateTime.
        /// Example: three input rows give Rows = 4, with data in rows 1 to 3.
        /// </summary>
        public void fillVtr(C1FlexGridControl grid, object[,] vtr)
        {
            grid.c1FlexGridClassic1.BeginUpdate();
            grid.c1FlexGridClassic1.Rows = vtr.GetLength(0) + 1;

            grid.c1FlexGridClassic1.Cols = 9;
            grid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(int);
            grid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[4].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[5].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[6].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[7].DataType = typeof(String);
            grid.c1FlexGridClassic1.ColumnCollection[3].DataType = typeof(String);
            int count = 1;
            for (int i = 0; i < vtr.GetLength(0); i++)
            {
                grid.c1FlexGridClassic1[count, 0] = ((DateTime)vtr[i, 0]).ToString(this.DateFormat);//1 Datum
                grid.c1FlexGridClassic1[count, 1] = vtr[i, 1];//2 Stunde
                grid.c1FlexGridClassic1[count, 2] = vtr[i, 2];//2 Fach   (mergen)
                grid.c1FlexGridClassic1[count, 4] = vtr[i, 4];//4 Klasse   (mergen)
                grid.c1FlexGridClassic1[count, 5] = vtr[i, 5];//5 Originallehrer (mergen)
                grid.c1FlexGridClassic1[count, 6] = vtr[i, 6];//6 Vertretungsfach (mergen)
                grid.c1FlexGridClassic1[count, 7] = vtr[i, 7];//7 Orininalfach
                grid.c1FlexGridClassic1[count, 3] = vtr[i, 3];//3 Vertretungslehrer

                count++;
            }
            //Mergefunktion anschalten:
            grid.c1FlexGridClassic1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            // The classic-mode merge setting is set alongside AllowMerging so that free merging
            // applies in both.
            grid.c1FlexGridClassic1.MergeCells = C1.Win.C1FlexGrid.Classic.MergeSettings.flexMergeFree;
            grid.c1FlexGridClassic1.EndUpdate();
            grid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;


        }

        /// <summary>
        /// Groups entries by the number in column 10, and each group is then sorted by date. Each
        /// distinct number gets a bold node row, labelled in column 2 with the column 9 text of its
        /// first entry and in column 0 with the date range of its entries. One child row per entry
        /// follows. Example: numbers 7, 7, 3 give node 7 at row 1 with children at rows 2 and 3,
        /// then node 3 at row 4 with its child at row 5, so Rows grows from 4 to 6.
        /// </summary>
        [Member]
        public void fillVtrAllAbsences(object[,] arVtr)
        {
            verursachteVertretungenGrid.c1FlexGridClassic1.BeginUpdate();

            // Only content is cleared from row 1 down. The header row and cell styles such as bold
            // survive, which is why child rows are set to non-bold explicitly below.
            if(verursachteVertretungenGrid.c1FlexGridClassic1.Rows > 1)
                verursachteVertretungenGrid.c1FlexGridClassic1.Clear(ClearFlags.Content, 1, 0, verursachteVertretungenGrid.c1FlexGridClassic1.Rows - 1, verursachteVertretungenGrid.c1FlexGridClassic1.Cols - 1);

            // Also writes negative numbers into null column 10 cells of the caller's array, so
            // each such entry forms a group of its own.
            int[] arAbsenceNr = GetAllAbsenceNr(arVtr);
            // One row per entry plus the header; node rows beyond that are added by the row-count
            // guards below.
            verursachteVertretungenGrid.c1FlexGridClassic1.Rows = arVtr.GetLength(0) + 1;

            int count = 0;
            for (int j = 0; j < arAbsenceNr.GetLength(0); j++)
            {
                if (verursachteVertretungenGrid.c1FlexGridClassic1.Rows <= count + 1)
                    verursachteVertretungenGrid.c1FlexGridClassic1.Rows++;
                // Marks the node row; the later per-group scan finds groups by IsNode.
                verursachteVertretungenGrid.c1FlexGridClassic1.set_IsSubtotal(count + 1, true);
                int idNode = count;
                count++;
                // iterate through arVtr
                DateTime lastDate = DateTime.MinValue, firstDate = DateTime.MaxValue;
                // Only the first matching entry supplies the node label.
                bool nodeAlreadyFilled = false;
                for (int i = 0; i < arVtr.GetLength(0); i++)
                {
                    // Column 10 must hold a boxed int, which GetAllAbsenceNr guarantees for cells
                    // that were null.
                    if ((int)arVtr[i, 10] == arAbsenceNr[j])
                    {
                        if (!nodeAlreadyFilled)
                        {
                            verursachteVertretungenGrid[count, 2] = arVtr[i, 9];

                            verursachteVertretungenGrid.c1FlexGridClassic1.SetCellRangeFontBold(count, 0, count, verursachteVertretungenGrid.c1FlexGridClassic1.Cols - 1, true);
                            nodeAlreadyFilled = true;
                        }

                        verursachteVertretungenGrid.c1FlexGridClassic1.AllowMerging = AllowMergingEnum.Nodes;
                        if (verursachteVertretungenGrid.c1FlexGridClassic1.Rows <= count + 1)
                            verursachteVertretungenGrid.c1FlexGridClassic1.Rows++;
                        verursachteVertretungenGrid.c1FlexGridClassic1.set_IsSubtotal(count + 1, false);

                        verursachteVertretungenGrid.c1FlexGridClassic1.SetCellRangeFontBold(count + 1, 0, count + 1, verursachteVertretungenGrid.c1FlexGridClassic1.Cols - 1, false);
                        fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(String);
                        verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(String);

                        verursachteVertretungenGrid[count + 1, 0] = ((DateTime)arVtr[i, 0]).ToString(this.DateFormat);//1 Datum
                        verursachteVertretungenGrid[count + 1, 1] = arVtr[i, 1];//2 Stunde
                        verursachteVertretungenGrid[count + 1, 2] = arVtr[i, 2];//2 Fach (mergen)
                        verursachteVertretungenGrid[count + 1, 3] = arVtr[i, 3];//3 Vertretungslehrer
                        verursachteVertretungenGrid[count + 1, 4] = arVtr[i, 4];//4 Klasse (mergen)
                        verursachteVertretungenGrid[count + 1, 5] = arVtr[i, 5];//5 Originallehrer (mergen)
                        verursachteVertretungenGrid[count + 1, 6] = arVtr[i, 6];//6 Vertretungsfach (mergen)
                        verursachteVertretungenGrid[count + 1, 7] = arVtr[i, 7];//7 Originalfach


                        // firstDate and lastDate start at MaxValue and MinValue so the first match
                        // sets both.
                        if (DateTime.Compare((DateTime)arVtr[i, 0], lastDate) > 0)
                            lastDate = (DateTime)arVtr[i, 0];
                        if (DateTime.Compare((DateTime)arVtr[i, 0], firstDate) < 0)
                            firstDate = (DateTime)arVtr[i, 0];
                        count++;
                    }
                    // Rewritten on every pass of the inner loop. After the last pass it shows
                    // "first - last", or a single date when all matched entries share one value.
                    // Example with DateFormat "dd.MM.": entries on 03.02. and 05.02. give "03.02.
                    // - 05.02.".
                    if (!lastDate.Equals(firstDate))
                    {
                        verursachteVertretungenGrid[idNode + 1, 0] = firstDate.ToString(DateFormat) + " - " + lastDate.ToString(DateFormat);
                    }
                    else
                    {
                        verursachteVertretungenGrid[idNode + 1, 0] = firstDate.ToString(DateFormat);
                    }
                }

            }
            // Sorts the children of each node with a comparer built from DateFormat, the same
            // format the date strings were written in.
            for ( int i = 0; i < verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count; i++)
            {
                if (verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[i].IsNode)
                {
                    int j = i + 1;
                    int k = 0;
                    while (j < verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection.Count && !verursachteVertretungenGrid.c1FlexGridClassic1.RowCollection[j].IsNode)
                    {
                        j++;
                        k++;
                    }
                    verursachteVertretungenGrid.c1FlexGridClassic1.Sort(i + 1, k, new StringAsDateComparer(DateFormat));
                }
            }
            verursachteVertretungenGrid.SetExpandButtonColumn(0);
            verursachteVertretungenGrid.c1FlexGridClassic1.EndUpdate();
            verursachteVertretungenGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }

        /// <summary>
        /// Groups one class's or teacher's entries under one node per absence reason (column 9
        /// text). Entries with a null column 1 or a null column 9 are left out.
        /// </summary>
        public void fillVtr(C1FlexGridControl grid, Hashtable vtr, String klasse, bool allAbsenceReasons)
        {
            grid.c1FlexGridClassic1.BeginUpdate();
            // A klasse missing from the table yields null, and GetLength below then throws.
            Object[,] currentArray = (Object[,])vtr[klasse];
            // The default groups are the pie labels in their order; reasons not among them produce
            // no rows.
            String[] arAbsenceReasons = pieStrings;
            if (allAbsenceReasons)
            {
                arAbsenceReasons = GetAllAbsenceReasons(currentArray);
            }
            // Clears old content from row 1 down while keeping cell styles; the next line resets
            // the row count.
            if (grid.c1FlexGridClassic1.Rows > 1)
                grid.c1FlexGridClassic1.Clear(ClearFlags.Content, 1, 0, grid.c1FlexGridClassic1.Rows - 1, grid.c1FlexGridClassic1.Cols - 1);
            grid.c1FlexGridClassic1.Rows = currentArray.GetLength(0) + 1;
            
            int count = 0;
            for (int j = 0; j < arAbsenceReasons.GetLength(0); j++)
            {
                // Reasons with no entry are skipped, so no node row is created for them.
                if (checkIfAbsenceReasonAppears(currentArray, arAbsenceReasons[j]))
                {
                    if (grid.c1FlexGridClassic1.Rows <= count + 1)
                        grid.c1FlexGridClassic1.Rows++;
                    grid.c1FlexGridClassic1.set_IsSubtotal(count + 1, true);
                    // The node's column 2 shows the reason text; column 0 receives the date range
                    // below.
                    grid[count + 1, 2] = arAbsenceReasons[j];
                    
                    int idNode = count;
                    count++;
                    // iterate through arVtr
                    DateTime lastDate = DateTime.MinValue, firstDate = DateTime.MaxValue;
                    for (int i = 0; i < currentArray.GetLength(0); i++)
                    {
                        // Column 9 is compared by ToString() here and with Equals in
                        // checkIfAbsenceReasonAppears; for string values both give the same
                        // result.
                        if (currentArray[i, 1] != null && currentArray[i, 9] != null && currentArray[i, 9].ToString().Equals(arAbsenceReasons[j]))
                        {
                            grid.c1FlexGridClassic1.AllowMerging = AllowMergingEnum.Nodes;
                            if (grid.c1FlexGridClassic1.Rows <= count + 1)
                                grid.c1FlexGridClassic1.Rows++;
                            grid.c1FlexGridClassic1.set_IsSubtotal(count + 1, false);
                            fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(String);
                            grid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(String);

                            grid[count + 1, 0] = ((DateTime)currentArray[i, 0]).ToString(DateFormat);//1 Datum
                            grid[count + 1, 1] = currentArray[i, 1];//2 Stunde
                            grid[count + 1, 2] = currentArray[i, 2];//2 Fach (mergen)
                            grid[count + 1, 3] = currentArray[i, 3];//3 Vertretungslehrer
                            grid[count + 1, 4] = currentArray[i, 4];//4 Klasse (mergen)
                            grid[count + 1, 5] = currentArray[i, 5];//5 Originallehrer (mergen)
                            grid[count + 1, 6] = currentArray[i, 6];//6 Vertretungsfach (mergen)
                            grid[count + 1, 7] = currentArray[i, 7];//7 Originalfach

                            if (DateTime.Compare((DateTime)currentArray[i, 0], lastDate) > 0)
                                lastDate = (DateTime)currentArray[i, 0];
                            if (DateTime.Compare((DateTime)currentArray[i, 0], firstDate) < 0)
                                firstDate = (DateTime)currentArray[i, 0];
                            count++;
                        }
                        // Same range labelling as in fillVtrAllAbsences: "first - last", or one
                        // date when they are equal.
                        if (!lastDate.Equals(firstDate))
                        {
                            grid[idNode + 1, 0] = firstDate.ToString(DateFormat) + " - " + lastDate.ToString(DateFormat);
                        }
                        else
                        {
                            grid[idNode + 1, 0] = firstDate.ToString(DateFormat);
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
                    while (j < grid.c1FlexGridClassic1.RowCollection.Count && !grid.c1FlexGridClassic1.RowCollection[j].IsNode)
                    {
                        j++;
                        k++;
                    }
                    // Sorts with a comparer built with DateFormat, as fillVtrAllAbsences does.
                    grid.c1FlexGridClassic1.Sort(i + 1, k, new StringAsDateComparer(DateFormat));
                }
            }
            grid.SetExpandButtonColumn(0);
            grid.c1FlexGridClassic1.EndUpdate();
            grid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }

        /// <summary>
        /// Returns each distinct column 9 string once, in order of first appearance, comparing with
        /// string ==. A null reason is kept as one null entry, which checkIfAbsenceReasonAppears
        /// then rejects. A non-string value throws on the cast.
        /// </summary>
        private String[] GetAllAbsenceReasons(object[,] arVtr)
        {
            List<String> arResult = new List<string>();
            for (int i = 0; i < arVtr.GetLength(0); i++)
            {
                String sAbsGrund = (String)arVtr[i, 9];
                if (arResult.FindIndex(delegate(string str) { return (str == sAbsGrund); }) < 0)
                {
                    arResult.Add(sAbsGrund);
                }
            }
            return arResult.ToArray();
        }

        /// <summary>
        /// Collects the distinct column 10 numbers in first-appearance order. Null cells are filled
        /// in place with -1, -2 and so on, e.g. [5, null, 5, null] becomes [5, -1, 5, -2] and the
        /// result is [5, -1, -2].
        /// </summary>
        private int[] GetAllAbsenceNr(object[,] arVtr)
        {
            List<int> arResult = new List<int>();
            int latestNotExistYet = -1;
            for (int i = 0; i < arVtr.GetLength(0); i++)
            {
               if (arVtr[i, 10] == null)
               {
                    arVtr[i, 10] = latestNotExistYet;
                    latestNotExistYet--;
               }
               int AbsNr = (int)arVtr[i, 10];

               if (arResult.FindIndex(delegate(int Nr) { return AbsNr == Nr; }) < 0)
               {
                   arResult.Add(AbsNr);
               }
            }
            return arResult.ToArray();
        }

        /// <summary>
        /// Returns true at the first entry whose column 9 equals the reason; null cells never
        /// match, and an empty array gives false.
        /// </summary>
        private bool checkIfAbsenceReasonAppears(object[,] vtr, String absReason)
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

        //Die erste Spalte ist die Stundennummer
        //Die zweite die Stundenzeit
        public void setZeitraster(String[] zeit, String[] tage, int[] stunr)
        {
            // One row per period plus the header. The column set is rebuilt with two leading
            // columns and one per day, e.g. five days give seven columns. stunr must have at least
            // zeit.Length entries.
            wochentagsverteilungGrid.c1FlexGridClassic1.Rows = zeit.Length + 1;
            // Removing every column also drops the captions InitializeComponent set; the day names
            // written into row 0 below become the headers, and columns 0 and 1 get no header text
            // here.
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count);

            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Add(2 + tage.Length);
            for (int i = 1; i <= zeit.Length; i++)
            {
                wochentagsverteilungGrid.c1FlexGridClassic1[i, 0] = stunr[i - 1].ToString();
                wochentagsverteilungGrid.c1FlexGridClassic1[i, 1] = zeit[i - 1];
            }
            for (int i = 2; i <= tage.Length + 1; i++)
            {
                wochentagsverteilungGrid.c1FlexGridClassic1[0, i] = tage[i - 2];
                wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = 50;
                wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].DataType = typeof(Percentage);
                // "P1" is the standard percent format with one decimal, under which 0.125 shows as
                // 12.5 %.
                wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Format = "P1";
            }

            wochentagsverteilungGrid.c1FlexGridClassic1.SelectionMode = SelectionModeEnum.Row;
        }

        /// <summary>
        /// Repaints the previously highlighted row and reports the current selection. The old row
        /// gets the theme's parent colour with a bold font when it is a subtotal row, otherwise the
        /// child colour. csNew gets the selection colour and a bold or regular font depending on
        /// whether the new row is a node. Returns the top selected row, which callers store as the
        /// next old index.
        /// </summary>
        public int setRowColorSubTotal(C1FlexGridControl grid, int oldIndex)
        {
            // Selection.r1 is the top row of the current selection.
            int newIndex = grid.c1FlexGridClassic1.Selection.r1;
            // Named styles are shared by every range they are assigned to, so all rows painted
            // through csOld show the same colour and font.
            CellStyle csOld = grid.c1FlexGridClassic1.Styles.Add("rowSelectionOld");
            CellStyle csNew = grid.c1FlexGridClassic1.Styles.Add("rowSelectionNew");
            CellStyle csEven = grid.c1FlexGridClassic1.Styles.Add("rowSelectionEven");

            if (grid.c1FlexGridClassic1.get_IsSubtotal(oldIndex))
            {
                // m_CTheme must already be set by SetColors, or this throws.
                csOld.BackColor = m_CTheme.CParentRowColor;
                csNew.BackColor = m_CTheme.CSelectedRowColor;
                CellRange crOld = grid.c1FlexGridClassic1.GetCellRange(oldIndex, 0, oldIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                CellRange crNew = grid.c1FlexGridClassic1.GetCellRange(newIndex, 0, newIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                crOld.Style = csOld;
                oldIndex = newIndex;
                Font fernew = new Font(csNew.Font, FontStyle.Bold);
                csOld.Font = fernew;
            }
            else
            {
                csEven.BackColor = m_CTheme.CChildRowColor;
                csNew.BackColor = m_CTheme.CSelectedRowColor;
                CellRange crOld = grid.c1FlexGridClassic1.GetCellRange(oldIndex, 0, oldIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                CellRange crNew = grid.c1FlexGridClassic1.GetCellRange(newIndex, 0, newIndex, grid.c1FlexGridClassic1.ColumnCollection.Count - 1);
                crOld.Style = csEven;
                oldIndex = newIndex;
            }
            if (grid.c1FlexGridClassic1.RowCollection[newIndex].IsNode)
            {
                Font fernew = new Font(csNew.Font, FontStyle.Bold);
                csNew.Font = fernew;
            }
            else
            {
                Font fernew = new Font(csNew.Font, FontStyle.Regular);
                csNew.Font = fernew;
            }
            return newIndex;
        }

        private void fachvertretungenGrid_SelChange(object sender, EventArgs e)
        {
        }

        private void gehalteneVertretungenGrid_SelChange(object sender, EventArgs e)
        {
            if (initDone)
            {
                oldIndexGehalteneVertretungen = setRowColorSubTotal(gehalteneVertretungenGrid, oldIndexGehalteneVertretungen);
            }
        }

        private void wochentagsverteilungGrid_SelChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the new text and this view's dates to subscribers; the view does not refill its
        /// own controls here. The static selectedKlasse changes only when someone is subscribed.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            String str = comboBox1.Text;
            if (KlasseChanged != null)
            {
                KlasseChanged(sender, new KlasseChangedEventArgs(str, startDate, endDate));
                VtrStatistikKlassenView.selectedKlasse = comboBox1.Text;
            }
        }

        /// <summary>
        /// Lays out a left column one third wide and a right column two thirds wide, each tile
        /// under its header button. The left column holds the time chart, the subject grid and the
        /// weekday grid; the right column holds the tab control and the pie chart. Sizes below 800
        /// x 600 are treated as 800 x 600. Example at scaling factor 1 and 1000 x 700: margins 50,
        /// button 21, gap 5, left width (1000 - 20) / 3 = 326.
        /// </summary>
        private void VtrStatistikKlassenView_Resize(object sender, EventArgs e)
        {
            if (initDone)
            {
                int breite = this.Width;
                int hoehe = this.Height;
                if (breite < 800)
                    breite = 800;
                if (hoehe < 600)
                    hoehe = 600;
                int ZweispaltigeKacheln = 0;
                int EinspaltigeKacheln = 0;
                if (timeChartButtonVisible)
                    ZweispaltigeKacheln++;
                if (fachvertretungenButtonVisible)
                    ZweispaltigeKacheln++;
                if (wochentagsverteilungButtonVisible)
                    ZweispaltigeKacheln++;
                if (pieChartButtonVisible)
                    EinspaltigeKacheln++;
                if (vertretungenButtonVisible)
                    EinspaltigeKacheln++;
                // Fixed pixel values are multiplied by Utils.ScalingFactor and rounded; at factor
                // 1.5 the button height of 21 becomes 32.
                int oben = (int)Math.Round(50 * Utils.ScalingFactor);
                int unten = (int)Math.Round(50 * Utils.ScalingFactor);
                int knopfHoehe = (int)Math.Round(21 * Utils.ScalingFactor);
                int abstand = (int)Math.Round(5 * Utils.ScalingFactor);
                //visual positioning of charts and buttons
                int zweispaltigeBreite = (breite - 4 * abstand) / 3;
                timeChart1.Width = zweispaltigeBreite;
                // The time chart always gets a third of the usable height, 477 / 3 = 159 in the
                // example, even when collapsed; later tiles are moved up by that height instead.
                timeChart1.Height = (hoehe - 2 * oben - 3 * knopfHoehe - 2 * abstand - unten) / 3;
                // Placed below both margins and its button: y = 50 + 50 + 21 = 121 in the example.
                timeChart1.Location = new System.Drawing.Point(abstand, unten + oben + knopfHoehe);
                timeChartButton.Location = new Point(abstand, unten + oben);
                timeChartButton.Width = zweispaltigeBreite;
                timeChartButton.Height = knopfHoehe;
                //Grids Höhen
                int zweispaltigeHoehe;
                if (ZweispaltigeKacheln == 0)
                    zweispaltigeHoehe = 0;
                // With the time chart expanded, the rest of the usable height goes to the other
                // expanded left tiles: 477 - 159 = 318 to a single tile, or 159 each to two. With
                // it collapsed, the full 477 is divided by the number of expanded tiles.
                if (timeChartButtonVisible)
                    if (ZweispaltigeKacheln == 2)
                        zweispaltigeHoehe = hoehe - 2 * oben - 3 * knopfHoehe - 2 * abstand - unten - timeChart1.Height;
                    else
                        zweispaltigeHoehe = (hoehe - 2 * oben - 3 * knopfHoehe - 2 * abstand - unten - timeChart1.Height) / 2;
                else
                {
                    if (ZweispaltigeKacheln == 0)
                        zweispaltigeHoehe = 0;
                    else
                        zweispaltigeHoehe = (hoehe - 2 * oben - 3 * knopfHoehe - 2 * abstand - unten) / ZweispaltigeKacheln;
                }
                // The right column height is split among its expanded tiles: (700 - 100 - 42 - 5 -
                // 50) / 2 = 251 in the example.
                int einspaltigeHoehe;
                if (EinspaltigeKacheln == 0)
                    einspaltigeHoehe = 0;
                else
                    einspaltigeHoehe = (hoehe - 2 * oben - 2 * knopfHoehe - abstand - unten) / EinspaltigeKacheln;

                fachvertretungenGrid.Width = zweispaltigeBreite;
                fachvertretungenGrid.Height = zweispaltigeHoehe;

                // The subject grid sits below the time chart, a gap and its own button: 50 + 50 +
                // 21 + 159 + 5 + 21 = 306 in the example.
                fachvertretungenGrid.Location = new System.Drawing.Point(abstand, (unten + oben + knopfHoehe + timeChart1.Height + abstand) + knopfHoehe);
                fachvertretungenButton.Location = new System.Drawing.Point(abstand, unten + oben + knopfHoehe + timeChart1.Height + abstand);
                fachvertretungenButton.Width = zweispaltigeBreite;
                fachvertretungenButton.Height = knopfHoehe;
                // A collapsed time chart leaves only its button, so the subject tile moves up by
                // the chart height.
                if (!timeChartButtonVisible)
                {
                    fachvertretungenGrid.Location = new System.Drawing.Point(fachvertretungenGrid.Location.X, fachvertretungenGrid.Location.Y - timeChart1.Height);
                    fachvertretungenButton.Location = new System.Drawing.Point(fachvertretungenButton.Location.X, fachvertretungenButton.Location.Y - timeChart1.Height);
                }
                wochentagsverteilungGrid.Width = zweispaltigeBreite;
                wochentagsverteilungGrid.Height = zweispaltigeHoehe;
                // The weekday tile sits below the subject tile; each collapsed tile above it
                // shifts it up by that tile's height, checked separately below.
                wochentagsverteilungGrid.Location = new System.Drawing.Point(abstand, (unten + oben + knopfHoehe + timeChart1.Height + abstand) + knopfHoehe + zweispaltigeHoehe + abstand + knopfHoehe);
                wochentagsverteilungButton.Location = new System.Drawing.Point(abstand, unten + oben + knopfHoehe + timeChart1.Height + abstand + knopfHoehe + zweispaltigeHoehe + abstand);
                wochentagsverteilungButton.Width = zweispaltigeBreite;
                wochentagsverteilungButton.Height = knopfHoehe;
                if (!fachvertretungenButtonVisible)
                {
                    wochentagsverteilungGrid.Location = new System.Drawing.Point(wochentagsverteilungGrid.Location.X, wochentagsverteilungGrid.Location.Y - fachvertretungenGrid.Height);
                    wochentagsverteilungButton.Location = new System.Drawing.Point(wochentagsverteilungButton.Location.X, wochentagsverteilungButton.Location.Y - fachvertretungenGrid.Height);
                }

                if (!timeChartButtonVisible)
                {
                    wochentagsverteilungGrid.Location = new System.Drawing.Point(wochentagsverteilungGrid.Location.X, wochentagsverteilungGrid.Location.Y - timeChart1.Height);
                    wochentagsverteilungButton.Location = new System.Drawing.Point(wochentagsverteilungButton.Location.X, wochentagsverteilungButton.Location.Y - timeChart1.Height);
                }

                // Right column tiles are twice the left width, 2 * 326 = 652 in the example,
                // starting at x = 5 + 326 + 5 = 336.
                tabControl1.Width = 2 * zweispaltigeBreite;
                tabControl1.Height = einspaltigeHoehe;
                tabControl1.Location = new System.Drawing.Point(abstand + zweispaltigeBreite + abstand, unten + oben + knopfHoehe);
                vertretungenButton.Location = new System.Drawing.Point(abstand + zweispaltigeBreite + abstand, unten + oben);
                vertretungenButton.Width = 2 * zweispaltigeBreite;
                vertretungenButton.Height = knopfHoehe;
                pieChartButton.Height = knopfHoehe;
                pieChartButton.Width = 2 * zweispaltigeBreite;
                pieChartButton.Location = new System.Drawing.Point(abstand + zweispaltigeBreite + abstand, unten + oben + knopfHoehe + einspaltigeHoehe + abstand);
                pieChart1.Height = einspaltigeHoehe;
                pieChart1.Width = 2 * zweispaltigeBreite;
                pieChart1.Location = new System.Drawing.Point(abstand + zweispaltigeBreite + abstand, unten + oben + knopfHoehe + einspaltigeHoehe + abstand + knopfHoehe);
                // A collapsed tab control lets the pie tile move up by the tab control's height.
                if (!vertretungenButtonVisible)
                {
                    pieChart1.Location = new System.Drawing.Point(pieChart1.Location.X, pieChart1.Location.Y - tabControl1.Height);
                    pieChartButton.Location = new System.Drawing.Point(pieChartButton.Location.X, pieChartButton.Location.Y - tabControl1.Height);
                }
                // label1, comboBox1 and label7 form one row at the top margin, each placed after
                // the previous control's width.
                label1.Location = new System.Drawing.Point(abstand, oben);
                comboBox1.Location = new System.Drawing.Point(2 * abstand + label1.Width, oben - 3);
                label7.Location = new System.Drawing.Point(8 * abstand + label1.Width + comboBox1.Width, oben);

                // Runs after all sizes are set, because adaptColumnSize derives column widths from
                // the grids' new widths.
                adaptColumnSize();
            }
        }

        /// <summary>
        /// Reruns the layout so that the grid on the newly selected tab gets its columns sized.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            VtrStatistikKlassenView_Resize(null, null);
        }

        /// <summary>
        /// Sets column widths from the stored ratios times each grid's usable width: the grid width
        /// minus one pixel per column minus a fixed margin. The subject grid does not use its
        /// ratios and gives every column half its usable width. Example: a 326 px grid with three
        /// columns has 326 - 3 - 20 = 303 usable, so each column is 151.
        /// </summary>
        public void adaptColumnSize()
        {
            int column1 = fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int column2 = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int column3 = gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int column4 = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            //fachvertretungenGrid.width - SummeAbstände
            double fachvertretungenGridWidth = fachvertretungenGrid.Width - column1 - 20;
            double wochentagsverteilungGridWidth = wochentagsverteilungGrid.Width - column2 - 21;
            double verursachteVertretungenGridWidth = verursachteVertretungenGrid.Width - column4 - 24;
            double gehalteneVertretungenGridWidth = gehalteneVertretungenGrid.Width - column3 - 24;
            // Allocates all four arrays when the subject array is null; fresh arrays hold zeros,
            // so the matching columns get width 0 until ratios are recorded.
            if (fachvertretungenRatios == null)
            {
                fachvertretungenRatios = new double[column1];
                wochentagsverteilungRatios = new double[column2];
                gehalteneVertretungenRatios = new double[column3];
                verursachteVertretungenRatios = new double[column4];
            }
            for (int i = 0; i < fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(0.5 * fachvertretungenGridWidth);
            }
            for (int i = 0; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(wochentagsverteilungRatios[i] * wochentagsverteilungGridWidth);
            }
            for (int i = 0; i < gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(gehalteneVertretungenRatios[i] * gehalteneVertretungenGridWidth);
            }
            for (int i = 0; i < verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(verursachteVertretungenRatios[i] * verursachteVertretungenGridWidth);
            }
        }

        /// <summary>
        /// Computes starting widths in equal units, giving some columns two units, and records each
        /// width and its ratio to the usable width. Example: for an 8-column Vertretungen grid 748
        /// px wide, the divisor is 12 and the usable width 748 - 12 - 20 = 716. The unit is
        /// (int)(716 / 12) = 59, so columns 0, 2 and 3 get 118 and the rest 59, a ratio of 59 / 716
        /// ≈ 0.082.
        /// </summary>
        public void initColumnSize()
        {
            int column1 = fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int column2 = gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count + 4;
            int column3 = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count + 4;
            // The divisor is the column count plus one, which leaves room for column 1's double
            // unit.
            int column4 = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count + 1;
            //fachvertretungenGrid.width - SummeAbstände
            double fachvertretungenGridWidth = fachvertretungenGrid.Width - column1 - 20;
            double gehalteneVertretungenGridWidth = gehalteneVertretungenGrid.Width - column2 - 20;
            double verursachteVertretungenGridWidth = verursachteVertretungenGrid.Width - column3 - 20;
            double wochentagsverteilungGridWidth = wochentagsverteilungGrid.Width - column4 - 20;
            fachvertretungenRatios = new double[fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            gehalteneVertretungenRatios = new double[gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            verursachteVertretungenRatios = new double[verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            wochentagsverteilungRatios = new double[wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count];
            fachvertretungenColumnWidths = new int[fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            gehalteneVertretungenColumnWidths = new int[gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            verursachteVertretungenColumnWidths = new int[verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count];
            wochentagsverteilungColumnWidths = new int[wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count];
            for (int i = 0; i < fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                // Subject grid columns share the usable width equally, truncated to whole pixels.
                fachvertretungenColumnWidths[i] = (int)(fachvertretungenGridWidth / column1);
                fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = fachvertretungenColumnWidths[i];
                fachvertretungenRatios[i] = (double)fachvertretungenColumnWidths[i] / (double)fachvertretungenGridWidth;
            }
            for (int i = 0; i < gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 0)
                {
                    gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneVertretungenGridWidth / column2);
                    gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                    gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                }
                else
                {
                    if (i == 2 || i == 3)
                    {
                        gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneVertretungenGridWidth / column2);
                        gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                        gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                    }
                    else
                    {
                        gehalteneVertretungenColumnWidths[i] = (int)(gehalteneVertretungenGridWidth / column2);
                        gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                        gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                    }
                }
            }
            // In the weekday grid column 1 gets two units. For example, 7 columns in a 326 px grid
            // give a usable width of 326 - 8 - 20 = 298 and a unit of 37, so column 1 is 74.
            for (int i = 0; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 1)
                {
                    wochentagsverteilungColumnWidths[i] = 2 * (int)(wochentagsverteilungGridWidth / column4);
                    wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
                    wochentagsverteilungRatios[i] = (double)wochentagsverteilungColumnWidths[i] / (double)wochentagsverteilungGridWidth;
                }
                else
                {
                    wochentagsverteilungColumnWidths[i] = (int)(wochentagsverteilungGridWidth / column4);
                    wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
                    wochentagsverteilungRatios[i] = (double)wochentagsverteilungColumnWidths[i] / (double)wochentagsverteilungGridWidth;
                }
            }
            for (int i = 0; i < gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 0)
                {
                    gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneVertretungenGridWidth / column2);
                    gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                    gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                }
                else
                {
                    if (i == 2 || i == 3)
                    {
                        gehalteneVertretungenColumnWidths[i] = 2 * (int)(gehalteneVertretungenGridWidth / column2);
                        gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                        gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                    }
                    else
                    {
                        gehalteneVertretungenColumnWidths[i] = (int)(gehalteneVertretungenGridWidth / column2);
                        gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = gehalteneVertretungenColumnWidths[i];
                        gehalteneVertretungenRatios[i] = (double)gehalteneVertretungenColumnWidths[i] / (double)gehalteneVertretungenGridWidth;
                    }
                }
            }
            // The verursachte grid uses the same unit pattern as the gehaltene grid.
            for (int i = 0; i < verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count; i++)
            {
                if (i == 0)
                {
                    verursachteVertretungenColumnWidths[i] = 2 * (int)(verursachteVertretungenGridWidth / column3);
                    verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                    verursachteVertretungenRatios[i] = (double)verursachteVertretungenColumnWidths[i] / (double)verursachteVertretungenGridWidth;
                }
                else
                {
                    if (i == 2 || i == 3)
                    {
                        verursachteVertretungenColumnWidths[i] = 2 * (int)(verursachteVertretungenGridWidth / column3);
                        verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                        verursachteVertretungenRatios[i] = (double)verursachteVertretungenColumnWidths[i] / (double)verursachteVertretungenGridWidth;
                    }
                    else
                    {
                        verursachteVertretungenColumnWidths[i] = (int)(verursachteVertretungenGridWidth / column3);
                        verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = verursachteVertretungenColumnWidths[i];
                        verursachteVertretungenRatios[i] = (double)verursachteVertretungenColumnWidths[i] / (double)verursachteVertretungenGridWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Each toggle flips the tile's visibility, arrow image and flag together, then reruns the
        /// layout so the tiles below close the gap; the header button stays visible.
        /// </summary>
        private void timeChartButton_Click(object sender, EventArgs e)
        {
            if (timeChartButtonVisible)
            {
                timeChart1.Visible = false;
                timeChartButton.Image = ValbeRaResource.arrowUp;
                timeChartButtonVisible = false;
            }
            else
            {
                timeChart1.Visible = true;
                timeChartButton.Image = ValbeRaResource.arrowDown;
                timeChartButtonVisible = true;
            }
            VtrStatistikKlassenView_Resize(null, null);
        }

        private void fachvertretungenButton_Click(object sender, EventArgs e)
        {
            if (fachvertretungenButtonVisible)
            {
                fachvertretungenGrid.Visible = false;
                fachvertretungenButton.Image = ValbeRaResource.arrowUp;
                fachvertretungenButtonVisible = false;
            }
            else
            {
                fachvertretungenGrid.Visible = true;
                fachvertretungenButton.Image = ValbeRaResource.arrowDown;
                fachvertretungenButtonVisible = true;
            }
            VtrStatistikKlassenView_Resize(null, null);
        }

        private void wochentagsverteilungButton_Click(object sender, EventArgs e)
        {
            if (wochentagsverteilungButtonVisible)
            {
                wochentagsverteilungGrid.Visible = false;
                wochentagsverteilungButton.Image = ValbeRaResource.arrowUp;
                wochentagsverteilungButtonVisible = false;
            }
            else
            {
                wochentagsverteilungGrid.Visible = true;
                wochentagsverteilungButton.Image = ValbeRaResource.arrowDown;
                wochentagsverteilungButtonVisible = true;
            }
            VtrStatistikKlassenView_Resize(null, null);
        }

        private void pieChartButton_Click(object sender, EventArgs e)
        {
            if (pieChartButtonVisible)
            {
                pieChart1.Visible = false;
                pieChartButton.Image = ValbeRaResource.arrowUp;
                pieChartButtonVisible = false;
            }
            else
            {
                pieChart1.Visible = true;
                pieChartButton.Image = ValbeRaResource.arrowDown;
                pieChartButtonVisible = true;
            }
            VtrStatistikKlassenView_Resize(null, null);
        }

        /// <summary>
        /// Hides both the verursachte grid and the whole tab control, so the gehaltene tab
        /// disappears as well.
        /// </summary>
        private void vertretungenButton_Click(object sender, EventArgs e)
        {
            if (vertretungenButtonVisible)
            {
                verursachteVertretungenGrid.Visible = false;
                tabControl1.Visible = false;
                vertretungenButton.Image = ValbeRaResource.arrowUp;
                vertretungenButtonVisible = false;
            }
            else
            {
                verursachteVertretungenGrid.Visible = true;
                tabControl1.Visible = true;
                vertretungenButton.Image = ValbeRaResource.arrowDown;
                vertretungenButtonVisible = true;
            }
            VtrStatistikKlassenView_Resize(null, null);
        }
              
        /// <summary>
        /// Pads the caption with three spaces on each side; GetTabControlTab1Text returns it with
        /// the padding.
        /// </summary>
        [Member]
        public void setTabControlTab1Text(String text)
        {
            tabPage1.Text = "   " + text + "   ";
        }
        [Member]
        public void setTabControlTab2Text(String text)
        {
            tabPage2.Text = "   " + text + "   ";
        }

        public String GetTabControlTab1Text()
        {
            return tabPage1.Text;
        }

        public String GetTabControlTab2Text()
        {
            return tabPage2.Text;
        }


        /// <summary>
        /// Shows a balloon tooltip for cells of column 2 below the header. The cell's DoubleStack
        /// is turned into text with three labels taken from timeChart1 menu items, then into
        /// tooltip text with the listed colours and newline separators. Anywhere else the tooltip
        /// is switched off and cleared; over an empty column 2 cell it keeps its previous state.
        /// </summary>
        private void fachvertretungenGrid_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestInfo hti = fachvertretungenGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);
            if (hti.Column == 2 && hti.Row > 0 && hti.Column >= 0)
            {
                if (fachvertretungenGrid.c1FlexGridClassic1[hti.Row, hti.Column] != null)
                {
                    String[] linksrechts = { timeChart1.fachPlanmäßigGehaltenToolStripMenuItem.Text, timeChart1.fachAußerPlanToolStripMenuItem.Text, timeChart1.fachNichtGehaltenToolStripMenuItem.Text };
                    String key = ((DoubleStack)fachvertretungenGrid.c1FlexGridClassic1[hti.Row, hti.Column]).ToString(linksrechts);
                    String value = ((DoubleStack)fachvertretungenGrid.c1FlexGridClassic1[hti.Row, hti.Column]).CreateToolTipString(key, new string[] { "green", "darkorange", "red", "blue" }, '\n');
                    c1SuperTooltip1.SetToolTip(fachvertretungenGrid.c1FlexGridClassic1, value);
                    c1SuperTooltip1.Active = true;
                }
            }
            else
            {
                c1SuperTooltip1.Active = false;
                c1SuperTooltip1.SetToolTip(fachvertretungenGrid.c1FlexGridClassic1, "");
            }
        }

        /// <summary>
        /// Shows the Percentage text of any data cell; the header row or a point outside the cells
        /// switches the tooltip off. Over a cell that holds no Percentage, the tooltip keeps its
        /// previous state.
        /// </summary>
        private void wochentagsverteilungGrid_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestInfo hti = wochentagsverteilungGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);
            if (hti.Column >= 0 && hti.Row > 0)
            {
                if (wochentagsverteilungGrid.c1FlexGridClassic1[hti.Row, hti.Column] != null && wochentagsverteilungGrid.c1FlexGridClassic1[hti.Row, hti.Column] is Percentage)
                {
                    String value = ((Percentage)wochentagsverteilungGrid.c1FlexGridClassic1[hti.Row, hti.Column]).ToString();
                    c1SuperTooltip1.SetToolTip(wochentagsverteilungGrid.c1FlexGridClassic1, value);
                    c1SuperTooltip1.Active = true;
                }
            }
            else
            {
                c1SuperTooltip1.Active = false;
                c1SuperTooltip1.SetToolTip(wochentagsverteilungGrid.c1FlexGridClassic1, "");
            }
        }

        /// <summary>
        /// Each setter replaces the button text; the matching getters below return whatever text is
        /// current.
        /// </summary>
        [Member]
        public void setTimeChartButtonText(String text)
        {
            timeChartButton.Text = text;
        }
        [Member]
        public void setPieChartButtonText(String text)
        {
            pieChartButton.Text = text;
        }
        [Member]
        public void setWochentagsverteilungButtonText(String text)
        {
            wochentagsverteilungButton.Text = text;
        }
        [Member]
        public void setFachvertretungenButtonText(String text)
        {
            fachvertretungenButton.Text = text;
        }
        [Member]
        public void setVertretungenButtonText(String text)
        {
            vertretungenButton.Text = text;
        }

        public String GetTimeChartButtonText()
        {
            return timeChartButton.Text;
        }
        public String GetPieChartButtonText()
        {
            return pieChartButton.Text;
        }
        public String GetWochentagsverteilungButtonText()
        {
            return wochentagsverteilungButton.Text;
        }
        public String GetFachvertretungenButtonText()
        {
            return fachvertretungenButton.Text;
        }
        public String GetVertretungenButtonText()
        {
            return vertretungenButton.Text;
        }

        /// <summary>
        /// label1 sits left of comboBox1, and the Resize layout places the combo box after label1's
        /// width.
        /// </summary>
        [Member]
        public void setComboBoxLabelText(String text)
        {
            label1.Text = text;
        }

        [Member]
        public void setLinkLabelText(String text)
        {
            label7.Text = text;
        }

        /// <summary>
        /// Converts twips to pixels at the screen DPI, with 1440 twips per inch: 10000 twips at 96
        /// DPI gives (int)(10000 * 96 / 1440) = 666. Vertical uses DpiY and horizontal uses DpiX. A
        /// Graphics object is created and disposed on every call.
        /// </summary>
        private int twipsToPixel(int twips, Orientation o)
        {
            Graphics g = this.CreateGraphics();
            float x_dpi = g.DpiX;
            float y_dpi = g.DpiY;

            float dpi = 0;

            if (o == Orientation.Vertical)
                dpi = y_dpi;
            else if (o == Orientation.Horizontal)
                dpi = x_dpi;

            int pixel = (int)(twips * dpi / 1440);
            g.Dispose();
            return pixel;
        }




        /// <summary>
        /// Inverse conversion: 666 px at 96 DPI gives 666 * 1440 / 96 = 9990 twips; the product is
        /// formed in int before dividing by the float DPI.
        /// </summary>
        private int pixelToTwips(int pixel, Orientation o)
        {
            Graphics g = this.CreateGraphics();
            float x_dpi = g.DpiX;
            float y_dpi = g.DpiY;

            float dpi = 0;

            if (o == Orientation.Vertical)
                dpi = y_dpi;
            else if (o == Orientation.Horizontal)
                dpi = x_dpi;

            int twips = (int)(pixel * 1440 / dpi);
            g.Dispose();
            return twips;
        }

        /// <summary>
        /// Returns the current column widths, scaled down proportionally when their sum exceeds
        /// 10000 twips. Example at 96 DPI: widths summing to 800 px are 12000 twips, the limit is
        /// 666 px and the divisor 800 / 666 ≈ 1.201, so a 150 px column becomes 124. Widths within
        /// the limit are returned unchanged.
        /// </summary>
        public int[] getGehalteneVertretungenWidths()
        {
            int anzahlSpalten = gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] retArray = new int[anzahlSpalten];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            double summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
                retArray[i] = gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                summe += retArray[i];
            }

            double summeErlaubt = twipsToPixel(10000, Orientation.Horizontal); //pixel

            if (pixelToTwips((int)summe, Orientation.Horizontal) > 10000) // Twips
            {
                // The divisor is above 1 here because the sum exceeds the limit; each width is
                // truncated after dividing.
                double teiler = summe / summeErlaubt;
                if (teiler != 0)
                {
                    for (int i = 0; i < anzahlSpalten; i++)
                    {
                        retArray[i] = (int)(retArray[i] / teiler);
                    }
                }
            }
            return retArray;
        }

        /// <summary>
        /// Same scaling for the verursachte grid's widths.
        /// </summary>
        public int[] getVerursachteVertretungenWidths()
        {
            int anzahlSpalten = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] retArray = new int[anzahlSpalten];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            double summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
                retArray[i] = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                summe += retArray[i];
            }

            double summeErlaubt = twipsToPixel(10000, Orientation.Horizontal); //pixel

            if (pixelToTwips((int)summe, Orientation.Horizontal) > 10000) // Twips
            {
                double teiler = summe / summeErlaubt;
                if (teiler != 0)
                {
                    for (int i = 0; i < anzahlSpalten; i++)
                    {
                        retArray[i] = (int)(retArray[i] / teiler);
                    }
                }
            }
            return retArray;
        }

        /// <summary>
        /// Reads the verursachte grid's widths, with the same scaling.
        /// </summary>
        public int[] getVertretungenWidths()
        {
            int anzahlSpalten = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] retArray = new int[anzahlSpalten];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            double summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
                retArray[i] = verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                summe += retArray[i];
            }

            double summeErlaubt = twipsToPixel(10000, Orientation.Horizontal); //pixel

            if (pixelToTwips((int)summe, Orientation.Horizontal) > 10000) // Twips
            {
                double teiler = summe / summeErlaubt;
                if (teiler != 0)
                {
                    for (int i = 0; i < anzahlSpalten; i++)
                    {
                        retArray[i] = (int)(retArray[i] / teiler);
                    }
                }
            }
            return retArray;
        }

        /// <summary>
        /// Same scaling for the subject grid's widths.
        /// </summary>
        public int[] getFachvertretungenWidths()
        {
            int anzahlSpalten = fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] retArray = new int[anzahlSpalten];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            double summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
                retArray[i] = fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                summe += retArray[i];
            }

            double summeErlaubt = twipsToPixel(10000, Orientation.Horizontal); //pixel

            if (pixelToTwips((int)summe, Orientation.Horizontal) > 10000) // Twips
            {
                double teiler = summe / summeErlaubt;
                if (teiler != 0)
                {
                    for (int i = 0; i < anzahlSpalten; i++)
                    {
                        retArray[i] = (int)(retArray[i] / teiler);
                    }
                }
            }
            return retArray;
        }

        /// <summary>
        /// Same scaling for the weekday grid's widths.
        /// </summary>
        public int[] getWochentagsverteilungenWidths()
        {
            int anzahlSpalten = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;
            int[] retArray = new int[anzahlSpalten];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            double summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
                retArray[i] = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
                summe += retArray[i];
            }

            double summeErlaubt = twipsToPixel(10000, Orientation.Horizontal); //pixel

            if (pixelToTwips((int)summe, Orientation.Horizontal) > 10000) // Twips
            {
                double teiler = summe / summeErlaubt;
                if (teiler != 0)
                {
                    for (int i = 0; i < anzahlSpalten; i++)
                    {
                        retArray[i] = (int)(retArray[i] / teiler);
                    }
                }
            }
            return retArray;
        }

        /// <summary>
        /// Unlike the getters, scales widths up or down so that they fill the 10000-twip budget,
        /// with integer math truncating each share. Example at 96 DPI: [100, 300] gives 100 * 666 /
        /// 400 = 166 and 300 * 666 / 400 = 499. An empty array returns empty; a non-empty array
        /// summing to zero throws DivideByZeroException.
        /// </summary>
        public int[] StretchWidths(int[] arrayToStretch)
        {
            int anzahlSpalten = arrayToStretch.Length;
            int[] retArray = new int[arrayToStretch.Length];

            // Siehe CroppedPrintDocument::PrintTable() für genaue Beschreibung des Algorithmus
            int summe = 0;
            for (int i = 0; i < anzahlSpalten; i++)
            {
               summe += arrayToStretch[i];
            }

            for (int i = 0; i < anzahlSpalten; i++)
            {
                // The budget is recomputed for every column, each time through a new Graphics
                // object.
                retArray[i] = arrayToStretch[i] * twipsToPixel(10000, Orientation.Horizontal) / summe;
            }
            
            return retArray;
        }

        /// <summary>
        /// Applies the theme to the five header buttons, the four grids, both charts and the tab
        /// control, and keeps it for setRowColorSubTotal, which needs it before any row is
        /// coloured. One renderer instance is shared by all four grids, so its header colours apply
        /// to each.
        /// </summary>
        public void SetColors( VtrStatistikTheme theme )
        {
            timeChartButton.BackColor = theme.CForeColor;
            pieChartButton.BackColor = theme.CForeColor;
            fachvertretungenButton.BackColor = theme.CForeColor;
            vertretungenButton.BackColor = theme.CForeColor;
            wochentagsverteilungButton.BackColor = theme.CForeColor;

            CustomGridRenderer r = new CustomGridRenderer();
            r.SetColors( theme.CGridHeaderColor1, theme.CGridHeaderColor2 );

            fachvertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            fachvertretungenGrid.SetAlternateRowColor( theme.CAlternateRowColor );
            fachvertretungenGrid.SetSelectedRowColor( theme.CSelectedRowColor );
            fachvertretungenGrid.SetSelectedCellColor( theme.CSelectedCellColor );
            fachvertretungenGrid.c1FlexGridClassic1.Renderer = r;

            gehalteneVertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            gehalteneVertretungenGrid.SetAlternateRowColor( theme.CAlternateRowColor );
            gehalteneVertretungenGrid.SetSelectedRowColor( theme.CSelectedRowColor );
            gehalteneVertretungenGrid.SetSelectedCellColor( theme.CSelectedCellColor );
            gehalteneVertretungenGrid.c1FlexGridClassic1.Renderer = r;

            verursachteVertretungenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            verursachteVertretungenGrid.SetAlternateRowColor( theme.CAlternateRowColor );
            verursachteVertretungenGrid.SetSelectedRowColor( theme.CSelectedRowColor );
            verursachteVertretungenGrid.SetSelectedCellColor( theme.CSelectedCellColor );
            verursachteVertretungenGrid.c1FlexGridClassic1.Renderer = r;

            wochentagsverteilungGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
            wochentagsverteilungGrid.SetAlternateRowColor( theme.CAlternateRowColor );
            wochentagsverteilungGrid.SetSelectedRowColor( theme.CSelectedRowColor );
            wochentagsverteilungGrid.SetSelectedCellColor( theme.CSelectedCellColor );
            wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = r;

            timeChart1.setColors(theme.CBackColor, theme.CForeColor);

            pieChart1.setColors(theme.CAlternateRowColor, theme.CForeColor);

            tabControl1.SetBackgroundcolor(theme.CBackColor);
            m_CTheme = theme;
        }

        /// <summary>
        /// The segment text becomes a filter of element type Klasse; with no subscriber nothing
        /// happens.
        /// </summary>
        private void OnPieChartSegmentClicked(Object o, PieSegmentClickedEventArgs e)
        {
            AbsenceReasonFilter?.Invoke(o, new AbsenceReasonFilterEventArgs(e.str, AbsenceReasonFilterEventArgs.AbsenceReasonElementType.Klasse));
        }

        public static String GetSelectedKlasse()
        {
            return selectedKlasse;
        }

        /// <summary>
        /// Index 0 is tabPage1 with the verursachte grid; every other index, including -1 when no
        /// tab is selected, maps to VertretungenTab.
        /// </summary>
        [Member]
        public VtrListeTabEnum GetSelectedTab()
        {
            if (tabControl1.SelectedIndex == 0)
            {
                return VtrListeTabEnum.EntfallsTab;
            }
            return VtrListeTabEnum.VertretungenTab;
        }

        /// <summary>
        /// Disposes the component container, which holds the tooltip, only when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and wires the click, resize and grid events. It then
        /// rebuilds both Vertretungen grids with eight columns: fixed starting widths, column 1 as
        /// int and the rest as string, merging allowed on columns 4 to 7, and the tree in column 0.
        /// Captions assigned to these two grids before the rebuild are lost with the old columns.
        /// </summary>
        private void InitializeComponent()
        {
            CustomGridRenderer renderer = new CustomGridRenderer();
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new Fenmelor.Forms.Controls.TabControlGP();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.verursachteVertretungenGrid = new C1FlexGridControl();
            this.gehalteneVertretungenGrid = new C1FlexGridControl();
            this.pieChart1 = new PieChart();
            this.wochentagsverteilungGrid = new C1FlexGridControl();
            this.fachvertretungenGrid = new C1FlexGridControl();
            this.timeChart1 = new TimeChart();
            this.pieChartButton = new System.Windows.Forms.Button();
            this.vertretungenButton = new System.Windows.Forms.Button();
            this.timeChartButton = new System.Windows.Forms.Button();
            this.fachvertretungenButton = new System.Windows.Forms.Button();
            this.wochentagsverteilungButton = new System.Windows.Forms.Button();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(9, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = LingNet.Instance.Txt(6030);
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.IsBalloon = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(567, 139);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(762, 355);
            this.tabControl1.TabIndex = 18;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.verursachteVertretungenGrid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(754, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#SET";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gehalteneVertretungenGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(754, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "#SET";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(58, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 16;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(334, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = LingNet.Instance.Txt(19940);
            // 
            // verursachteVertretungenGrid
            // 
            this.verursachteVertretungenGrid.Location = new System.Drawing.Point(567, 139);
            this.verursachteVertretungenGrid.Name = "verursachteVertretungenGrid";
            this.verursachteVertretungenGrid.Size = new System.Drawing.Size(748, 303);
            this.verursachteVertretungenGrid.TabIndex = 31;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Renderer = renderer;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6056, 1);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(9035, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(6504);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = LingNet.Instance.Txt(1003, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = LingNet.Instance.Txt(1052, 3);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = LingNet.Instance.Txt(6030);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = LingNet.Instance.Txt(1053, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = LingNet.Instance.Txt(1054, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[9].Caption = LingNet.Instance.Txt(26103, 1);
            // 
            // gehalteneVertretungenGrid
            // 
            this.gehalteneVertretungenGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gehalteneVertretungenGrid.Location = new System.Drawing.Point(0, 0);
            this.gehalteneVertretungenGrid.Name = "gehalteneVertretungenGrid";
            this.gehalteneVertretungenGrid.Size = new System.Drawing.Size(748, 294);
            this.gehalteneVertretungenGrid.TabIndex = 16;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Renderer = renderer;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6056, 1);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(9035, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(6504);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = LingNet.Instance.Txt(1003, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = LingNet.Instance.Txt(1052, 3);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = LingNet.Instance.Txt(6030);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = LingNet.Instance.Txt(1053, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = LingNet.Instance.Txt(1054, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[9].Caption = LingNet.Instance.Txt(26103, 1);
            // 
            // pieChart1
            // 
            this.pieChart1.Location = new System.Drawing.Point(567, 536);
            this.pieChart1.Name = "pieChart1";
            this.pieChart1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pieChart1.Size = new System.Drawing.Size(762, 357);
            this.pieChart1.TabIndex = 30;
            // 
            // wochentagsverteilungGrid
            // 
            this.wochentagsverteilungGrid.Location = new System.Drawing.Point(6, 695);
            this.wochentagsverteilungGrid.Name = "wochentagsverteilungGrid";
            this.wochentagsverteilungGrid.Size = new System.Drawing.Size(494, 212);
            this.wochentagsverteilungGrid.TabIndex = 28;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = renderer;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(9035, 2);
            // 
            // fachvertretungenGrid
            // 
            this.fachvertretungenGrid.Location = new System.Drawing.Point(6, 434);
            this.fachvertretungenGrid.Name = "fachvertretungenGrid";
            this.fachvertretungenGrid.Size = new System.Drawing.Size(494, 212);
            this.fachvertretungenGrid.TabIndex = 27;
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(3);
            this.fachvertretungenGrid.c1FlexGridClassic1.Renderer = renderer;
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(1053, 2);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(6021, 1);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(19934);
            // 
            // timeChart1
            // 
            this.timeChart1.AutoScroll = true;
            this.timeChart1.difference = System.TimeSpan.Parse("00:00:00");
            this.timeChart1.Location = new System.Drawing.Point(6, 120);
            this.timeChart1.locked = false;
            this.timeChart1.Name = "timeChart1";
            this.timeChart1.Size = new System.Drawing.Size(560, 279);
            this.timeChart1.TabIndex = 24;
            this.timeChart1.timeChartScale = 1;
            this.timeChart1.zoomFactor = 1;
            // 
            // pieChartButton
            // 
            this.pieChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pieChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieChartButton.Image = ValbeRaResource.arrowDown;
            this.pieChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pieChartButton.Location = new System.Drawing.Point(567, 457);
            this.pieChartButton.Name = "pieChartButton";
            this.pieChartButton.Size = new System.Drawing.Size(748, 21);
            this.pieChartButton.TabIndex = 33;
            this.pieChartButton.Text = LingNet.Instance.Txt(22102, 2);
            this.pieChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pieChartButton.UseVisualStyleBackColor = false;
            this.pieChartButton.Click += new System.EventHandler(this.pieChartButton_Click);
            // 
            // vertretungenButton
            // 
            this.vertretungenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.vertretungenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vertretungenButton.Image = ValbeRaResource.arrowDown;
            this.vertretungenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vertretungenButton.Location = new System.Drawing.Point(567, 93);
            this.vertretungenButton.Name = "vertretungenButton";
            this.vertretungenButton.Size = new System.Drawing.Size(748, 21);
            this.vertretungenButton.TabIndex = 34;
            this.vertretungenButton.Text = LingNet.Instance.Txt(19939, 2);
            this.vertretungenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vertretungenButton.UseVisualStyleBackColor = false;
            this.vertretungenButton.Click += new System.EventHandler(this.vertretungenButton_Click);
            // 
            // timeChartButton
            // 
            this.timeChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.timeChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeChartButton.Image = ValbeRaResource.arrowDown;
            this.timeChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timeChartButton.Location = new System.Drawing.Point(6, 93);
            this.timeChartButton.Name = "timeChartButton";
            this.timeChartButton.Size = new System.Drawing.Size(494, 21);
            this.timeChartButton.TabIndex = 35;
            this.timeChartButton.Text = LingNet.Instance.Txt(22125, 6);
            this.timeChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeChartButton.UseVisualStyleBackColor = false;
            this.timeChartButton.Click += new System.EventHandler(this.timeChartButton_Click);
            // 
            // fachvertretungenButton
            // 
            this.fachvertretungenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fachvertretungenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fachvertretungenButton.Image = ValbeRaResource.arrowDown;
            this.fachvertretungenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fachvertretungenButton.Location = new System.Drawing.Point(6, 407);
            this.fachvertretungenButton.Name = "fachvertretungenButton";
            this.fachvertretungenButton.Size = new System.Drawing.Size(494, 21);
            this.fachvertretungenButton.TabIndex = 36;
            this.fachvertretungenButton.Text = LingNet.Instance.Txt(19934);
            this.fachvertretungenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fachvertretungenButton.UseVisualStyleBackColor = false;
            this.fachvertretungenButton.Click += new System.EventHandler(this.fachvertretungenButton_Click);
            // 
            // wochentagsverteilungButton
            // 
            this.wochentagsverteilungButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wochentagsverteilungButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wochentagsverteilungButton.Image = ValbeRaResource.arrowDown;
            this.wochentagsverteilungButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wochentagsverteilungButton.Location = new System.Drawing.Point(3, 668);
            this.wochentagsverteilungButton.Name = "wochentagsverteilungButton";
            this.wochentagsverteilungButton.Size = new System.Drawing.Size(497, 21);
            this.wochentagsverteilungButton.TabIndex = 37;
            this.wochentagsverteilungButton.Text = LingNet.Instance.Txt(19935);
            this.wochentagsverteilungButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wochentagsverteilungButton.UseVisualStyleBackColor = false;
            this.wochentagsverteilungButton.Click += new System.EventHandler(this.wochentagsverteilungButton_Click);
            // 
            // VtrStatistikKlassenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wochentagsverteilungButton);
            this.Controls.Add(this.fachvertretungenButton);
            this.Controls.Add(this.timeChartButton);
            this.Controls.Add(this.vertretungenButton);
            this.Controls.Add(this.pieChartButton);
            this.Controls.Add(this.pieChart1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.wochentagsverteilungGrid);
            this.Controls.Add(this.fachvertretungenGrid);
            this.Controls.Add(this.timeChart1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Name = "VtrStatistikKlassenView";
            this.Size = new System.Drawing.Size(1342, 910);
            this.Resize += new System.EventHandler(this.VtrStatistikKlassenView_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            this.pieChart1.putLegendRight();
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.gehalteneVertretungenGrid_ColResize);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AllowSelection = false;
            this.verursachteVertretungenGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AllowSelection = false;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.verursachteVertretungenGrid_ColResize);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AfterSort += new SortColEventHandler(this.verursachteVertretungenGrid_AfterSort);
            this.fachvertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.fachvertretungenGrid.c1FlexGridClassic1.AllowSelection = false;
            this.fachvertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.fachvertretungenGrid_ColResize);
            this.fachvertretungenGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fachvertretungenGrid_MouseMove);
            this.fachvertretungenGrid.c1FlexGridClassic1.AfterSort += new SortColEventHandler(this.gehalteneVertretungenGrid_AfterSort);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.AllowSelection = false;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.wochentagsverteilungGrid_ColResize);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wochentagsverteilungGrid_MouseMove);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.AfterSort += new SortColEventHandler(this.gehalteneVertretungenGrid_AfterSort);

            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(8);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Width = 150;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Width = 25;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Width = 120;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(int);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Tree.Column = 0;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Tree.Style = TreeStyleFlags.CompleteLeaf;

            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(8);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = "#SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Width = 150;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Width = 25;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Width = 120;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(int);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Tree.Column = 0;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Tree.Style = TreeStyleFlags.CompleteLeaf;
        }
    }
}
