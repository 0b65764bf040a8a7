using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using CppExport;
using Fenmelor.Forms.Controls;
using Fenmelor.Reports;
using Fenmelor.Util.Tracing;
using Fenmelor.VtrStatistik.Events;

namespace Fenmelor.VtrStatistik
{
	/// <summary>
	/// Übersicht: Vertretungsstatistik unter Mode "Stunde"
	/// Mehrere Charts geben einen exakten Überblick wieviel Stunden welcher Lehrer wie oft krank war
	/// und wann Vertretungen stattfanden
	/// </summary>
	[Class(true, false, false, false, false, false, false)]
	public class VtrStatistikTotalWindow : UserControl
	{
		public bool currentlyChangingListCheckBox;

		/// <summary>
		/// cached visibility
		/// </summary>
		public bool oldMainViewVisibility;

		/// <summary>
		/// cached visibility
		/// </summary>
		public bool oldKlassenViewVisibility;

		/// <summary>
		/// cached visibility
		/// </summary>
		public bool oldLehrerViewVisibility;

		/// <summary>
		/// Startdatum für die Entfall (und Vertretungs-)-Statistik
		/// </summary>
		protected DateTime m_startDate;

		/// <summary>
		/// Standart-Rechtsklickmenu
		/// </summary>
		private ContextMenuStrip contextMenuStrip1;

		/// <summary>
		/// Enddatum für die Entfall (und Vertretungs-)-Statistik
		/// </summary>
		protected DateTime m_endDate;

		/// <summary>
		/// Toolstrip-Menü bei Rechtsklick in einem Chart von der Vertretungsstatistik
		/// </summary>
		private ToolStripMenuItem entfallToolStripMenuItem;

		/// <summary>
		/// Toolstrip-Menü bei Rechtsklick in einem Chart von der Vertretungsstatistik
		/// </summary>
		private ToolStripMenuItem vtrToolStripMenuItem;

		/// <summary>
		/// Theme
		/// </summary>
		private VtrStatistikTheme m_CTheme;

		/// <summary>
		/// designer components
		/// </summary>
		private IContainer components;
		
		/// <summary>
		/// Ansicht des Lehrers
		/// </summary>
		public VtrStatistikLehrerView vtrStatistikLehrerView1;

		/// <summary>
		/// Ansicht der Klasse
		/// </summary>
		public VtrStatistikKlassenView vtrStatistikKlassenView1;

		/// <summary>
		/// Übersichtsansicht aller Vertretungen
		/// </summary>
		public VtrStatistikMainView    vtrStatistikMainView1;

		/// <summary>
		/// settings view for report run
		/// </summary>
		public ReportSettingsPanel     reportSettingsPanel1;

		/// <summary>
		/// botton tabs for mainview, teacher- and classview
		/// </summary>
		public VtrStatistikNavigationButtons vtrStatistikNavigationButtons1;

		/// <summary>
		/// event fired if time range has changed 
		/// </summary>
		[Member]
		public event TimeRangeChangedEventHandler TimeRangeChanged;

		/// <summary>
		/// event fired if lehrer checkbox has changed 
		/// </summary>
		[Member]
		public event LehrerChangedEventHandler LehrerChanged;

		/// <summary>
		/// event fired if klasse checkbox has changed 
		/// </summary>
		[Member]
		public event KlasseChangedEventHandler KlasseChanged;

		/// <summary>
		/// event fired if AbsenceReason Checkbox has changed
		/// </summary>
		[Member]
		public event AbsenceReasonFilterEventHandler AbsenceReasonFilter;

		/// <summary>
		/// event fired if wochentagsverteilungverteilung Checkbox (entfall & vtr) clicked  
		/// </summary>
		[Member]
		public event WochentagsverteilungFilterEventHandler WochentagsverteilungFilterChanged;

		/// <summary>
		/// Raised when the selected tab was changed in the main view.
		/// </summary>
		[Member]
		public event VtrListeTabChangedEventHandler VtrListeTabChanged;

		/// <summary>
		/// gets/sets the theme
		/// </summary>
		[Member]
		public VtrStatistikTheme Theme
		{
			get
			{
				return m_CTheme;
			}
			set
			{
				// The field is stored before the calls below because they read the Theme getter.
				// InitializeComponent assigns Theme only after the views exist, and this setter
				// relies on that.
				m_CTheme = value;

				vtrStatistikMainView1.SetColors(Theme);
				vtrStatistikKlassenView1.SetColors(Theme);
				vtrStatistikLehrerView1.SetColors(Theme);
				reportSettingsPanel1.setColors(Theme.CBackColor);
				vtrStatistikNavigationButtons1.setColors(Theme.CBackColor, Theme.CForeColor, Theme.CSelectedTabColor);
				BackColor = Theme.CBackColor;
				vtrStatistikNavigationButtons1.BackColor = Theme.CBackColor;
				vtrStatistikNavigationButtons1.ForeColor = Theme.CForeColor;
			}
		}

		/// <summary>
		/// gets/sets the start date for the tabs Entfall and Vertretungen
		/// </summary>
		public DateTime startDate
		{
			get
			{
				return m_startDate;
			}
			set
			{
				// The date goes to each view's time chart, then all views redraw. The setStart
				// method takes a different path: it sets the views' startDate and does not store
				// the field or redraw.
				m_startDate = value;

				vtrStatistikLehrerView1.timeChart1.setStart(value);
				vtrStatistikKlassenView1.timeChart1.setStart(value);
				vtrStatistikMainView1.timeChart1.setStart(value);
				updateCharts();
			}
		}

		/// <summary>
		/// gets/sets the end date for the tabs Entfall and Vertretungen
		/// </summary>
		public DateTime endDate
		{
			get
			{
				return m_endDate;
			}
			set
			{
				// The date goes to each view's time chart, then all views redraw. The setEnd
				// method sets the views' endDate instead and does not store the field or redraw.
				m_endDate = value;

				vtrStatistikLehrerView1.timeChart1.setEnd(value);
				vtrStatistikKlassenView1.timeChart1.setEnd(value);
				vtrStatistikMainView1.timeChart1.setEnd(value);
				updateCharts();
			}
		}

		/// <summary>
		/// sets the date format
		/// </summary>
		[Member]
		public string DateFormat
		{
			set
			{
				vtrStatistikLehrerView1.DateFormat = value;
				vtrStatistikKlassenView1.DateFormat = value;
				vtrStatistikMainView1.DateFormat = value;
			}
		}

		/// <summary>
		/// Steuervariable um Events auszuschalten, also inaktiv zu machen.
		/// </summary>
		public bool EventsSuspended { get; set; }

		/// <summary>
		/// ctor, calls initializecomponents and initializes events
		/// </summary>
		public VtrStatistikTotalWindow()
		{
			// This must run first, because the views whose events are subscribed below are created
			// inside it.
			InitializeComponent();
			// Only the main view's absence filter is subscribed here. The teacher and class views
			// are subscribed at the end of InitializeComponent.
			vtrStatistikMainView1.AbsenceReasonFilter += OnAbsenceReasonChanged;

			// Change of tab in Statistik "Entfall" oder "Vertretungen" wird von außen nach innen durchgereicht.
			vtrStatistikLehrerView1.tabControl1.SelectedIndexChanged += OnSelectedTabChanged;
			vtrStatistikKlassenView1.tabControl1.SelectedIndexChanged += OnSelectedTabChanged;

			currentlyChangingListCheckBox = false;
			// Only the main view is marked to be restored. Leaving report settings before any
			// setView call therefore shows the main view alone.
			oldMainViewVisibility = true;
		}

		/// <summary>
		/// hide/show all 3 views and the report settings panel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vtrStatistikNavigationButtons1_NavigationButtonsSelectionChanged(object sender, NavigationButtonsSelectionChangedEventArgs e)
		{
			// Tab index 1 is the report settings page. Any other index returns to whichever
			// statistics view was showing before.
			if (e.tabPageIndex == 1)
			{
				// This remembers which view was visible, so that leaving the settings page shows
				// the same view again.
				oldMainViewVisibility = vtrStatistikMainView1.Visible;
				oldLehrerViewVisibility = vtrStatistikLehrerView1.Visible;
				oldKlassenViewVisibility = vtrStatistikKlassenView1.Visible;

				vtrStatistikKlassenView1.Visible = false;
				vtrStatistikLehrerView1.Visible = false;
				vtrStatistikMainView1.Visible = false;

				// The settings page takes its range from the main view's date pickers.
				// timeChart_TimeRangeChanged keeps all three charts on the same range, so the main
				// view stands for all of them.
				reportSettingsPanel1.setTimeRange(vtrStatistikMainView1.timeChart1.dateTimePicker1.Value, vtrStatistikMainView1.timeChart1.dateTimePicker2.Value);

				reportSettingsPanel1.Visible = true;
				// The views and the settings panel are all docked Fill at (0,0), so the navigation
				// strip is brought to the front again or it would be covered.
				vtrStatistikNavigationButtons1.BringToFront();
			}
			else
			{
				reportSettingsPanel1.Visible = false;
				vtrStatistikMainView1.Visible = oldMainViewVisibility;
				vtrStatistikLehrerView1.Visible = oldLehrerViewVisibility;
				vtrStatistikKlassenView1.Visible = oldKlassenViewVisibility;
				vtrStatistikNavigationButtons1.BringToFront();
			}
		}


		/// <summary>
		/// Handles lock button clicked on one of the timechart controls.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timeChart_LockButtonClicked(object sender, LockButtonClickedEventArgs e)
		{
			// set lock button state on all timechart controls
			vtrStatistikMainView1.timeChart1.setLockedButton(e.locked);
			// The lock state is set on all three charts, the sender's included.
			vtrStatistikKlassenView1.timeChart1.setLockedButton(e.locked);
			vtrStatistikLehrerView1.timeChart1.setLockedButton(e.locked);
		}


		/// <summary>
		/// triggered if any timeRange changed - call global timeRangeChanged event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timeChart_TimeRangeChanged(object sender, TimeRangeChangedEventArgs e)
		{
			// These locals hold each chart's allowTimeRangeChangedEvent value, whatever their
			// names say, so that the flags can be put back exactly as they were after the ranges
			// are pushed.
			bool bIgnoreTimeChart = vtrStatistikMainView1.timeChart1.allowTimeRangeChangedEvent;
			bool bIgnoreTimeChartKlassen = vtrStatistikKlassenView1.timeChart1.allowTimeRangeChangedEvent;
			bool bIgnoreTimeChartTeacher = vtrStatistikLehrerView1.timeChart1.allowTimeRangeChangedEvent;

			// All three flags are cleared, the sender's included, while the new range is handed to
			// every chart, so the charts' own change notification does not feed back into this
			// handler.
			vtrStatistikMainView1.timeChart1.allowTimeRangeChangedEvent = false;
			vtrStatistikKlassenView1.timeChart1.allowTimeRangeChangedEvent = false;
			vtrStatistikLehrerView1.timeChart1.allowTimeRangeChangedEvent = false;

			// The sender gets setTimeRange too, so every chart ends up with the same start and end
			// as the event args.
			vtrStatistikMainView1.timeChart1.setTimeRange(e.startDate, e.endDate);
            vtrStatistikKlassenView1.timeChart1.setTimeRange(e.startDate, e.endDate);
            vtrStatistikLehrerView1.timeChart1.setTimeRange(e.startDate, e.endDate);

            // The earlier value is restored rather than forced to true, so a chart whose flag was
            // already off stays off.
            vtrStatistikMainView1.timeChart1.allowTimeRangeChangedEvent = bIgnoreTimeChart;
			vtrStatistikKlassenView1.timeChart1.allowTimeRangeChangedEvent = bIgnoreTimeChartKlassen;
			vtrStatistikLehrerView1.timeChart1.allowTimeRangeChangedEvent = bIgnoreTimeChartTeacher;

			// Raised once, with the original args, after all three charts agree. m_startDate and
			// m_endDate are not touched here, and updateCharts is not called.
			if (TimeRangeChanged != null)
				TimeRangeChanged.Invoke(this, e);
		}

		/// <summary>
		///  hover over cell in table 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fachstundenGrid_MouseEnterCell(object sender, RowColEventArgs e)
		{
			// Row 0 is the header row. Columns 0 (class) and 1 (teacher) act as links, because
			// fachstundenGrid_Click opens the class or teacher view from them.
			if (e.Col == 0 && e.Row > 0)
			{
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Cursor = Cursors.Hand;

				// The style is keyed by the cell text, so cells with equal text share one style
				// object and change font together.
				String headname = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				// Microsoft Sans Serif 8.25 is the Windows Forms default font, so only the
				// underline changes.
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
				CellRange headcell = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, 0);
				headcell.Style = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname];
			}

			if (e.Col == 1 && e.Row > 0)
			{
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Cursor = Cursors.Hand;

				String headname = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				// A teacher cell can be empty, and an empty name is not used as a style key.
				if (headname == "") return;

				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
				CellRange headcell = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, 1);
				headcell.Style = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname];
			}
		}

		/// <summary>
		/// leave cell in table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fachstundenGrid_MouseLeaveCell(object sender, RowColEventArgs e)
		{
			// This mirrors MouseEnterCell and must stay in step with it: the same columns and
			// style keys, with the regular font and default cursor.
			if (e.Col == 0 && e.Row > 0)
			{
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Cursor = Cursors.Default;

				String headname = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
				CellRange headcell = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, 0);
				headcell.Style = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname];
			}

			if (e.Col == 1 && e.Row > 0)
			{
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Cursor = Cursors.Default;

				String headname = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				if (headname == "") return;

				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
				CellRange headcell = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, 1);
				headcell.Style = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.Styles[headname];
			}
		}

		/// <summary>
		/// mouse hovers over cell in stunden table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void stundenGrid_MouseEnterCell(object sender, RowColEventArgs e)
		{
			// Only column 0 is styled, because stundenGrid_Click acts only on that column.
			if (e.Col == 0 && e.Row > 0)
			{
				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Cursor = Cursors.Hand;

				String headname = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
				CellRange headcell = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, e.Col);
				headcell.Style = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles[headname];
			}
		}

		/// <summary>
		/// mouse leave cell in stunden table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void stundenGrid_MouseLeaveCell(object sender, RowColEventArgs e)
		{
			if (e.Col == 0 && e.Row > 0)
			{
				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Cursor = Cursors.Default;

				String headname = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1[e.Row, e.Col].ToString();

				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles.Add(headname);
				vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles[headname].Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
				CellRange headcell = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.GetCellRange(e.Row, e.Col);
				headcell.Style = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.Styles[headname];
			}
		}

		/// <summary>
		/// mouse click occurs: this method handles a click on a cell in "stundenübersicht" table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void stundenGrid_Click(object sender, MouseEventArgs e)
		{
			// HitTest turns the mouse position into a grid cell. Row headers count as well as
			// cells.
			HitTestInfo hti = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);

			if (hti.Type.Equals(HitTestTypeEnum.Cell) ||
				hti.Type.Equals(HitTestTypeEnum.RowHeader))
			{
				if (hti.Column == 0 && hti.Row > 0)
				{
					// Column 0 holds the teacher name, matched against the teacher view's combo
					// box items.
					String sModel = vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.GetData(hti.Row, 0).ToString();

					int i = 0;
					for (; i < vtrStatistikLehrerView1.comboBox1.Items.Count; i++)
					{
						if (sModel.Equals(vtrStatistikLehrerView1.comboBox1.Items[i]))
						{
							break;
						}
					}

					// Only a different teacher is assigned. When the teacher is already selected,
					// the teacher view is opened directly instead.
					if (vtrStatistikLehrerView1.comboBox1.SelectedItem != vtrStatistikLehrerView1.comboBox1.Items[i])
					{
						vtrStatistikLehrerView1.comboBox1.SelectedItem = vtrStatistikLehrerView1.comboBox1.Items[i];
					}
					else
					{
						setViewTeacher();
					}
				}
			}
		}

		/// <summary>
		/// handle click event in "WochentagseVerteilungs"-Table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void wochentagsverteilungGrid_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Console.WriteLine(@"RIGHT");
			}
		}

		/// <summary>
		    /// mouse click occurs: this method handles a click on a cell in "fachübersicht" table
		    /// </summary>
		    /// <param name="sender"></param>
		    /// <param name="e"></param>
		private void fachstundenGrid_Click(object sender, MouseEventArgs e)
		{
			HitTestInfo hti = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.HitTest(e.X, e.Y);

			if (hti.Type.Equals(HitTestTypeEnum.Cell) ||
				hti.Type.Equals(HitTestTypeEnum.RowHeader))
			{
				if (hti.Column == 0 && hti.Row > 0)
				{
					// Column 0 holds the class name. The class is always assigned and the class
					// view always shown.
					String headname = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetData(hti.Row, 0).ToString();

					int i = 0;
					for (; i < vtrStatistikKlassenView1.comboBox1.Items.Count; i++)
					{
						if (headname.Equals(vtrStatistikKlassenView1.comboBox1.Items[i]))
						{
							break;
						}
					}
					
					vtrStatistikKlassenView1.comboBox1.SelectedItem = vtrStatistikKlassenView1.comboBox1.Items[i];
					
					setViewClasses();
				}

				if (hti.Column == 1 && hti.Row > 0)
				{
					// Column 1 holds the teacher name, matched against the teacher view's combo
					// box items.
					String sTeachername = vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.GetData(hti.Row, 1).ToString();
					
					int i = 0;
					for (; i < vtrStatistikLehrerView1.comboBox1.Items.Count; i++)
					{
						if (sTeachername.Equals(vtrStatistikLehrerView1.comboBox1.Items[i]) || i >= vtrStatistikLehrerView1.comboBox1.Items.Count)
						{
							break;
						}
					}

					if (i < vtrStatistikLehrerView1.comboBox1.Items.Count)
					{
						// Only a different teacher is assigned. When it is already selected, the
						// teacher view is opened directly.
						if (vtrStatistikLehrerView1.comboBox1.SelectedItem != vtrStatistikLehrerView1.comboBox1.Items[i])
						{
							vtrStatistikLehrerView1.comboBox1.SelectedItem = vtrStatistikLehrerView1.comboBox1.Items[i];
						}
						else
						{
							setViewTeacher();
						}
					}
				}
			}
		}

		/// <summary>
		/// mouse click on the label: updates the main view charts and shows the main view
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label7_Click(object sender, MouseEventArgs e)
		{
			// The main charts are refreshed before the main view becomes visible.
			vtrStatistikMainView1.updateCharts();

			setViewMain();
		}

		/// <summary>
		/// double click cell in fachstunden table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fachstundenGrid_DoubleClick(object sender, MouseEventArgs e)
		{
			
		}

		/// <summary>
		/// double click cell in stunden table
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void stundenGrid_DoubleClick(object sender, MouseEventArgs e)
		{
			
		}

		/// <summary>
		/// triggered if events on one lehrer checkbox has changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnLehrerChanged(object sender, LehrerChangedEventArgs e)
		{
			// An event sent with this control as sender is dropped, so it is not forwarded a
			// second time. Other senders are passed on unchanged, not replaced by this.
			if (sender == this)
				return;

			if (LehrerChanged != null)
			{
				LehrerChanged.Invoke(sender, e);
			}
		}

		/// <summary>
		/// triggered if events on one klasse checkbox has changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKlasseChanged(object sender, KlasseChangedEventArgs e)
		{
			// An event sent with this control as sender is dropped. The original sender is kept
			// when forwarding.
			if (sender == this)
				return;

			if (KlasseChanged != null)
			{
				KlasseChanged.Invoke(sender, e);
			}
		}

		/// <summary>
		/// triggered if wochentagsverteilungFilter (entfall & vtr) changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWochentagsverteilungFilterChanged(object sender, WochentagsverteilungFilterEventArgs e)
		{
		}

		/// <summary>
		/// Set the main view visible
		/// </summary>
		[Member]
		public void setViewMain()
		{
			// All three views share the same Fill bounds, so exactly one is made visible.
			vtrStatistikKlassenView1.Visible = false;
			vtrStatistikLehrerView1.Visible = false;
			vtrStatistikMainView1.Visible = true;

			// Column sizes are set only after the view is visible.
			vtrStatistikMainView1.initColumnSize();
			vtrStatistikMainView1.adaptColumnSize();
			// The cached flags follow the choice, so returning from report settings shows this
			// view.
			oldMainViewVisibility = true;
			oldLehrerViewVisibility = false;
			oldKlassenViewVisibility = false;
		}

		/// <summary>
		/// Set the view for a teacher visible
		/// </summary>
		[Member]
		public void setViewTeacher()
		{
			// All three views share the same Fill bounds, so exactly one is made visible. The
			// cached flags below follow the choice.
			vtrStatistikKlassenView1.Visible = false;
			vtrStatistikLehrerView1.Visible = true;
			vtrStatistikMainView1.Visible = false;

			vtrStatistikLehrerView1.initColumnSize();
			vtrStatistikLehrerView1.adaptColumnSize();

			oldLehrerViewVisibility = true;
			oldKlassenViewVisibility = false;
			oldMainViewVisibility = false;
		}

		/// <summary>
		/// set view for a classe visible
		/// </summary>
		[Member]
		public void setViewClasses()
		{
			// All three views share the same Fill bounds, so exactly one is made visible. The
			// cached flags below follow the choice.
			vtrStatistikKlassenView1.Visible = true;
			vtrStatistikLehrerView1.Visible = false;
			vtrStatistikMainView1.Visible = false;
			
			vtrStatistikKlassenView1.initColumnSize();
			vtrStatistikKlassenView1.adaptColumnSize(); 
			
			oldKlassenViewVisibility = true;
			oldMainViewVisibility = false;
			oldLehrerViewVisibility = false;
		}

		/// <summary>
		/// sets start date, used to init the timechart
		/// </summary>
		/// <param name="start">DateTime, beginning time on X axes</param>
		public void setStart(DateTime start)
		{
			// Unlike the startDate property, this does not store m_startDate and does not call
			// updateCharts.
			vtrStatistikKlassenView1.startDate = start;
			vtrStatistikLehrerView1.startDate = start;
			vtrStatistikMainView1.startDate = start;
		}

		/// <summary>
		/// sets end date, used to init the timechart
		/// </summary>
		/// <param name="end">DateTime, ending time on X axes</param>
		public void setEnd(DateTime end)
		{
			vtrStatistikKlassenView1.endDate = end;
			vtrStatistikLehrerView1.endDate = end;
			vtrStatistikMainView1.endDate = end;
		}

		/// <summary>
		/// sets DateTimes for the interval
		/// </summary>
		/// <param name="start">DateTime, beginning time on X axes</param>
		/// <param name="end">DateTime, ending time on X axes</param>
		[Member]
		public void setTimeRange(DateTime start, DateTime end)
		{
			// Start is set before end.
			setStart(start);
			setEnd(end);
		}

		/// <summary>
		/// sets short and long strings for the absencereasons
		/// </summary>
		/// <param name="kurz">String[], short strings</param>
		/// <param name="lang">String[], long strings</param>
		public void setPieStrings(string[] kurz, string[] lang)
		{
			// The short strings also go to the report settings panel. The long strings go only to
			// the three views.
			vtrStatistikKlassenView1.pieStrings = kurz;
			vtrStatistikLehrerView1.pieStrings = kurz;
			vtrStatistikMainView1.pieStrings = kurz;
			reportSettingsPanel1.setAbsenceReasons(kurz);
			vtrStatistikKlassenView1.pieStringsLang = lang;
			vtrStatistikLehrerView1.pieStringsLang = lang;
			vtrStatistikMainView1.pieStringsLang = lang;
		}

		/// <summary>
		/// sets all teacher short strings
		/// </summary>
		/// <param name="teacher">String[], teacher names</param>
		public void setTeacher(string[] teacher)
		{
			// The class view gets no teacher list.
			vtrStatistikMainView1.setTeacher(teacher);
			vtrStatistikLehrerView1.setTeacher(teacher);
			reportSettingsPanel1.setTeacher(teacher);
		}

		/// <summary>
		/// sets strings for all classes and their advisors
		/// </summary>
		/// <param name="classes">String[], classnames</param>
		/// <param name="kv">String[], classadvisors names</param>
		public void setClasses(string[] classes, string[] kv)
		{
			// Class advisors are passed only to the main view.
			vtrStatistikMainView1.setClasses(classes,kv);
			vtrStatistikKlassenView1.setClasses(classes);
			reportSettingsPanel1.setClasses(classes);
		}

		/// <summary>
		/// sets the time grid (times, days and period numbers) for all views
		/// </summary>
		[Member]
		public void setZeitraster(string[] zeit, string[] tage, int[] stunr)
		{
			vtrStatistikMainView1.setZeitraster(zeit, tage, stunr);
			vtrStatistikLehrerView1.setZeitraster(zeit,tage,stunr);	
			vtrStatistikKlassenView1.setZeitraster(zeit,tage,stunr);
		}

		public void setInitDone()
		{
			// Each view is flagged as initialised before its columns are adapted.
			vtrStatistikMainView1.setInitDone();
			vtrStatistikKlassenView1.setInitDone();
			vtrStatistikLehrerView1.setInitDone();

			vtrStatistikMainView1.adaptColumnSize();
			vtrStatistikKlassenView1.adaptColumnSize();
			vtrStatistikLehrerView1.adaptColumnSize();
		}

		/// <summary>
		/// true if inital data is set
		/// </summary>
		/// <returns></returns>
		public bool IsActiveViewInitDone()
		{
			// The main view is checked first, then teacher, then class. The result is false when
			// none is visible, for example while report settings are shown.
			if (vtrStatistikMainView1.Visible)
			{
				return vtrStatistikMainView1.initDone;
			}
			if (vtrStatistikLehrerView1.Visible)
			{
				return vtrStatistikLehrerView1.initDone;
			}
			if (vtrStatistikKlassenView1.Visible)
			{
				return vtrStatistikKlassenView1.initDone;
			}
			return false;
		}

		/// <summary>
		/// sets Hashtables containing the data of all Pie's
		/// </summary>
		/// <param name="stMain">Series</param>
		/// <param name="htTeacher">Hashtable</param>
		/// <param name="htClasses">Hashtable</param>
		public void setPieHashTable(Series stMain, Hashtable htTeacher, Hashtable htClasses)
		{
			// The main view takes one Series, while the teacher and class views take tables.
			vtrStatistikMainView1.pieSeries = stMain;
			vtrStatistikKlassenView1.pieHashTable = htClasses;
			vtrStatistikLehrerView1.pieHashTable = htTeacher;
		}

		/// <summary>
		/// sets Hashtables containing the data of all Time Series's
		/// </summary>
		/// <param name="sMain"></param>
		/// <param name="htTeacher">Hashtable</param>
		/// <param name="htClasses">Hashtable</param>
		public void setTimeHashTable(Series[] sMain, Hashtable htTeacher, Hashtable htClasses)
		{
			vtrStatistikMainView1.timeSeries = sMain;	
			vtrStatistikKlassenView1.timeHashTable = htClasses;
			vtrStatistikLehrerView1.timeHashTable = htTeacher;
		}

		/// <summary>
		/// sets Hashtables containing detailed table data of lessons
		/// </summary>
		/// <param name="htTeacher">Hashtable</param>
		/// <param name="htClasses">Hashtable</param>
		public void setFachstundenHashTable(Hashtable htTeacher, Hashtable htClasses)
		{
			// The class table goes to fachvertretungenHashTable.
			vtrStatistikKlassenView1.fachvertretungenHashTable = htClasses;
			vtrStatistikLehrerView1.fachstundenHashTable = htTeacher;
		}

		/// <summary>
		/// sets Hashtables containing detailed table data of Vertretungen
		/// </summary>
		/// <param name="classesGehalteneVtr">Hashtable</param>
		/// <param name="classesVerursachteVtr">Hashtable</param>
		/// <param name="teacherGehalteneVtr">Hashtable</param>
		/// <param name="teacherVerursachteVtr">Hashtable</param>
		public void setVertretungenHashTable(Hashtable classesGehalteneVtr, Hashtable classesVerursachteVtr,
			Hashtable teacherGehalteneVtr, Hashtable teacherVerursachteVtr)
		{
			// The parameter order is classes first, teacher second. The assignment order here does
			// not change that.
			vtrStatistikLehrerView1.verursachteVtrHashTable = teacherVerursachteVtr;
			vtrStatistikLehrerView1.gehalteneVtrHashTable   = teacherGehalteneVtr;

			vtrStatistikKlassenView1.gehalteneVertretungenHashTable = classesGehalteneVtr;
			vtrStatistikKlassenView1.verursachteVertretungenHashTable = classesVerursachteVtr;
		}

		/// <summary>
		/// updates the charts of all views
		/// </summary>
		public void updateCharts()
		{
			vtrStatistikLehrerView1.updateCharts();
			vtrStatistikKlassenView1.updateCharts();
			vtrStatistikMainView1.updateCharts();
		}

		/// <summary>
		/// sets barriers which can't be passed when enlarging the charts by choosing a certain timerange
		/// </summary>
		/// <param name="minDate">minimum date which is to be passed when enlarging the charts</param>
		/// <param name="maxDate">maximum date which is to be passed when enlarging the charts</param>
		[Member]
		public void setBarriers(DateTime minDate, DateTime maxDate)
		{
			// The report settings panel gets the same limits as the three charts.
			vtrStatistikKlassenView1.timeChart1.setBarriers(minDate, maxDate);
			vtrStatistikLehrerView1.timeChart1.setBarriers(minDate, maxDate);
			vtrStatistikMainView1.timeChart1.setBarriers(minDate, maxDate);
			reportSettingsPanel1.setBarriers(minDate, maxDate);
		}

		/// <summary>
		/// triggered on absencereason checkbox events
		/// fires an event that all charts and tables update their data
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnAbsenceReasonChanged(object sender, AbsenceReasonFilterEventArgs e)
		{
			// An event sent with this control as sender is dropped. The main, teacher and class
			// views all feed this handler.
			if (sender == this)
				return;

			if (AbsenceReasonFilter != null)
			{
				AbsenceReasonFilter.Invoke(sender, e);
			}
		}

		/// <summary>
		/// OnClick on "Entfall" as Context Menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void entfallToolStripMenuItem_Click(object sender, MouseEventArgs e)
		{
			// The checkmark is toggled on MouseDown. The CheckedChanged handler then decides
			// whether an event goes out.
			if (entfallToolStripMenuItem.Checked)
			{
				entfallToolStripMenuItem.Checked = false;
			}
			else
			{
				entfallToolStripMenuItem.Checked = true;
			}
		}

		/// <summary>
		/// OnClick on "Vertretung" as Context Menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vtrToolStripMenuItem_Click(object sender, MouseEventArgs e)
		{
			if (vtrToolStripMenuItem.Checked)
			{
				vtrToolStripMenuItem.Checked = false;
			}
			else
			{
				vtrToolStripMenuItem.Checked = true;
			}
		}

		/// <summary>
		/// Checked state of the "Entfall" context menu item changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void entfallToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// Set while setToolStripMenuItemCheckmark* mirrors a value from elsewhere, so that
			// copying a checkmark raises no filter event.
			if (EventsSuspended)
			{
				return;
			}


			// The args name only which item changed, Entfall here, and not its new checked state.
			// Receivers have to read that from the menu item.
			WochentagsverteilungFilterEventArgs args =
				new WochentagsverteilungFilterEventArgs { bEntfallChecked = true, bVtrChecked = false };
			
			// The event is raised only when the visible view has finished its initial data, and
			// never while EventsSuspended is set.
			if (WochentagsverteilungFilterChanged != null && IsActiveViewInitDone())
			{
				WochentagsverteilungFilterChanged.Invoke(sender, args);
			}
		}
		
		
		/// <summary>
		/// Checked state of the "Vertretung" context menu item changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vtrToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			if (EventsSuspended)
			{
				return;
			}

			// The args name the Vertretung item only, not whether it is now checked.
			WochentagsverteilungFilterEventArgs args =
				new WochentagsverteilungFilterEventArgs { bEntfallChecked = false, bVtrChecked = true };
			
			if (WochentagsverteilungFilterChanged != null)
			{
				WochentagsverteilungFilterChanged.Invoke(sender, args);
			}
		}
		
		
		/// <summary>
		/// Handles tab changes in Vertretungsstatistik tabcontrols.
		/// </summary>
		/// <param name="sender">The tab control that has raised the event</param>
		/// <param name="e">Event details</param>
		private void OnSelectedTabChanged(object sender, EventArgs e)
		{
			// Only TabControlGP senders are handled. Only the teacher and class views' tab
			// controls are subscribed.
			var tabControl = sender as TabControlGP;

			if (tabControl == null)
				return;

			var args = new VtrListeTabChangedEventArgs();

			// Index 0 is the Entfall tab, and any other index counts as the Vertretungen tab.
			if (tabControl.SelectedIndex == 0)
				args.Tab = VtrListeTabEnum.EntfallsTab;
			else
				args.Tab = VtrListeTabEnum.VertretungenTab;

			// The sender passed on is the tab control, not this window.
			if (VtrListeTabChanged != null)
				VtrListeTabChanged.Invoke(sender, args);
		}

		/// <summary>
		/// Changes Toolstripmenuitems entries
		/// </summary>
		/// <param name="sEntfallToolStripMenuItem"></param>
		/// <param name="sVtrToolStripMenuItem"></param>
		[Member]
		public void SetToolStripMenuItemNames(string sEntfallToolStripMenuItem, string sVtrToolStripMenuItem)
		{
			entfallToolStripMenuItem.Text = sEntfallToolStripMenuItem;
			vtrToolStripMenuItem.Text = sVtrToolStripMenuItem;
		}

		/// <summary>
		/// Changes Toolstripmenuitems Color
		/// </summary>
		/// <param name="entfallToolStripMenuItemColor"></param>
		/// <param name="vtrToolStripMenuItemColor"></param>
		[Member]
		public void SetToolStripMenuItemColor(Color entfallToolStripMenuItemColor, Color vtrToolStripMenuItemColor)
		{
			entfallToolStripMenuItem.ForeColor = entfallToolStripMenuItemColor;
			vtrToolStripMenuItem.ForeColor = vtrToolStripMenuItemColor;
		}

		/// <summary>
		/// Sets the checkmark for the item "Entfall" - unter Rechtsklick in der Vertretungsstatistik, so dass der Wert nun auch in alllen anderen Statistiken (unter der Tabelle)
		/// mit dem Wert angezeigt werden, der in der Hauptview unter Rechtsklick zu finden ist.
		/// </summary>
		[Member]
		public void setToolStripMenuItemCheckmarkEntfall(bool bCheck)
		{
			// The checkmark is set with events suspended, so mirroring the main view's value does
			// not raise WochentagsverteilungFilterChanged again.
			EventsSuspended = true;
			entfallToolStripMenuItem.Checked = bCheck;
			EventsSuspended = false;
		}

		/// <summary>
		/// Sets the checkmark for the item "Vertretung" - unter Rechtsklick in der Vertretungsstatistik, so dass der Wert nun auch in alllen anderen Statistiken
		/// (unter der Tabelle) mit dem Wert angezeigt werden, der in der Hauptview unter Rechtsklick zu finden ist.
		/// </summary>
		[Member]
		public void setToolStripMenuItemCheckmarkVtr(bool bCheck)
		{
			// The checkmark is set with events suspended, so mirroring the main view's value does
			// not raise WochentagsverteilungFilterChanged again.
			EventsSuspended = true;
			vtrToolStripMenuItem.Checked = bCheck;
			EventsSuspended = false;
		}

		/// <summary>
		/// Returns the active view
		/// </summary>
		/// <returns>VtrStatistikViewEnum</returns>
		[Member]
		public VtrStatistikViewEnum GetActiveView()
		{
			// The teacher view is checked before the class view. MainView is returned whenever
			// neither is visible, including while report settings are shown.
			if (vtrStatistikLehrerView1.Visible)
				return VtrStatistikViewEnum.LehrerView;

			if (vtrStatistikKlassenView1.Visible)
				return VtrStatistikViewEnum.KlassenView;
			
			return VtrStatistikViewEnum.MainView;
		}

		/// <summary>
		/// Returns the selected tab of the active view.
		/// </summary>
		/// <returns></returns>
		public VtrListeTabEnum GetActiveViewSelectedTab()
		{
			if (GetActiveView() == VtrStatistikViewEnum.LehrerView)
				return vtrStatistikLehrerView1.GetSelectedTab();

            if (GetActiveView() == VtrStatistikViewEnum.KlassenView)
                return vtrStatistikKlassenView1.GetSelectedTab();
			
			// The main view always reports the Entfall tab.
			return VtrListeTabEnum.EntfallsTab;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.vtrStatistikLehrerView1 = new Fenmelor.VtrStatistik.VtrStatistikLehrerView();
			this.vtrStatistikKlassenView1 = new Fenmelor.VtrStatistik.VtrStatistikKlassenView();
			this.vtrStatistikMainView1 = new Fenmelor.VtrStatistik.VtrStatistikMainView();
			this.reportSettingsPanel1 = new Fenmelor.Reports.ReportSettingsPanel();
			this.vtrStatistikNavigationButtons1 = new Fenmelor.VtrStatistik.VtrStatistikNavigationButtons();
			this.contextMenuStrip1 = new Fenmelor.Forms.Controls.GpContextMenuStrip();
			this.vtrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.entfallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SuspendLayout();
			// 
			// Theme
			// 
			this.Theme = new Fenmelor.VtrStatistik.VtrStatistikTheme();
			// 
			// vtrStatistikLehrerView1
			// 
			this.vtrStatistikLehrerView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vtrStatistikLehrerView1.initDone = false;
			this.vtrStatistikLehrerView1.Location = new System.Drawing.Point(0, 0);
			this.vtrStatistikLehrerView1.Name = "vtrStatistikLehrerView1";
			this.vtrStatistikLehrerView1.Size = new System.Drawing.Size(1342, 910);
			this.vtrStatistikLehrerView1.TabIndex = 1;
			// 
			// vtrStatistikLehrerView1.wochentagsverteilungGrid.c1FlexGridClassic1
			// 
			this.vtrStatistikLehrerView1.wochentagsverteilungGrid.c1FlexGridClassic1.ContextMenuStrip = this.contextMenuStrip1;
			// 
			// vtrStatistikKlassenView1
			// 
			this.vtrStatistikKlassenView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vtrStatistikKlassenView1.initDone = false;
			this.vtrStatistikKlassenView1.Location = new System.Drawing.Point(0, 0);
			this.vtrStatistikKlassenView1.Name = "vtrStatistikKlassenView1";
			this.vtrStatistikKlassenView1.Size = new System.Drawing.Size(1342, 910);
			this.vtrStatistikKlassenView1.TabIndex = 2;
			// 
			// vtrStatistikKlassenView1.wochentagsverteilungGrid.c1FlexGridClassic1
			// 
			this.vtrStatistikKlassenView1.wochentagsverteilungGrid.c1FlexGridClassic1.ContextMenuStrip = this.contextMenuStrip1;
			// 
			// vtrStatistikMainView1
			// 
			this.vtrStatistikMainView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vtrStatistikMainView1.initDone = false;
			this.vtrStatistikMainView1.Location = new System.Drawing.Point(0, 0);
			this.vtrStatistikMainView1.Name = "vtrStatistikMainView1";
			this.vtrStatistikMainView1.Size = new System.Drawing.Size(1342, 910);
			this.vtrStatistikMainView1.TabIndex = 4;
			// 
			// vtrStatistikMainView1.wochentagsverteilungGrid.c1FlexGridClassic1
			// 
			this.vtrStatistikMainView1.wochentagsverteilungGrid.c1FlexGridClassic1.ContextMenuStrip = this.contextMenuStrip1;
			// 
			// entfallToolStripMenuItem
			// 
			this.entfallToolStripMenuItem.ForeColor = System.Drawing.Color.DarkRed;
			this.entfallToolStripMenuItem.Name = "fachAußerPlanToolStripMenuItem";
			this.entfallToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.entfallToolStripMenuItem.Text = Lingua.LingNet.Instance.Txt(22272, 2);
			this.entfallToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.entfallToolStripMenuItem_Click);
			this.entfallToolStripMenuItem.ForeColor = System.Drawing.Color.Brown;
			// 
			// vtrToolStripMenuItem
			// 
			this.vtrToolStripMenuItem.ForeColor = System.Drawing.Color.DarkRed;
			this.vtrToolStripMenuItem.Name = "fachAußerPlanToolStripMenuItem";
			this.vtrToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.vtrToolStripMenuItem.Text = Lingua.LingNet.Instance.Txt(22270, 4);
			this.vtrToolStripMenuItem.ForeColor = System.Drawing.Color.Brown;
			this.vtrToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vtrToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							   this.entfallToolStripMenuItem,
																							   this.vtrToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowCheckMargin = true;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// reportSettingsPanel1
			// 
			this.reportSettingsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportSettingsPanel1.Location = new System.Drawing.Point(0, 0);
			this.reportSettingsPanel1.Name = "reportSettingsPanel1";
			this.reportSettingsPanel1.Size = new System.Drawing.Size(1342, 910);
			this.reportSettingsPanel1.TabIndex = 5;
			this.reportSettingsPanel1.Visible = false;
			// 
			// vtrStatistikNavigationButtons1
			// 
			this.vtrStatistikNavigationButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vtrStatistikNavigationButtons1.Location = new System.Drawing.Point(0, 0);
			this.vtrStatistikNavigationButtons1.Name = "vtrStatistikNavigationButtons1";
			this.vtrStatistikNavigationButtons1.Size = new System.Drawing.Size(1342, 30);
			this.vtrStatistikNavigationButtons1.TabIndex = 3;
			// 
			// VtrStatistikTotalWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.reportSettingsPanel1);
			this.Controls.Add(this.vtrStatistikNavigationButtons1);
			this.Controls.Add(this.vtrStatistikLehrerView1);
			this.Controls.Add(this.vtrStatistikKlassenView1);
			this.Controls.Add(this.vtrStatistikMainView1);
			this.Name = "VtrStatistikTotalWindow";
			this.Size = new System.Drawing.Size(1342, 910);
			this.ResumeLayout(false);

			#region Event handler

			// handle time range changes on the charts of all three views
			vtrStatistikMainView1.timeChart1.TimeRangeChanged += timeChart_TimeRangeChanged;
			vtrStatistikLehrerView1.timeChart1.TimeRangeChanged += timeChart_TimeRangeChanged;
			vtrStatistikKlassenView1.timeChart1.TimeRangeChanged += timeChart_TimeRangeChanged;

			// handle click event on chart lock button for all three view
			vtrStatistikMainView1.timeChart1.LockButtonClicked += timeChart_LockButtonClicked;
			vtrStatistikLehrerView1.timeChart1.LockButtonClicked += timeChart_LockButtonClicked;
			vtrStatistikKlassenView1.timeChart1.LockButtonClicked += timeChart_LockButtonClicked;

			// two event in main view grids
			vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.MouseEnterCell += fachstundenGrid_MouseEnterCell;
			vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.MouseEnterCell += stundenGrid_MouseEnterCell;
			vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.MouseLeaveCell += fachstundenGrid_MouseLeaveCell;
			vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.MouseLeaveCell += stundenGrid_MouseLeaveCell;

			vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.MouseDoubleClick += fachstundenGrid_DoubleClick;
			vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.MouseDoubleClick += stundenGrid_DoubleClick;

			vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1.MouseClick += fachstundenGrid_Click;
			vtrStatistikMainView1.stundenGrid.c1FlexGridClassic1.MouseClick += stundenGrid_Click;
			
			// every click show main view
			vtrStatistikLehrerView1.label7.MouseClick += label7_Click;
			vtrStatistikKlassenView1.label7.MouseClick += label7_Click;

			// handle click events on charts combobox
			vtrStatistikLehrerView1.LehrerChanged += OnLehrerChanged;
			vtrStatistikKlassenView1.KlasseChanged += OnKlasseChanged;
			WochentagsverteilungFilterChanged += OnWochentagsverteilungFilterChanged;

			// handle click events on abscencereason checkboxes on teacher and class views
			vtrStatistikLehrerView1.AbsenceReasonFilter += OnAbsenceReasonChanged;
			vtrStatistikKlassenView1.AbsenceReasonFilter += OnAbsenceReasonChanged;

			//controlmanager
			vtrStatistikNavigationButtons1.NavigationButtonsSelectionChanged += vtrStatistikNavigationButtons1_NavigationButtonsSelectionChanged;
			
			//handle rightClick on Chart "WochentagsverteilungGrid" Content Menu
			vtrStatistikKlassenView1.wochentagsverteilungGrid.c1FlexGridClassic1.MouseClick += wochentagsverteilungGrid_Click;
			vtrStatistikLehrerView1.wochentagsverteilungGrid.c1FlexGridClassic1.MouseClick += wochentagsverteilungGrid_Click;
			vtrStatistikMainView1.wochentagsverteilungGrid.c1FlexGridClassic1.MouseClick += wochentagsverteilungGrid_Click;

			vtrToolStripMenuItem.CheckedChanged += vtrToolStripMenuItem_CheckedChanged;
			entfallToolStripMenuItem.CheckedChanged += entfallToolStripMenuItem_CheckedChanged;
			#endregion
		}
		#endregion
	}
}
