/*
 * Hosts a statistics view made of a time chart, three data grids and a pie chart, each headed by a
 * caption button, and lets host code fill them through setters and methods. Layout happens only in
 * the SizeChanged handler, and only after initDone is true: the area is split into three equal
 * columns, the left one stacking the time chart and two grids that collapse and expand through
 * their buttons. Column widths are kept as per-grid ratios, recomputed when the user resizes a
 * column and re-applied after every layout pass. Selecting a row in the class grid selects the
 * teacher row whose column 0 equals its column 1 text, and the teacher grid does the reverse. The
 * expected order is to construct, fill the grids (setTeacher, setClasses, setZeitraster,
 * setWochenVerteilung), assign the chart series, then call setInitDone. Most state sits in static
 * fields, so every instance of the view shares it.
 */
#pragma warning disable 618

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Fenmelor.Lingua;

using C1.Win.C1FlexGrid.Classic;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Fenmelor.VtrStatistik.Events;
using Orientation = System.Windows.Forms.Orientation;
using Color = System.Drawing.Color;

namespace Fenmelor.VtrStatistik
{
   /// <summary>
   /// User control with the time chart and fachstunden grid stacked in the left column, the stunden
   /// grid in the middle and the pie chart on the right; wochentagsverteilungGrid sits below
   /// fachstundenGrid. The caption buttons above the left-column parts toggle their visibility, and
   /// the middle and right buttons are created disabled.
   /// </summary>
   [CppExport.Class(true, false, false, false, false, false, false)]
   public class VtrStatistikMainView : UserControl
   {

      #region member

      /// <summary>
      /// Child controls are public fields so host code can reach them directly; they are created in
      /// InitializeComponent and are null before it runs.
      /// </summary>
      [CppExport.Member]
      public TimeChart timeChart1;
      [CppExport.Member]
      public C1FlexGridControl fachstundenGrid;
      [CppExport.Member]
      public C1FlexGridControl wochentagsverteilungGrid;
      [CppExport.Member]
      public C1FlexGridControl stundenGrid;
      [CppExport.Member]
      public PieChart pieChart1;

      /// <summary>
      /// Created and configured in InitializeComponent but not used by any other code in this
      /// class.
      /// </summary>
      public PrintDocument printDocument1;
      public Fenmelor.Forms.PrintPreviewDialog printPreviewDialog1;
      private System.Windows.Forms.PictureBox pictureBox5;
      private System.Windows.Forms.Button timeChartButton;
      private System.Windows.Forms.Button fachstundenButton;
      private System.Windows.Forms.Button wochentagsverteilungButton;
      private System.Windows.Forms.Button stundenButton;
      private System.Windows.Forms.Button pieChartButton;
      /// <summary>
      /// Owns the c1SuperTooltip1 component, which is constructed with this container; Dispose
      /// releases it through here.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// One balloon tooltip is shared by the fachstunden and wochentagsverteilung grids; each
      /// grid's MouseMove handler sets its text and toggles Active.
      /// </summary>
      private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;

      /// <summary>
      /// Theme last passed to SetColors; it is only stored, not read again in this class.
      /// </summary>
      private VtrStatistikTheme m_CTheme;

      /// <summary>
      /// Every static field below is shared by all instances of the view, so a second view that
      /// sets series, ratios or visibility flags changes what the first one lays out and draws.
      /// </summary>
      protected static Series[] m_timeSeries;
      protected static Series m_pieSeries;
      protected static string[] m_pieStrings;
      protected static string[] m_pieStringsLang;
      /// <summary>
      /// Initialised to 1 by the constructor; not read anywhere else in this class.
      /// </summary>
      protected static int m_oldIndexFachstunden;
      protected static int m_oldIndexWochenstunden;
      protected static int m_oldIndexStunden;
      /// <summary>
      /// Cell styles exposed through private properties but never assigned in this class, so they
      /// stay null.
      /// </summary>
      protected static CellStyle m_sOldOdd;
      protected static CellStyle m_sOldEven;
      protected static CellStyle m_sNew;
      /// <summary>
      /// Gates layout, chart refresh and grid synchronisation; read through the initDone property,
      /// which also mirrors it into timeChart1.
      /// </summary>
      protected static bool m_initDone;
      /// <summary>
      /// Set to 600 and 800 by the constructor; the layout code uses literal 800 and 600 for its
      /// lower bounds instead of these fields.
      /// </summary>
      protected static int m_minHeight;
      protected static int m_minWidth;

      /// <summary>
      /// Pixel widths from the last initColumnSize call, one slot per column; the get*Widths
      /// methods build their own local arrays instead of reading these.
      /// </summary>
      protected static int[] m_fachstundenColumnWidths;
      protected static int[] m_wochentagsverteilungColumnWidths;
      protected static int[] m_stundenColumnWidths;


      /// <summary>
      /// Each entry is a column's share of its grid's usable width, e.g. 0.2 for one of five equal
      /// columns. adaptColumnSize multiplies these by the current usable width; initColumnSize and
      /// the ColResize handlers overwrite them.
      /// </summary>
      protected static double[] m_stundenRatios;
      protected static double[] m_fachstundenRatios;
      protected static double[] m_wochentagsverteilungRatios;

      /// <summary>
      /// Per-instance date range; the setters below also forward it to timeChart1.
      /// </summary>
      protected DateTime m_startDate;
      protected DateTime m_endDate;

      /// <summary>
      /// Column layout handed to the flex grid; null until setStundenGridInfo or
      /// setFachStundenGridInfo runs, which setTeacher and setClasses do.
      /// </summary>
      protected GridInfo m_stundenGridInfo;
      protected GridInfo m_fachStundenGridInfo;

      /// <summary>
      /// True while the matching section is expanded; the SizeChanged handler counts these to size
      /// the left column and to shift lower sections upward when a higher one is collapsed.
      /// </summary>
      protected static bool m_timeChartButtonVisible;
      protected static bool m_fachstundenButtonVisible;
      protected static bool m_wochentagsverteilungButtonVisible;

      #endregion

      #region properties
      /// <summary>
      /// The private properties from here on wrap the static fields one to one with no extra logic.
      /// </summary>
      bool timeChartButtonVisible
      {
         get { return m_timeChartButtonVisible; }
         set { m_timeChartButtonVisible = value; }
      }

      bool fachstundenButtonVisible
      {
         get { return m_fachstundenButtonVisible; }
         set { m_fachstundenButtonVisible = value; }
      }

      bool wochentagsverteilungButtonVisible
      {
         get { return m_wochentagsverteilungButtonVisible; }
         set { m_wochentagsverteilungButtonVisible = value; }
      }

      double[] stundenRatios
      {
         get { return m_stundenRatios; }
         set { m_stundenRatios = value; }
      }

      double[] fachstundenRatios
      {
         get { return m_fachstundenRatios; }
         set { m_fachstundenRatios = value; }
      }

      double[] wochentagsverteilungRatios
      {
         get { return m_wochentagsverteilungRatios; }
         set { m_wochentagsverteilungRatios = value; }
      }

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

      public int[] stundenColumnWidths
      {
         get { return m_stundenColumnWidths; }
         set { m_stundenColumnWidths = value; }
      }

      /// <summary>
      /// Assigning series redraws the time chart at once, even before initDone is set.
      /// </summary>
      [CppExport.Member]
      public Series[] timeSeries
      {
         get { return m_timeSeries; }
         set {
            m_timeSeries = value;
            timeChart1.series = value;
            timeChart1.fillChart( value );
         }
      }

      /// <summary>
      /// Redraws the pie from the series alone; pieStrings and pieStringsLang redraw it again with
      /// their labels, passing the series stored here.
      /// </summary>
      [CppExport.Member]
      public Series pieSeries
      {
         get { return m_pieSeries; }
         set {
            m_pieSeries = value;
            pieChart1.fillPieChart( m_pieSeries );
            pieChart1.setShadow();
         }
      }

      /// <summary>
      /// The stored pie series is passed with the new strings, so the series should be assigned
      /// first.
      /// </summary>
      [CppExport.Member]
      public string[] pieStrings
      {
         get { return m_pieStrings; }
         set {
            m_pieStrings = value;
            pieChart1.fillPieChart( m_pieSeries, m_pieStrings );
            pieChart1.setShadow();
         }
      }

      /// <summary>
      /// Redraws with all three stored values, which is the same call updateCharts makes.
      /// </summary>
      [CppExport.Member]
      public string[] pieStringsLang
      {
         get { return m_pieStringsLang; }
         set {
            m_pieStringsLang = value;
            pieChart1.fillPieChart( m_pieSeries, m_pieStrings, m_pieStringsLang );
            pieChart1.setShadow();
         }
      }

      int oldIndexFachstunden
      {
         get { return m_oldIndexFachstunden; }
         set
         {
            m_oldIndexFachstunden = value;
         }
      }

      int oldIndexWochenstunden
      {
         get { return m_oldIndexWochenstunden; }
         set
         {
            m_oldIndexWochenstunden = value;
         }
      }

      int oldIndexStunden
      {
         get { return m_oldIndexStunden; }
         set
         {
            m_oldIndexStunden = value;
         }
      }

      CellStyle sOldOdd
      {
         get { return m_sOldOdd; }
         set
         {
            m_sOldOdd = value;
         }
      }

      CellStyle sOldEven
      {
         get { return m_sOldEven; }
         set
         {
            m_sOldEven = value;
         }
      }

      CellStyle sNew
      {
         get { return m_sNew; }
         set
         {
            m_sNew = value;
         }
      }

      /// <summary>
      /// The setter dereferences timeChart1, so it may only be used after InitializeComponent has
      /// created the chart.
      /// </summary>
      [CppExport.Member]
      public bool initDone
      {
         get { return m_initDone; }

         set
         {
            m_initDone = value;
            timeChart1.initDone = value;
         }
      }

      int minHeight
      {
         get { return m_minHeight; }

         set
         {
            m_minHeight = value;
         }
      }

      int minWidth
      {
         get { return m_minWidth; }

         set
         {
            m_minWidth = value;
         }
      }

      /// <summary>
      /// Assigning the start also updates the time chart's axis start through setStart.
      /// </summary>
      public DateTime startDate
      {
         get { return m_startDate; }

         set
         {
            m_startDate = value;
            //with a timechart, values do fit eachother, perhaps with other chart types the xaxis may not 
            //be aligned with the grid
            timeChart1.setStart( value);
         }
      }

      public DateTime endDate
      {
         get { return m_endDate; }

         set
         {
            m_endDate = value;
            //with a timechart, values do fit eachother, perhaps with other chart types the xaxis may not 
            //be aligned with the grid
            timeChart1.setEnd( value );
         }
      }
      //format customizable for given language and culture
      public string DateFormat { get; set; }
      /// <summary>
      /// Read-only access to the GridInfo last built by setStundenGridInfo; null until then.
      /// </summary>
      public GridInfo stundenGridInfo
      {
         get
         {
            return m_stundenGridInfo;
         }
      }

      public GridInfo fachStundenGridInfo
      {
         get
         {
            return m_fachStundenGridInfo;
         }
      }

      #endregion

      #region events
      /// <summary>
      /// Raised from OnPieChartSegmentClicked when the user clicks a pie segment.
      /// </summary>
      public event AbsenceReasonFilterEventHandler AbsenceReasonFilter;
      #endregion

      /// <summary>
      /// The constructor only builds controls and fixed grid options; the view stays unlaid-out
      /// until setInitDone is called.
      /// </summary>
      public VtrStatistikMainView()
      {
         // The backing field is used here because the initDone property writes to timeChart1,
         // which does not exist until InitializeComponent has run; resetting it also clears a true
         // value left by an earlier instance, since the field is static.
         m_initDone = false;

         // Builds all child controls and wires the grid and button event handlers, so every line
         // below can assume the controls exist.
         this.InitializeComponent();
         oldIndexFachstunden = 1;
         oldIndexWochenstunden = 1;
         oldIndexStunden = 1;

         initDone = false;
         minHeight = 600;
         minWidth = 800;

         timeChartButtonVisible = true;
         fachstundenButtonVisible = true;
         wochentagsverteilungButtonVisible = true;

         oldIndexFachstunden = 1;
         oldIndexStunden = 1;
         oldIndexWochenstunden = 1;

         // Column dragging is switched off so column indexes stay fixed, matching the per-index
         // ratio and width arrays.
         this.fachstundenGrid.c1FlexGridClassic1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.stundenGrid.c1FlexGridClassic1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
         this.wochentagsverteilungGrid.c1FlexGridClassic1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;

         // Percentage cells in the weekday grid draw as bars in Brown, and the DoubleStack column
         // of the class grid draws as stacked bars.
         wochentagsverteilungGrid.c1FlexGridClassic1.UseBarsForPercentages = true;
         wochentagsverteilungGrid.c1FlexGridClassic1.BarColor = Color.Brown;
         fachstundenGrid.c1FlexGridClassic1.UseBarsForStacks = true;

         // Forwards pie segment clicks to the AbsenceReasonFilter event.
         pieChart1.PieSegmentClicked +=
			 new PieSegmentClickedEventHandler (OnPieChartSegmentClicked);

      }

      /// <summary>
      /// Runs after the user resizes a column and stores each column's share of the whole flex grid
      /// width, e.g. a 60 px column in a 300 px grid gives 0.2, for adaptColumnSize to re-apply on
      /// the next layout.
      /// </summary>
      private void stundenGrid_ColResize( object sender, RowColEventArgs e )
      {
         for( int i = 0 ; i < stundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            // The array is indexed by column, so it must hold at least as many entries as the grid
            // has columns when this runs.
            stundenRatios[i] = ((double)stundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width) / ((double)stundenGrid.c1FlexGridClassic1.Width);
         }
      }

      private void fachstundenGrid_ColResize( object sender, RowColEventArgs e )
      {
         for( int i = 0 ; i < fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            fachstundenRatios[i] = ((double)fachstundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width) / ((double)fachstundenGrid.c1FlexGridClassic1.Width);
         }
      }

      private void wochentagsverteilungGrid_ColResize( object sender, RowColEventArgs e )
      {
         for( int i = 0 ; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            wochentagsverteilungRatios[i] = ((double)wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width) / ((double)wochentagsverteilungGrid.c1FlexGridClassic1.Width);
         }
      }

      /// <summary>
      /// Lays out all controls; it is also called directly with null arguments after a section is
      /// toggled and from setInitDone, and does nothing while initDone is false.
      /// </summary>
      private void VtrStatistikMainView_SizeChanged(object sender, System.EventArgs e)
      {

         // Before initialisation the grids may hold no columns and the ratio arrays may not exist,
         // so layout is skipped entirely.
         if (this.initDone)
         {
            //visible charts/grids
            int width = this.Width;
            int height = this.Height;

            // The layout never goes below 800 x 600, so on a smaller control the parts are placed
            // as if the control were that size and extend past its edges.
            if (width < 800) { width = 800; }
            if (height < 600) { height = 600; }
            // Counts expanded sections in the left column; the grid heights below depend on this
            // number.
            int nVisibleCharts = 0;
            if (timeChartButtonVisible) { nVisibleCharts++; }
            if (fachstundenButtonVisible) { nVisibleCharts++; }
            if (wochentagsverteilungButtonVisible) { nVisibleCharts++; }

            // Base sizes in pixels are scaled by the display scaling factor; at factor 1 they are
            // border 20, space 50, button 21 and innerBorder 5.
            int border = (int)Math.Round(20*Utils.ScalingFactor);
            int space = (int)Math.Round(50 * Utils.ScalingFactor);
            int button = (int)Math.Round(21 * Utils.ScalingFactor);
            int innerBorder = (int)Math.Round(5 * Utils.ScalingFactor);

            //the space above the charts is a fixed value
            int width1;
            int height1;
            int height2;
            //finally, put all things in the right place.

            width1 = (width - 4 * innerBorder) / 3;
            // width1 is a third of the width minus four inner borders; at 800 px and factor 1 that
            // is (800 - 20) / 3 = 260.
            timeChart1.Width = width1;
            // The time chart always takes a third of the left column's free height, even when
            // collapsed; at 600 px that free height is 600 - 40 - 63 - 10 - 50 = 437, giving 145.
            timeChart1.Height =  (height - (2 * border) - 3 * button - 2*innerBorder - space) / 3;


            // Chart top is space + border + button, here 91, directly below its button at 70.
            timeChart1.Location = new Point(innerBorder, space + border + button);

            timeChartButton.Location = new Point(innerBorder, space + border);
            timeChartButton.Width = width1;
            timeChartButton.Height = button;
            // Only reached when every section is collapsed; the branches below assign height1
            // again in that case.
            if (nVisibleCharts == 0)
            {
               height1 = 0;
            }
            // height2 is the full free height of the left column, 437 in the 800 x 600 example.
            height2 = ( height - (2 * border) - 3 * button - 2 * innerBorder - space);

            if (timeChartButtonVisible)
            {
               // With the chart and one grid expanded, that grid takes everything the chart
               // leaves, 437 - 145 = 292.
               if (nVisibleCharts == 2)
               {
                  height1 = height2 - timeChart1.Height;
               }
               else
               {
                  // With all three expanded each grid gets half of the remainder, (437 - 145) / 2
                  // = 146; with only the chart expanded the same value is used for the hidden
                  // grids.
                  height1 = ( height2 - timeChart1.Height) / 2;
               }
            }
            else
            {
               if (nVisibleCharts == 0)
               {
                  height1 = 0;
               }
               else {
                  // With the chart collapsed the expanded grids share the whole free height, e.g.
                  // two grids get 437 / 2 = 218 each.
                  height1 = (height - (2 * border) - 3 * button  - 2 * innerBorder - space) / nVisibleCharts;
               }
            }
            // Both grids receive the same height1, so a collapsed grid still keeps its height and
            // the controls below it are shifted up by that amount.
            this.fachstundenGrid.Width = width1;
            this.fachstundenGrid.Height = height1;
            // The grid starts one button height below its own button, which sits under the chart:
            // 91 + 145 + 5 = 241 for the button, 262 for the grid.
            this.fachstundenGrid.Location = new System.Drawing.Point(innerBorder, space + border + button + timeChart1.Height + innerBorder + button);

            fachstundenButton.Location = new Point(innerBorder, space + border + button + timeChart1.Height + innerBorder);
            fachstundenButton.Width = width1;
            fachstundenButton.Height = button;
            // A collapsed chart still has its height, so the grid and its button move up by
            // exactly that height, putting the button at 70 + 21 + 5 = 96.
            if (!timeChartButtonVisible)
            {
               fachstundenGrid.Location = new Point(fachstundenGrid.Location.X, fachstundenGrid.Location.Y - timeChart1.Height);
               fachstundenButton.Location = new Point(fachstundenButton.Location.X, fachstundenButton.Location.Y - timeChart1.Height);
            }

            this.wochentagsverteilungGrid.Width = width1;
            this.wochentagsverteilungGrid.Height = height1;
            // In the all-expanded example the weekday button lands at 262 + 146 + 5 = 413 and its
            // grid at 434.
            this.wochentagsverteilungGrid.Location = new System.Drawing.Point(innerBorder, space + border + button + timeChart1.Height + innerBorder + button + height1 + innerBorder + button);

            wochentagsverteilungButton.Location = new Point(innerBorder, space + border + button + timeChart1.Height + innerBorder + button + height1 + innerBorder);
            wochentagsverteilungButton.Width = width1;
            wochentagsverteilungButton.Height = button;

            // The weekday section moves up by the class grid's height when that grid is collapsed
            // and, separately, by the chart's height when the chart is collapsed, so both shifts
            // can add up.
            if (!fachstundenButtonVisible)
            {
               wochentagsverteilungGrid.Location = new Point(wochentagsverteilungGrid.Location.X, wochentagsverteilungGrid.Location.Y - fachstundenGrid.Height);
               wochentagsverteilungButton.Location = new Point(wochentagsverteilungButton.Location.X, wochentagsverteilungButton.Location.Y - fachstundenGrid.Height);

            }
            if (!timeChartButtonVisible)
            {
               wochentagsverteilungGrid.Location = new Point(wochentagsverteilungGrid.Location.X, wochentagsverteilungGrid.Location.Y - timeChart1.Height);
               wochentagsverteilungButton.Location = new Point(wochentagsverteilungButton.Location.X, wochentagsverteilungButton.Location.Y - timeChart1.Height);
            }

            //stundenGrid
            this.stundenGrid.Width = width1;
            //Calculate the grid height else the grid is defining the height and underlying elements gets out of the grid
            this.stundenGrid.Height = height - space - (2 * border) - button;
            // The middle column starts after one width1 and two inner borders, x = 270 in the
            // example, and spans the full height below its button.
            this.stundenGrid.Location = new System.Drawing.Point(innerBorder + width1 + innerBorder, space + border + button);
            stundenButton.Location = new Point(innerBorder + width1 + innerBorder, space + border);
            stundenButton.Width = width1;
            stundenButton.Height = button;

            //pie chart

            pieChart1.Width = width1;
            // The pie chart mirrors the middle grid's height, 600 - 50 - 40 - 21 = 489 in the
            // example.
            pieChart1.Height = height - space - (2 * border) - button;
            // Third column x = 5 + 260 + 5 + 260 + 5 = 535 in the example.
            pieChart1.Location = new Point(innerBorder + width1 + innerBorder + width1 + innerBorder, space + border + button);
            pieChartButton.Location = new Point(innerBorder + width1 + innerBorder + width1 + innerBorder, space + border);
            pieChartButton.Width = width1;
            pieChartButton.Height = button;

            // Column widths are re-applied only after the grids have their new sizes, because
            // adaptColumnSize reads those sizes.
            adaptColumnSize();

         }

      }

      /// <summary>
      /// Rescales every column of the three grids from the stored ratios to the grids' current
      /// widths; the reserve of one pixel per column plus 20 (21 for the weekday grid) is taken off
      /// first.
      /// </summary>
      public void adaptColumnSize()
      {
         int nColWork = stundenGrid.c1FlexGridClassic1.ColumnCollection.Count;
         int nColClassTotal = fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count;
         int nColDayTotal = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;
         // The stunden grid uses the outer control's width here, while the other two use the inner
         // flex grid's width. Example: 260 px with 5 columns leaves 235, and a ratio of 0.2 gives
         // 47 px.
         double wWork = stundenGrid.Width - nColWork - 20;
         double wClassTotal = fachstundenGrid.c1FlexGridClassic1.Width - nColClassTotal - 20;
         double wDayTotal = wochentagsverteilungGrid.c1FlexGridClassic1.Width - nColDayTotal - 21;

         //sometimes we don't know the columns beforehand
         if (fachstundenRatios == null)
         {
            // Freshly allocated arrays hold zeros, so on this pass every column is set to width 0;
            // initColumnSize or a user resize fills real ratios later.
            fachstundenRatios = new double[nColClassTotal];
            stundenRatios = new double[nColWork];
            wochentagsverteilungRatios = new double[nColDayTotal];
         }
         // Each loop indexes the ratio array by column, so the arrays must be at least as long as
         // the current column counts.
         for (int i = 0 ; i < stundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            stundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(wWork * stundenRatios[i]);
         }
         for (int i = 0 ; i < fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            fachstundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(wClassTotal * fachstundenRatios[i]);
         }
         for (int i = 0 ; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = (int)(wDayTotal * wochentagsverteilungRatios[i]);
         }

      }

      protected override void Dispose (bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose (disposing);
      }

      /// <summary>
      /// Gives every column an equal share of its grid's usable width and stores the resulting
      /// widths and ratios; setInitDone calls it after the first layout, so the grid sizes it reads
      /// are already final.
      /// </summary>
      public void initColumnSize()
      {
         int nColWork = stundenGrid.c1FlexGridClassic1.ColumnCollection.Count;
         int nColClassTotal = fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count;
         // The weekday grid is divided into one more share than it has columns, because column 1
         // below takes two shares; the ratio and width arrays therefore have one trailing slot
         // that stays 0.
         int nColDayTotal = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count + 1;
         double wWork = stundenGrid.Width - nColWork -20;
         double wClassTotal = fachstundenGrid.c1FlexGridClassic1.Width - nColClassTotal -20;
         // Example: a weekday grid of 260 px with 7 columns gives nColDayTotal 8 and wDayTotal 260
         // - 8 - 20 = 232.
         double wDayTotal = wochentagsverteilungGrid.c1FlexGridClassic1.Width - nColDayTotal -20;
         // These allocations replace any ratios from earlier resizes, so user column widths are
         // lost each time this runs.
         stundenRatios = new double[nColWork];
         fachstundenRatios = new double[nColClassTotal];
         wochentagsverteilungRatios = new double[nColDayTotal];
         stundenColumnWidths = new int[nColWork];
         fachstundenColumnWidths = new int[nColClassTotal];
         wochentagsverteilungColumnWidths = new int[nColDayTotal];
         for (int i = 0 ; i < stundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            // Floor division leaves up to nColWork - 1 pixels unused; with 235 px and 5 columns
            // each column gets 47 and the ratio is 47 / 235 = 0.2.
            stundenColumnWidths[i] = (int)System.Math.Floor(wWork/nColWork);
            stundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = stundenColumnWidths[i];
            stundenRatios[i] = stundenColumnWidths[i] / wWork;
         }
         for (int i = 0 ; i < fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            fachstundenColumnWidths[i] = (int)System.Math.Floor(wClassTotal / nColClassTotal);
            fachstundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width = fachstundenColumnWidths[i];
            fachstundenRatios[i] = fachstundenColumnWidths[i] / wClassTotal;
         }
         //there is a problem if gridlines are shown and theres no value in the time col kopfstaende
         for (int i = 0 ; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            if (i == 1)
            {
               // Column 1 holds the time text and gets a double share, 2 * 29 = 58 in the 232 px
               // example.
               wochentagsverteilungColumnWidths[i] = 2*(int)(wDayTotal / nColDayTotal);
               wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
               wochentagsverteilungRatios[i] = wochentagsverteilungColumnWidths[i] / wDayTotal;
            }
            else 
            {
               // Every other weekday column gets one share, 232 / 8 = 29 in the example, so the
               // seven columns add up to 232.
               wochentagsverteilungColumnWidths[i] = (int)(wDayTotal / nColDayTotal);
               wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = wochentagsverteilungColumnWidths[i];
               wochentagsverteilungRatios[i] = wochentagsverteilungColumnWidths[i] / wDayTotal;
            }
         }

      }

      /// <summary>
      /// Returns the stunden grid's current column widths in pixels, scaled down only when their
      /// total would exceed 10000 twips.
      /// </summary>
      public int[] getStundenWidths()
      {
         int nColWork = stundenGrid.c1FlexGridClassic1.ColumnCollection.Count;
         // The local array shadows the static property of the same name, so the stored widths are
         // left unchanged.
         int[] stundenColumnWidths = new int[nColWork];
         double sum = 0;
         double pointWidth;
         for (int i = 0 ; i < stundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            stundenColumnWidths[i] = stundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
            sum += stundenColumnWidths[i];
         }

         //the widths in Rtf are measured in twips and cannot be bigger than
         //10000 so we will stretch to 10000

         pointWidth = twipsToPixel(10000,Orientation.Horizontal);
         // Example at 96 dpi: the limit is 10000 * 96 / 1440 = 666 px; a 900 px total is 13500
         // twips, so the widths are divided by 900 / 666.
         if (pixelToTwips((int)sum, Orientation.Horizontal) > 10000)
         {
            //don't divide by 0!
            double factor = sum / pointWidth;
            // factor is sum divided by the pixel limit, so it is only 0 when the limit itself
            // rounds to 0 px.
            if (factor != 0)
            {

               // Integer truncation means the scaled total can fall a few pixels short of the
               // limit; a 300 px column becomes 222.
               for (int i = 0 ; i < nColWork ; i++ )
               {
                  stundenColumnWidths[i] = (int)(stundenColumnWidths[i] / factor);
               }
            }
         }


         // Totals at or under the limit come back unscaled, so the result is never enlarged.
         return stundenColumnWidths;
      }


      /// <summary>
      /// Same capping as getStundenWidths, applied to the class grid's columns.
      /// </summary>
      public int[] getFachstundenWidths()
      {
         int nColWork = fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count;

         // The local array shadows the static fachstundenColumnWidths property.
         int[] fachstundenColumnWidths = new int[nColWork];
         double sum = 0;
         double pointWidth;

         for (int i = 0 ; i < fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            fachstundenColumnWidths[i] = fachstundenGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
            sum += fachstundenColumnWidths[i];
         }

         //the widths in Rtf are measured in twips and cannot be bigger than
         //10000 so we will stretch to 10000

         pointWidth = twipsToPixel(10000,Orientation.Horizontal);
         // Only totals above 10000 twips are scaled; smaller ones are returned as read.
         if (pixelToTwips((int)sum, Orientation.Horizontal) > 10000)
         {
            //don't divide by 0!
            double factor = sum / pointWidth;
            if (factor != 0)
            {
               for (int i = 0 ; i < nColWork ; i++)
               {
                  fachstundenColumnWidths[i] = (int)(fachstundenColumnWidths[i] / factor);
               }
            }
         }
         return fachstundenColumnWidths;
      }

      /// <summary>
      /// Same capping as getStundenWidths, applied to the weekday grid's columns.
      /// </summary>
      public int[] getWochenstundenWidths()
      {
         int nColWork = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count;
         // The local array shadows the static wochentagsverteilungColumnWidths property.
         int[] wochentagsverteilungColumnWidths = new int[nColWork];
         double sum = 0;
         double pointWidth;

         for (int i = 0 ; i < wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count ; i++ )
         {
            wochentagsverteilungColumnWidths[i] = wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width;
            sum += wochentagsverteilungColumnWidths[i];
         }

         //the widths in Rtf are measured in twips and cannot be bigger than
         //10000 so we will stretch to 10000
         pointWidth = twipsToPixel(10000, Orientation.Horizontal);
         // Only totals above 10000 twips are scaled; smaller ones are returned as read.
         if (pixelToTwips((int)sum, Orientation.Horizontal) > 10000)

         {
            //don't divide by 0!
            double factor = sum / pointWidth;
            if (factor != 0)
            {
               for (int i = 0 ; i < nColWork ; i++ )
               {
                  wochentagsverteilungColumnWidths[i] = (int)(wochentagsverteilungColumnWidths[i] / factor);

               }
            }
         }
         return wochentagsverteilungColumnWidths;
      }

      /// <summary>
      /// Scales the given widths so their total matches the pixel width of 10000 twips, in both
      /// directions. Example at 96 dpi with [100, 300]: 100 * 666 / 400 = 166 and 300 * 666 / 400 =
      /// 499.
      /// </summary>
      public int[] StretchWidths(int[] arrayToStretch)
      {
         int sum = 0;
         int[] stretchedArray = new int[arrayToStretch.Length];
         for (int i=0;i<arrayToStretch.Length;i++)
         {
            sum += arrayToStretch[i];
         }
         for (int i = 0 ; i < arrayToStretch.Length ; i++ )
         {
            // Integer arithmetic multiplies before dividing so small widths keep precision; an
            // empty array returns an empty result, while an all-zero array makes sum 0 and the
            // integer division throws DivideByZeroException.
            stretchedArray[i] = arrayToStretch[i] * twipsToPixel(10000, Orientation.Horizontal) / sum;
         }
         return stretchedArray;
      }


      /// <summary>
      /// Switches the view live: layout, chart refresh and grid synchronisation only start after
      /// this call, so the grids and series should already be filled.
      /// </summary>
      [CppExport.Member]
      public void setInitDone()
      {
         // Must come first because updateCharts and the SizeChanged handler both return early
         // while initDone is false.
         this.initDone = true;
         // Redraws both charts from the stored static series and strings.
         updateCharts();

         timeChart1.Visible = true;
         fachstundenGrid.Visible = true;
         wochentagsverteilungGrid.Visible = true;

         // Runs the layout once directly, since no resize event may follow; this also calls
         // adaptColumnSize, which may allocate zeroed ratio arrays.
         this.VtrStatistikMainView_SizeChanged(null, null);
         // Runs after layout so the equal column shares are computed from the final grid widths,
         // overwriting whatever adaptColumnSize just applied.
         initColumnSize();
      }

      /// <summary>
      /// Fills the stunden grid with one row per teacher name below the header row, replacing its
      /// GridInfo and therefore its column setup.
      /// </summary>
      [CppExport.Member]
      public void setTeacher( string[] teacher )
      {
         // The row count includes the header, so an empty array leaves only row 0.
         setStundenGridInfo(teacher.Length+1);
         for (int i = 1 ; i < teacher.Length+1 ; i++ )
         {
            // Names go into column 0, which adaptStundenToFachstunden and
            // adaptFachstundenToStunden compare against the class grid's column 1.
            stundenGrid[i, 0] = teacher[i - 1];
         }
         // Whole rows are selected, so Selection.r1 gives the selected teacher's row for the
         // synchronising methods.
         this.stundenGrid.c1FlexGridClassic1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      }

      /// <summary>
      /// Fills the class grid with one row per class name below the header, replacing its GridInfo.
      /// </summary>
      [CppExport.Member]
      public void setClasses( string[] classes )
      {
         setFachStundenGridInfo(classes.Length+1);
         for (int i = 1 ; i < classes.Length+1 ; i++ )
         {
            fachstundenGrid[i, 0] = classes[i - 1];
         }
         this.fachstundenGrid.c1FlexGridClassic1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      }

      /// <summary>
      /// Out-of-range indexes are ignored silently; the same guard is used by the other two
      /// column-name setters.
      /// </summary>
      [CppExport.Member]
      public void setFachStundenGridColumnName(int Col, string sName)
      {
         if (Col < 0 || Col >= fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count) { return; }
         fachstundenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;

      }

      [CppExport.Member]
      public void setWochentagsverteilungGridColumnName(int Col, string sName)
      {
         if (Col < 0 || Col >= wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection.Count) { return; }
         wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
      }

      [CppExport.Member]
      public void setStundenGridColumnName(int Col, string sName)
      {
         if (Col < 0 || Col >= stundenGrid.c1FlexGridClassic1.ColumnCollection.Count) { return; }
         stundenGrid.c1FlexGridClassic1.ColumnCollection[Col].Caption = sName;
      }

      /// <summary>
      /// Keeps the teacher grid in step with the class grid: the text in column 1 of the selected
      /// class row is looked up among teacher names in column 0, and the first match is selected in
      /// the current column. Row 0 is the header and is skipped. An empty column-1 cell leaves the
      /// teacher selection as it is.
      /// </summary>
      private void adaptStundenToFachstunden()
      {
         if (initDone)
         {
            // Only the first row of the selection is used; with row selection mode there is just
            // one.
            int rowF = this.fachstundenGrid.c1FlexGridClassic1.Selection.r1;
            object selData = this.fachstundenGrid.c1FlexGridClassic1.GetData(rowF, 1);
            if (selData == null) { return; }
            string selRow = selData.ToString();
            // nRows excludes the header, and the loop runs from 1 to nRows inclusive, covering
            // every data row.
            int nRows = this.stundenGrid.c1FlexGridClassic1.Rows-1;
            for (int i = 1 ; i < nRows+1 ; i++ )
            {
               object testRow = this.stundenGrid.c1FlexGridClassic1.GetData(i, 0);
               if (selRow.Equals(testRow))
               {
                  this.stundenGrid.c1FlexGridClassic1.Select(i, this.stundenGrid.c1FlexGridClassic1.Selection.c1);
                  break;
               }
            }
         }
      }

      /// <summary>
      /// The reverse of adaptStundenToFachstunden: the selected teacher name in column 0 is
      /// searched for in the class grid's column 1, and the first matching row is selected.
      /// </summary>
      private void adaptFachstundenToStunden()
      {
         if (initDone)
         {
            // Column 0 of the selected row is expected to hold a value, since ToString is called
            // on it without a null check.
            int rowS = this.stundenGrid.c1FlexGridClassic1.Selection.r1;
            string selRow = this.stundenGrid.c1FlexGridClassic1.GetData(rowS, 0).ToString();
            // The scan starts at row 0, so the header row's column 1 caption text is also
            // compared.
            int nRows = this.fachstundenGrid.c1FlexGridClassic1.Rows;
            for (int i = 0 ; i < nRows ; i++ )
            {
               object testRow = this.fachstundenGrid.c1FlexGridClassic1.GetData(i, 1);
               // string.Equals(object) is true only for a string with the same text, so non-string
               // cells never match.
               if (selRow.Equals(testRow))
               {
                  // Only the row changes; the current column of the class grid's selection is
                  // kept.
                  this.fachstundenGrid.c1FlexGridClassic1.Select(i, this.fachstundenGrid.c1FlexGridClassic1.Selection.c1);
                  break;
               }
            }
         }
      }


      /// <summary>
      /// Fills class names and, when both arrays have the same length, writes kv into column 1,
      /// which is the text the teacher grid is matched against.
      /// </summary>
      [CppExport.Member]
      public void setClasses( string[] classes, string[] kv )
      {
         setClasses( classes );

         // On a length mismatch column 1 is left empty, so selecting a class then leaves the
         // teacher selection unchanged.
         if (classes.Length == kv.Length)
         {
            for (int i = 1 ; i < classes.Length +1; i++ )
            {
               fachstundenGrid[i, 1] = kv[i - 1];
            }
         }
      }

      /// <summary>
      /// Builds the weekday grid's frame: one row per period plus a header, two leading columns for
      /// period number and time, then one percentage column per day.
      /// </summary>
      public void setZeitraster(string[] zeit, string[] tage, int[] stunr)
      {
         // Example: 2 periods and 5 days give 3 rows and 7 columns.
         wochentagsverteilungGrid.c1FlexGridClassic1.Rows = zeit.Length + 1;
         wochentagsverteilungGrid.c1FlexGridClassic1.Cols = tage.Length + 2;
         for (int i = 1 ; i < zeit.Length+1 ; i++ )
         {
            // Column 0 takes the period number from stunr and column 1 the time text, so stunr
            // must be at least as long as zeit.
            wochentagsverteilungGrid[i, 0] = stunr[i-1].ToString();
            wochentagsverteilungGrid[i, 1] = zeit[i - 1];
         }
         for (int i = 2 ; i < tage.Length+2 ; i++ )
         {
            wochentagsverteilungGrid[0, i] = tage[i-2];
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Width = 50;
            // Day columns hold Percentage values with format P1, i.e. one decimal place;
            // setWochenVerteilung writes into these same columns starting at column 2.
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].DataType = typeof(global::Fenmelor.Forms.UntisGrid.Percentage);
            wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[i].Format = "P1";
         }
         this.wochentagsverteilungGrid.c1FlexGridClassic1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      }



      /// <summary>
      /// Redraws both charts from the stored static series and labels; does nothing before
      /// setInitDone.
      /// </summary>
      public void updateCharts()
      {
         if (initDone)
         {
            int row = this.stundenGrid.c1FlexGridClassic1.Selection.r1;
            string selRow = this.stundenGrid.c1FlexGridClassic1.GetData(row, 0).ToString();
            // The getters return the static fields, so this refresh shows whatever any instance
            // assigned last.
            Series[] series = this.timeSeries;
            this.timeChart1.fillChart( series );
            Series pie = this.pieSeries;
            pieChart1.fillPieChart( pie, pieStrings, pieStringsLang );
            pieChart1.setShadow();
         }
      }

      /// <summary>
      /// Selection changes in the class and teacher grids keep the other grid in step; the weekday
      /// grid's handler does nothing.
      /// </summary>
      private void fachstundenGrid_SelChange( object sender, System.EventArgs e )
      {
         adaptStundenToFachstunden();
      }

      private void stundenGrid_SelChange( object sender, System.EventArgs e )
      {
         adaptFachstundenToStunden();
      }

      private void wochentagsverteilungGrid_SelChange( object sender, System.EventArgs e )
      {

      }
      //button clicks
      private void timeChartButton_Click( object sender, System.EventArgs e )
      {
         // Each toggle button flips its section's visibility, shows arrowUp when collapsed and
         // arrowDown when expanded, then reruns the layout so the remaining sections close the
         // gap.
         if( timeChartButtonVisible )
         {
            timeChart1.Visible = false;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            timeChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            timeChartButtonVisible = false;
         }
         else
         {
            timeChart1.Visible = true;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            timeChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            timeChartButtonVisible = true;
         }
         // The layout call is needed because hiding a control alone leaves the others where they
         // were.
         VtrStatistikMainView_SizeChanged(null, null);
      }

      /// <summary>
      /// Same toggle as timeChartButton_Click, applied to the class grid.
      /// </summary>
      private void fachstundenButton_Click( object sender, System.EventArgs e )
      {
         if( fachstundenButtonVisible )
         {
            fachstundenGrid.Visible = false;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            fachstundenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            fachstundenButtonVisible = false;
         }
         else
         {
            fachstundenGrid.Visible = true;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            fachstundenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            fachstundenButtonVisible = true;
         }
         VtrStatistikMainView_SizeChanged(null, null);
      }

      /// <summary>
      /// Same toggle as timeChartButton_Click, applied to the weekday grid.
      /// </summary>
      private void wochentagsverteilungButton_Click( object sender, System.EventArgs e )
      {
         if( wochentagsverteilungButtonVisible )
         {
            wochentagsverteilungGrid.Visible = false;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            wochentagsverteilungButton.Image = Fenmelor.Forms.ValbeRaResource.arrowUp;
            wochentagsverteilungButtonVisible = false;
         }
         else
         {
            wochentagsverteilungGrid.Visible = true;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VtrStatistikMainView ) );
            wochentagsverteilungButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
            wochentagsverteilungButtonVisible = true;
         }
         VtrStatistikMainView_SizeChanged(null, null);
      }

      /// <summary>
      /// Shows a tooltip that breaks down the DoubleStack value of the hovered cell in column 2 of
      /// a data row; any other position hides it.
      /// </summary>
      private void fachstundenGrid_MouseMove( object sender, MouseEventArgs e )
      {
         //the c1FlexGridClassic1_MouseMove is fireing really often, if the mouse is rather on the border than 
         //on an element. so we need a control structure. i don't no if we are to close to the border, but it seems to work
         HitTestInfo hitTestInfo = this.fachstundenGrid.c1FlexGridClassic1.HitTest( e.X, e.Y );
         // Only column 2 of a data row triggers a tooltip; header, other columns and HitTest's -1
         // results all fall to the else branch.
         if (hitTestInfo.Column == 2 && hitTestInfo.Row > 0 && hitTestInfo.Column >= 0 && hitTestInfo.Row >= 0)
         {
            if (this.fachstundenGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column] != null )
            {

               // The three labels come from the time chart's menu items and pair in order with the
               // colours green, darkorange and red passed to CreateToolTipString.
               string[] strForeCol = new string[]{timeChart1.fachPlanmäßigGehaltenToolStripMenuItem.Text , timeChart1.fachAußerPlanToolStripMenuItem.Text,
            timeChart1.fachNichtGehaltenToolStripMenuItem.Text}; 
               string stackString = ((DoubleStack)this.fachstundenGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column]).ToString(strForeCol);
               string sTooltip = ((DoubleStack)this.fachstundenGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column]).CreateToolTipString(stackString,
               new string[] { "green", "darkorange", "red" }, '\n');
               // A null cell in column 2 skips this, so the previous tooltip stays as it was.
               c1SuperTooltip1.SetToolTip( this.fachstundenGrid.c1FlexGridClassic1, sTooltip );
               c1SuperTooltip1.Active = true;
            }
         }
         else
         {
            // Clearing the text as well as deactivating keeps a stale breakdown from showing when
            // the pointer returns.
            c1SuperTooltip1.Active = false;
            c1SuperTooltip1.SetToolTip(this.fachstundenGrid.c1FlexGridClassic1, "" );
         }
      }

      /// <summary>
      /// Shows the hovered weekday cell's percentage as a tooltip; only Percentage values get one,
      /// and the header or positions outside the cells clear it.
      /// </summary>
      private void wochentagsverteilungGrid_MouseMove( object sender, MouseEventArgs e )
      {
         //the c1FlexGridClassic1_MouseMove is fireing really often, if the mouse is rather on the border than 
         //on an element. so we need a control structure. i don't no if we are to close to the border, but it seems to work
         HitTestInfo hitTestInfo = this.wochentagsverteilungGrid.c1FlexGridClassic1.HitTest( e.X, e.Y );
         // Any column of a data row passes here, but the Percentage check below leaves the period
         // number and time columns without a new tooltip.
         if (hitTestInfo.Row > 0 && hitTestInfo.Column >= 0 && hitTestInfo.Row >= 0)
         {
            if (this.wochentagsverteilungGrid.c1FlexGridClassic1[hitTestInfo.Row, hitTestInfo.Column] != null)
            {
               if ( this.wochentagsverteilungGrid.c1FlexGridClassic1[ hitTestInfo.Row, hitTestInfo.Column] is Percentage)
               {
                  string s = this.wochentagsverteilungGrid.c1FlexGridClassic1[ hitTestInfo.Row, hitTestInfo.Column].ToString();
                  c1SuperTooltip1.SetToolTip( this.wochentagsverteilungGrid.c1FlexGridClassic1, s );
                  c1SuperTooltip1.Active = true;
               }
            }
         }
         else
         {
            c1SuperTooltip1.Active = false;
            c1SuperTooltip1.SetToolTip( this.wochentagsverteilungGrid.c1FlexGridClassic1, "" );
         }
      }

      /// <summary>
      /// These setters and getters read or replace the caption buttons' text with no other effect.
      /// </summary>
      [CppExport.Member]
      public void setTimeChartButtonText( string text )
      {
         this.timeChartButton.Text = text;
      }

      [CppExport.Member]
      public void setPieChartButtonText( string text )
      {
         this.pieChartButton.Text = text;
      }

      [CppExport.Member]
      public void setFachstundenButtonText( string text )
      {
         this.fachstundenButton.Text = text;
      }

      [CppExport.Member]
      public void setWochentagsverteilungButtonText( string text )
      {
         this.wochentagsverteilungButton.Text = text;
      }

      [CppExport.Member]
      public void setStundenButtonText( string text )
      {
         this.stundenButton.Text = text;
      }

      public string GetTimeChartButtonText()
      {
         return timeChartButton.Text;
      }

      public string GetPieChartButtonText()
      {
         return pieChartButton.Text;
      }

      public string GetFachstundenButtonText()
      {
         return fachstundenButton.Text;
      }

      public string GetWochentagsverteilungButtonText()
      {
         return wochentagsverteilungButton.Text;
      }

      public string GetStundenButtonText()
      {
         return stundenButton.Text;
      }

      /// <summary>
      /// Converts twips to pixels using this control's DPI: pixels = twips * dpi / 1440, since an
      /// inch has 1440 twips; at 96 dpi, 10000 twips give 666 px.
      /// </summary>
      private int twipsToPixel( int twips, Orientation o )
      {
         Graphics g = CreateGraphics();
         float dpiX = g.DpiX;
         float dpiY = g.DpiY;
         float dpi = 0.0f;
         if (o == Orientation.Vertical){ dpi = dpiY; }
         else if (o == Orientation.Horizontal){ dpi = dpiX; }
         // The result is truncated toward zero, not rounded.
         int pixels = (int)(( twips * dpi ) / 1440);
         g.Dispose();
         return pixels;
      }

      /// <summary>
      /// Inverse of twipsToPixel: twips = pixel * 1440 / dpi, so 900 px at 96 dpi give 13500 twips.
      /// </summary>
      private int pixelToTwips( int pixel, Orientation o )
      {
         Graphics g = CreateGraphics();
         float dpiX = g.DpiX;
         float dpiY = g.DpiY;
         float dpi = 0.0f;
         if (o == Orientation.Vertical) { dpi = dpiY; }
         else if (o == Orientation.Horizontal) { dpi = dpiX; }
         // pixel * 1440 is computed in int before the float division, so very large pixel values
         // overflow.
         int twips = (int)((pixel*1440) / dpi);
         g.Dispose();
         return twips;
      }

      /// <summary>
      /// Describes the teacher grid as nRows rows by 5 columns: a name column and four integer
      /// columns.
      /// </summary>
      public void setStundenGridInfo(int nRows)
      {
         m_stundenGridInfo = new GridInfo();
         m_stundenGridInfo.Rows = nRows;
         // Five columns match the five captions created in InitializeComponent for this grid.
         m_stundenGridInfo.Cols = 5;
         m_stundenGridInfo.ColumnTitles = new string[m_stundenGridInfo.Cols];
         m_stundenGridInfo.ColumnTypes = new Type[m_stundenGridInfo.Cols];
         m_stundenGridInfo.ColumnFormat = new string[m_stundenGridInfo.Cols];

         m_stundenGridInfo.ColumnTypes[ 0 ] = typeof( System.String );
         m_stundenGridInfo.ColumnTypes[ 1 ] = typeof( int );
         // In the format "#;#;" the third, empty section applies to zero, so zero cells appear
         // blank, and the second section shows negatives without a minus sign.
         m_stundenGridInfo.ColumnFormat[1] = "#;#;";
         m_stundenGridInfo.ColumnTypes[ 2 ] = typeof( int );
         m_stundenGridInfo.ColumnFormat[ 2 ] = "#;#;";
         m_stundenGridInfo.ColumnTypes[ 3 ] = typeof( int );
         m_stundenGridInfo.ColumnFormat[ 3 ] = "#;#;";
         m_stundenGridInfo.ColumnTypes[ 4 ] = typeof( int );
         m_stundenGridInfo.ColumnFormat[ 4 ] = "#;#;";

         stundenGrid.c1FlexGridClassic1.GridInfo = m_stundenGridInfo;
      }

      /// <summary>
      /// Describes the class grid as nRows rows by 3 columns: class name, the text matched against
      /// teacher names, and a DoubleStack value.
      /// </summary>
      public void setFachStundenGridInfo(int nRows)
      {
         m_fachStundenGridInfo = new GridInfo();
         m_fachStundenGridInfo.Rows = nRows;
         m_fachStundenGridInfo.Cols = 3;
         m_fachStundenGridInfo.ColumnTitles = new string[m_fachStundenGridInfo.Cols];
         m_fachStundenGridInfo.ColumnFormat = new string[m_fachStundenGridInfo.Cols];
         m_fachStundenGridInfo.ColumnTypes = new Type[m_fachStundenGridInfo.Cols];

         m_fachStundenGridInfo.ColumnTypes[0] = typeof( System.String );
         m_fachStundenGridInfo.ColumnTypes[1] = typeof( System.String );
         // Column 2 holds DoubleStack values, drawn as stacked bars and broken down by
         // fachstundenGrid_MouseMove.
         m_fachStundenGridInfo.ColumnTypes[2] = typeof( DoubleStack );

         fachstundenGrid.c1FlexGridClassic1.GridInfo = m_fachStundenGridInfo;
      }

      /// <summary>
      /// Writes a percentage matrix into the weekday grid: element [i, j] goes to row i + 1 and
      /// column j + 2, skipping the header row and the two leading columns, so it should be called
      /// after setZeitraster with an array that fits.
      /// </summary>
      [CppExport.Member]
      public void setWochenVerteilung( double[,] arWochenVerteilung )
      {
         for( int i = 0 ; i < arWochenVerteilung.GetLength( 0 ) ; i++ )
         {
            for( int j = 0 ; j < arWochenVerteilung.GetLength( 1 ) ; j++ )
            {
               // Each double is wrapped in a Percentage, the type the day columns expect and the
               // tooltip handler checks for.
               wochentagsverteilungGrid[i + 1, j + 2] = new Percentage(arWochenVerteilung[i, j]) ;
            }
         }
      }

        /// <summary>
        /// Same placement as the double overload, storing the given Percentage objects as they are.
        /// </summary>
        [CppExport.Member]
        public void setWochenVerteilung(global::Fenmelor.Forms.UntisGrid.Percentage[,] arWochenVerteilung)
        {
            for (int i = 0; i < arWochenVerteilung.GetLength(0); i++)
            {
                for (int j = 0; j < arWochenVerteilung.GetLength(1); j++)
                {
                    wochentagsverteilungGrid[i + 1, j + 2] = arWochenVerteilung[i, j];
                }
            }
        }

      /// <summary>
      /// Applies a theme to the buttons, the three grids and both charts, and stores it.
      /// </summary>
      public void SetColors(VtrStatistikTheme theme)
      {
         fachstundenButton.BackColor = theme.CForeColor;
         pieChartButton.BackColor = theme.CForeColor;
         timeChartButton.BackColor = theme.CForeColor;
         wochentagsverteilungButton.BackColor = theme.CForeColor;
         stundenButton.BackColor = theme.CForeColor;

         // One renderer instance is shared by all three grids, so its header colours apply to each
         // of them.
         CustomGridRenderer renderer = new CustomGridRenderer();
         renderer.SetColors(theme.CGridHeaderColor1, theme.CGridHeaderColor2);
         fachstundenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
         fachstundenGrid.SetAlternateRowColor(theme.CAlternateRowColor);
         fachstundenGrid.SetSelectedRowColor(theme.CSelectedRowColor);
         fachstundenGrid.SetSelectedCellColor(theme.CSelectedCellColor);
         fachstundenGrid.c1FlexGridClassic1.Renderer = renderer;

         stundenGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
         stundenGrid.SetAlternateRowColor(theme.CAlternateRowColor);
         stundenGrid.SetSelectedRowColor(theme.CSelectedRowColor);
         stundenGrid.SetSelectedCellColor(theme.CSelectedCellColor);
         stundenGrid.c1FlexGridClassic1.Renderer = renderer;

         wochentagsverteilungGrid.c1FlexGridClassic1.Styles.EmptyArea.BackColor = theme.CBackColor;
         wochentagsverteilungGrid.SetAlternateRowColor(theme.CAlternateRowColor);
         wochentagsverteilungGrid.SetSelectedRowColor(theme.CSelectedRowColor);
         wochentagsverteilungGrid.SetSelectedCellColor(theme.CSelectedCellColor);
         wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = renderer;

         timeChart1.setColors(theme.CBackColor, theme.CForeColor);

         pieChart1.setColors(theme.CAlternateRowColor, theme.CForeColor);

         m_CTheme = theme;

      }

        /// <summary>
        /// Turns a pie segment click into an AbsenceReasonFilter event carrying the segment's str
        /// value and element type All, passing the original sender on.
        /// </summary>
        private void OnPieChartSegmentClicked(object o, PieSegmentClickedEventArgs e)
        {
            AbsenceReasonFilter(
              o,
              new Fenmelor.VtrStatistik.Events.AbsenceReasonFilterEventArgs(
                e.str,
                AbsenceReasonFilterEventArgs.AbsenceReasonElementType.All)
            );
        }

      /// <summary>
      /// Creates and configures every child control, adds them to Controls, and attaches the
      /// SizeChanged, button Click and grid event handlers; the grid events are wired after
      /// ResumeLayout, and SizeChanged is attached after the initial Size is set.
      /// </summary>
      private void InitializeComponent()
      {
         CustomGridRenderer customGridRenderer1 = new CustomGridRenderer();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikMainView));
         this.printDocument1 = new System.Drawing.Printing.PrintDocument();
         this.printPreviewDialog1 = new Fenmelor.Forms.PrintPreviewDialog();
         this.pieChart1 = new PieChart();
         this.stundenGrid = new C1FlexGridControl();
         this.wochentagsverteilungGrid = new C1FlexGridControl();
         this.fachstundenGrid = new C1FlexGridControl();
         this.timeChart1 = new TimeChart();
         this.pictureBox5 = new System.Windows.Forms.PictureBox();
         this.timeChartButton = new System.Windows.Forms.Button();
         this.fachstundenButton = new System.Windows.Forms.Button();
         this.wochentagsverteilungButton = new System.Windows.Forms.Button();
         this.stundenButton = new System.Windows.Forms.Button();
         this.pieChartButton = new System.Windows.Forms.Button();
         this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
         this.SuspendLayout();
         // 
         // printPreviewDialog1
         // 
         this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
         this.printPreviewDialog1.Enabled = true;
         this.printPreviewDialog1.Name = "printPreviewDialog1";
         this.printPreviewDialog1.Visible = false;
         // 
         // pieChart1
         // 
         this.pieChart1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
         this.pieChart1.Location = new System.Drawing.Point(953, 122);
         this.pieChart1.Name = "pieChart1";
         this.pieChart1.Size = new System.Drawing.Size(381, 459);
         this.pieChart1.TabIndex = 7;
         // 
         // stundenGrid
         // 
         this.stundenGrid.Location = new System.Drawing.Point(567, 120);
         this.stundenGrid.Name = "stundenGrid";
         this.stundenGrid.Size = new System.Drawing.Size(366, 526);
         this.stundenGrid.TabIndex = 5;
         this.stundenGrid.Visible = true;
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.stundenGrid.c1FlexGridClassic1.ColumnCollection.Count);
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection.Add(5);
         this.stundenGrid.c1FlexGridClassic1.Styles.Alternate.BackColor = System.Drawing.Color.WhiteSmoke;
         this.stundenGrid.c1FlexGridClassic1.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(163, 199, 255);
         this.stundenGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6021, 1);
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(19175);
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(22101, 5);
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = LingNet.Instance.Txt(22272, 2);
         this.stundenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = LingNet.Instance.Txt(22270, 4);
         // 
         // wochentagsverteilungGrid
         // 
         this.wochentagsverteilungGrid.Location = new System.Drawing.Point(6, 695);
         this.wochentagsverteilungGrid.Name = "wochentagsverteilungGrid";
         this.wochentagsverteilungGrid.Size = new System.Drawing.Size(494, 212);
         this.wochentagsverteilungGrid.TabIndex = 2;
         this.wochentagsverteilungGrid.c1FlexGridClassic1.Styles.Alternate.BackColor = System.Drawing.Color.WhiteSmoke;
         this.wochentagsverteilungGrid.c1FlexGridClassic1.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(163, 199, 255);
         this.wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
         this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(9035, 2);
         // 
         // fachstundenGrid
         // 
         this.fachstundenGrid.Location = new System.Drawing.Point(6, 434);
         this.fachstundenGrid.Name = "fachstundenGrid";
         this.fachstundenGrid.Size = new System.Drawing.Size(494, 212);
         this.fachstundenGrid.TabIndex = 1;
         this.fachstundenGrid.Visible = true;
         this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Count);
         this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection.Add(3);
         this.fachstundenGrid.c1FlexGridClassic1.Styles.Alternate.BackColor = System.Drawing.Color.WhiteSmoke;
         this.fachstundenGrid.c1FlexGridClassic1.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(163, 199, 255);
         this.fachstundenGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
         this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6030);
         this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(11215, 2);
         this.fachstundenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(19934);
         // 
         // timeChart1
         // 
         this.timeChart1.AutoScroll = true;
         this.timeChart1.difference = System.TimeSpan.Parse("00:00:00");
         this.timeChart1.Location = new System.Drawing.Point(6, 120);
         this.timeChart1.locked = false;
         this.timeChart1.Name = "timeChart1";
         this.timeChart1.Size = new System.Drawing.Size(560, 279);
         this.timeChart1.TabIndex = 0;
         this.timeChart1.timeChartScale = 1;
         this.timeChart1.zoomFactor = 1;
         this.timeChart1.Visible = true;
         // 
         // c1SuperTooltip1
         // 
         this.c1SuperTooltip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
         this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
         this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
         this.c1SuperTooltip1.IsBalloon = true;
         // 
         // pictureBox5
         // 
         this.pictureBox5.BackColor = System.Drawing.Color.Gainsboro;
         this.pictureBox5.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
         this.pictureBox5.Location = new System.Drawing.Point(959, 104);
         this.pictureBox5.Name = "pictureBox5";
         this.pictureBox5.Size = new System.Drawing.Size(10, 10);
         this.pictureBox5.TabIndex = 17;
         this.pictureBox5.TabStop = false;
         // 
         // timeChartButton
         // 
         this.timeChartButton.BackColor = System.Drawing.Color.Gainsboro;
         this.timeChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.timeChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.timeChartButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
         this.timeChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.timeChartButton.Location = new System.Drawing.Point(7, 69);
         this.timeChartButton.Name = "timeChartButton";
         this.timeChartButton.Size = new System.Drawing.Size(200, 21);
         this.timeChartButton.TabIndex = 18;
         this.timeChartButton.Text = LingNet.Instance.Txt(22125, 6);
         this.timeChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.timeChartButton.UseVisualStyleBackColor = false;
         this.timeChartButton.Click += new System.EventHandler(this.timeChartButton_Click);
         // 
         // fachstundenButton
         // 
         this.fachstundenButton.BackColor = System.Drawing.Color.Gainsboro;
         this.fachstundenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.fachstundenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.fachstundenButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
         this.fachstundenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.fachstundenButton.Location = new System.Drawing.Point(7, 408);
         this.fachstundenButton.Name = "fachstundenButton";
         this.fachstundenButton.Size = new System.Drawing.Size(200, 21);
         this.fachstundenButton.TabIndex = 19;
         this.fachstundenButton.Text = LingNet.Instance.Txt(19934);
         this.fachstundenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.fachstundenButton.UseVisualStyleBackColor = false;
         this.fachstundenButton.Click += new System.EventHandler(this.fachstundenButton_Click);
         // 
         // wochentagsverteilungButton
         // 
         this.wochentagsverteilungButton.BackColor = System.Drawing.Color.Gainsboro;
         this.wochentagsverteilungButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.wochentagsverteilungButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.wochentagsverteilungButton.Image = Fenmelor.Forms.ValbeRaResource.arrowDown;
         this.wochentagsverteilungButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.wochentagsverteilungButton.Location = new System.Drawing.Point(7, 669);
         this.wochentagsverteilungButton.Name = "wochentagsverteilungButton";
         this.wochentagsverteilungButton.Size = new System.Drawing.Size(200, 21);
         this.wochentagsverteilungButton.TabIndex = 20;
         this.wochentagsverteilungButton.Text = LingNet.Instance.Txt(19935);
         this.wochentagsverteilungButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.wochentagsverteilungButton.UseVisualStyleBackColor = false;
         this.wochentagsverteilungButton.Click += new System.EventHandler(this.wochentagsverteilungButton_Click);
         // 
         // stundenButton
         // 
         this.stundenButton.BackColor = System.Drawing.Color.Gainsboro;
         this.stundenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.stundenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.stundenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.stundenButton.Location = new System.Drawing.Point(567, 98);
         this.stundenButton.Name = "stundenButton";
         this.stundenButton.Size = new System.Drawing.Size(200, 21);
         this.stundenButton.TabIndex = 21;
         this.stundenButton.Text = LingNet.Instance.Txt(19936);
         this.stundenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.stundenButton.UseVisualStyleBackColor = false;
         this.stundenButton.Enabled = false;
         // 
         // pieChartButton
         // 
         this.pieChartButton.BackColor = System.Drawing.Color.Gainsboro;
         this.pieChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.pieChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pieChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.pieChartButton.Location = new System.Drawing.Point(953, 98);
         this.pieChartButton.Name = "pieChartButton";
         this.pieChartButton.Size = new System.Drawing.Size(200, 21);
         this.pieChartButton.TabIndex = 22;
         this.pieChartButton.Text = LingNet.Instance.Txt(22102, 2);
         this.pieChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.pieChartButton.UseVisualStyleBackColor = false;
         this.pieChartButton.Enabled = false;
         // 
         // VtrStatistikMainView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.pieChartButton);
         this.Controls.Add(this.stundenButton);
         this.Controls.Add(this.wochentagsverteilungButton);
         this.Controls.Add(this.fachstundenButton);
         this.Controls.Add(this.timeChartButton);
         this.Controls.Add(this.pieChart1);
         this.Controls.Add(this.stundenGrid);
         this.Controls.Add(this.wochentagsverteilungGrid);
         this.Controls.Add(this.fachstundenGrid);
         this.Controls.Add(this.timeChart1);
         this.Name = "VtrStatistikMainView";
         this.Size = new System.Drawing.Size(1342, 910);
         this.SizeChanged += new System.EventHandler(this.VtrStatistikMainView_SizeChanged);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
         this.ResumeLayout(false);

         this.stundenGrid.c1FlexGridClassic1.SelChange += new System.EventHandler(this.stundenGrid_SelChange);
         this.stundenGrid.c1FlexGridClassic1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
         this.stundenGrid.c1FlexGridClassic1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.stundenGrid_ColResize);
         this.wochentagsverteilungGrid.c1FlexGridClassic1.SelChange += new System.EventHandler(this.wochentagsverteilungGrid_SelChange);
         this.wochentagsverteilungGrid.c1FlexGridClassic1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
         this.wochentagsverteilungGrid.c1FlexGridClassic1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.wochentagsverteilungGrid_ColResize);
         this.wochentagsverteilungGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wochentagsverteilungGrid_MouseMove);
         this.fachstundenGrid.c1FlexGridClassic1.SelChange += new System.EventHandler(this.fachstundenGrid_SelChange);
         this.fachstundenGrid.c1FlexGridClassic1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
         this.fachstundenGrid.c1FlexGridClassic1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.fachstundenGrid_ColResize);
         this.fachstundenGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fachstundenGrid_MouseMove);
      }
   }
}
#pragma warning restore 618
