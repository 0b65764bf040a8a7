/*
 * Shows four day-based count series in a Windows Forms chart over a start and end date that the
 * host sets and reads through two date pickers. fillChart copies the host's Series into the
 * chart's four area series, showing only those whose context-menu entry is checked, and switches
 * to a one-hour single-day view when both pickers hold the same value. Picker changes move the X
 * axis, either keeping start no later than end or, when locked, keeping a fixed span, and then
 * raise TimeRangeChanged. Picker changes are ignored until initDone and allowTimeRangeChangedEvent
 * are both true, and while a calendar drop-down is open. Turning the mouse wheel trims whole days
 * from both ends of the view, and hovering over a point shows an HTML tooltip of the enabled
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class TimeChart : UserControl
	{
		/// <summary>
		/// The last array passed to fillChart. The menu toggles redraw from it, so the host need
		/// not pass it again.
		/// </summary>
		public Series[] series
		{
			get { return this.m_series; }
			set { this.m_series = value; }
		}

		/// <summary>
		/// Number of days the mouse-wheel zoom trims from each side of the axis range.
		/// chart1_AxisViewChanged also recomputes it from the view size.
		/// </summary>
		public int timeChartScale
		{
			get { return this.m_timeChartScale; }
			set { this.m_timeChartScale = value; }
		}

		/// <summary>
		/// When true, picker edits move the other picker so that the span stays equal to
		/// difference.
		/// </summary>
		public bool locked
		{
			get { return this.m_locked; }
			set { this.m_locked = value; }
		}

		/// <summary>
		/// End minus start, recorded after each unlocked picker edit and reused as the fixed span
		/// while locked.
		/// </summary>
		public TimeSpan difference
		{
			get { return this.m_difference; }
			set { this.m_difference = value; }
		}

		/// <summary>
		/// Days added to or removed from timeChartScale per wheel notch, in the direction of the
		/// wheel.
		/// </summary>
		public int zoomFactor
		{
			get { return this.m_zoomFactor; }
			set { this.m_zoomFactor = value; }
		}

		/// <summary>
		/// Both picker handlers return at once while this is false. InitializeComponent starts it
		/// at false, and the drop-down handlers change it temporarily.
		/// </summary>
		public bool allowTimeRangeChangedEvent
		{
			get { return this.m_allowTimeRangeChangedEvent; }
			set { this.m_allowTimeRangeChangedEvent = value; }
		}

		/// <summary>
		/// Keeps the menu check mark in step with the flag and redraws at once from the stored
		/// series. The other three enable properties work the same way for their own series.
		/// </summary>
		public bool enableGreen
		{
			get { return this.m_enableGreen; }
			set
			{
				this.m_enableGreen = value;
				this.fachPlanmäßigGehaltenToolStripMenuItem.Checked = value;
				this.fillChart(this.series);
			}
		}

		public bool enableOrange
		{
			get { return this.m_enableOrange; }
			set
			{
				this.m_enableOrange = value;
				this.fachAußerPlanToolStripMenuItem.Checked = value;
				this.fillChart(this.series);
			}
		}

		public bool enableRed
		{
			get { return this.m_enableRed; }
			set
			{
				this.m_enableRed = value;
				this.fachNichtGehaltenToolStripMenuItem.Checked = value;
				this.fillChart(this.series);
			}
		}

		public bool enableBlue
		{
			get { return this.m_enableBlue; }
			set
			{
				this.m_enableBlue = value;
				this.alleVorkommnisseToolStripMenuItem.Checked = value;
				this.fillChart(this.series);
			}
		}

		/// <summary>
		/// Must be set to true by the host before any picker change has an effect.
		/// InitializeComponent starts it at false, so values set during setup neither rescale the
		/// axis nor raise events.
		/// </summary>
		public bool initDone
		{
			get { return this.m_initDone; }
			set { this.m_initDone = value; }
		}

		/// <summary>
		/// The four designer series are renamed to localized texts, and fillChart and the tooltip
		/// later look them up by these names. Because of this, setMenuItemNText changes only their
		/// LegendText and never their Name.
		/// </summary>
		public TimeChart()
		{
			this.InitializeComponent();
			this.toolStripItemIdentifier1 = "series1";
			this.toolStripItemIdentifier2 = "series2";
			this.toolStripItemIdentifier3 = "series3";
			this.toolStripItemIdentifier4 = "series4";
			this.strPlanmaessig = LingNet.Instance.Txt(22284);
			this.strVertretungen = LingNet.Instance.Txt(26105, 2);
			this.strEntfall = LingNet.Instance.Txt(26105);
			this.strGesamt = LingNet.Instance.Txt(70100);
			this.chart1.Series[0].Name = this.strPlanmaessig;
			this.chart1.Series[1].Name = this.strVertretungen;
			this.chart1.Series[2].Name = this.strEntfall;
			this.chart1.Series[3].Name = this.strGesamt;
		}

		/// <summary>
		/// Raised by either picker handler with the new start and end, after the axis has been
		/// updated.
		/// </summary>
		public event TimeChartTimeRangeChangedEventHandler TimeRangeChanged;

		/// <summary>
		/// Raised by button1_Click with the lock state after toggling. setLockedButton changes the
		/// state without raising it.
		/// </summary>
		public event LockButtonClickedEventHandler LockButtonClicked;

		/// <summary>
		/// Fires whenever the menu item's Checked changes, including the change made by its Click
		/// handler. Routing through the property setter is what redraws the chart.
		/// </summary>
		private void fachPlanmäßigGehaltenToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			this.enableGreen = this.fachPlanmäßigGehaltenToolStripMenuItem.Checked;
		}

		private void fachAußerPlanToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			this.enableOrange = this.fachAußerPlanToolStripMenuItem.Checked;
		}

		private void fachNichtGehaltenToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			this.enableRed = this.fachNichtGehaltenToolStripMenuItem.Checked;
		}

		private void alleVorkommnisseToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			this.enableBlue = this.alleVorkommnisseToolStripMenuItem.Checked;
		}

		[CppExport.Member]
		public void fillChart(Series[] ser)
		{
			this.series = ser;
			if (this.series == null)
			{
				return;
			}
			// Equal picker values mean a one-day range, which is drawn as a flat segment instead
			// of copying points.
			if (this.dateTimePicker1.Value.Equals(this.dateTimePicker2.Value))
			{
				this.fillChartOneDay(ser, this.dateTimePicker1.Value);
				return;
			}
			if (this.enableGreen)
			{
				this.chart1.Series[this.strPlanmaessig].Points.Clear();
				for (int k2 = 0; k2 < ser[0].Points.Count; k2++)
				{
					this.chart1.Series[this.strPlanmaessig].Points.Add(ser[0].Points[k2]);
				}
			}
			else
			{
				this.chart1.Series[this.strPlanmaessig].Points.Clear();
			}
			if (this.enableOrange)
			{
				this.chart1.Series[this.strVertretungen].Points.Clear();
				for (int l2 = 0; l2 < ser[1].Points.Count; l2++)
				{
					this.chart1.Series[this.strVertretungen].Points.Add(ser[1].Points[l2]);
				}
			}
			else
			{
				this.chart1.Series[this.strVertretungen].Points.Clear();
			}
			if (this.enableRed)
			{
				this.chart1.Series[this.strEntfall].Points.Clear();
				for (int m2 = 0; m2 < ser[2].Points.Count; m2++)
				{
					this.chart1.Series[this.strEntfall].Points.Add(ser[2].Points[m2]);
				}
			}
			else
			{
				this.chart1.Series[this.strEntfall].Points.Clear();
			}
			if (this.enableBlue)
			{
				this.chart1.Series[this.strGesamt].Points.Clear();
				for (int n2 = 0; n2 < ser[3].Points.Count; n2++)
				{
					this.chart1.Series[this.strGesamt].Points.Add(ser[3].Points[n2]);
				}
				// The return only skips the final Clear, which the enabled branch has already
				// done.
				return;
			}
			this.chart1.Series[this.strGesamt].Points.Clear();
		}

		/// <summary>
		/// Reads only this.series for the null test, so fillChart must have stored a non-null array
		/// first. A day at 14:30 gives d at 00:00 and d2 at 01:00 of the same date, and each
		/// enabled series becomes a horizontal line at that day's value across this hour.
		/// </summary>
		public void fillChartOneDay(Series[] ser, DateTime day)
		{
			DateTime d = new DateTime(day.Year, day.Month, day.Day, 0, 0, 0);
			DateTime d2 = new DateTime(day.Year, day.Month, day.Day, 1, 0, 0);
			if (this.series != null)
			{
				// The index is found in ser[0] by matching calendar date and reused for ser[1] to
				// ser[3], so all four must share point order. If no X matches, index stays 0 and
				// the first point's values are shown.
				int index = 0;
				for (int i = 0; i < ser[0].Points.Count; i++)
				{
					if (DateTime.FromOADate(ser[0].Points[i].XValue).Date == d)
					{
						index = i;
						break;
					}
				}
				if (this.enableGreen)
				{
					this.chart1.Series[this.strPlanmaessig].Points.Clear();
					this.chart1.Series[this.strPlanmaessig].Points.Add(new DataPoint(d.ToOADate(), ser[0].Points[index].YValues[0]));
					this.chart1.Series[this.strPlanmaessig].Points.Add(new DataPoint(d2.ToOADate(), ser[0].Points[index].YValues[0]));
				}
				else
				{
					this.chart1.Series[this.strPlanmaessig].Points.Clear();
				}
				if (this.enableOrange)
				{
					this.chart1.Series[this.strVertretungen].Points.Clear();
					this.chart1.Series[this.strVertretungen].Points.Add(new DataPoint(d.ToOADate(), ser[1].Points[index].YValues[0]));
					this.chart1.Series[this.strVertretungen].Points.Add(new DataPoint(d2.ToOADate(), ser[1].Points[index].YValues[0]));
				}
				else
				{
					this.chart1.Series[this.strVertretungen].Points.Clear();
				}
				if (this.enableRed)
				{
					this.chart1.Series[this.strEntfall].Points.Clear();
					this.chart1.Series[this.strEntfall].Points.Add(new DataPoint(d.ToOADate(), ser[2].Points[index].YValues[0]));
					this.chart1.Series[this.strEntfall].Points.Add(new DataPoint(d2.ToOADate(), ser[2].Points[index].YValues[0]));
				}
				else
				{
					this.chart1.Series[this.strEntfall].Points.Clear();
				}
				if (this.enableBlue)
				{
					this.chart1.Series[this.strGesamt].Points.Clear();
					this.chart1.Series[this.strGesamt].Points.Add(new DataPoint(d.ToOADate(), ser[3].Points[index].YValues[0]));
					this.chart1.Series[this.strGesamt].Points.Add(new DataPoint(d2.ToOADate(), ser[3].Points[index].YValues[0]));
				}
				else
				{
					this.chart1.Series[this.strGesamt].Points.Clear();
				}
				// The axis is pinned to the one-hour window. Zoom followed by ZoomReset leaves the
				// full Minimum-to-Maximum range in view.
				this.chart1.ChartAreas[0].AxisX.Minimum = d.ToOADate();
				this.chart1.ChartAreas[0].AxisX.Maximum = d2.ToOADate();
				this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom(d.ToOADate(), d2.ToOADate());
				this.chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
			}
		}

		/// <summary>
		/// Same as the three-argument overload, using semi-transparent blue border and fill colours
		/// with alpha 120.
		/// </summary>
		public void addColumnChart(Series ser)
		{
			Color color = Color.FromArgb(120, 155, 155, byte.MaxValue);
			Color color2 = Color.FromArgb(120, 200, 200, byte.MaxValue);
			this.addColumnChart(ser, color, color2);
		}

		/// <summary>
		/// Adds ser as an extra column series beside the four area series, with points sorted by
		/// descending X. Series added here do not take part in fillChart or the menu toggles.
		/// </summary>
		public void addColumnChart(Series ser, Color borderCol, Color columnCol)
		{
			ser.ChartType = SeriesChartType.Column;
			ser.BorderWidth = 2;
			ser.Color = columnCol;
			ser.BorderColor = borderCol;
			ser.XValueType = ChartValueType.Date;
			ser.Sort(PointSortOrder.Descending, "X");
			this.chart1.Series.Add(ser);
			// Turns on the X cursor and range selection again, the same settings that
			// InitializeComponent applies.
			this.chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
			this.chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
			this.chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
		}

		/// <summary>
		/// Counts every series in chart1, including any added by addColumnChart, by walking its
		/// enumerator.
		/// </summary>
		private int numberOfSeries()
		{
			int num = 0;
			using (IEnumerator<Series> Enumerator = this.chart1.Series.GetEnumerator())
			{
				while (Enumerator.MoveNext())
				{
					Series current = Enumerator.Current;
					num++;
				}
			}
			return num;
		}

		[CppExport.Member]
		public void setStart(DateTime datetime)
		{
			this.dateTimePicker1.Value = datetime;
		}

		[CppExport.Member]
		public DateTime getStart()
		{
			return this.dateTimePicker1.Value;
		}

		[CppExport.Member]
		public void setEnd(DateTime datetime)
		{
			this.dateTimePicker2.Value = datetime;
		}

		[CppExport.Member]
		public DateTime getEnd()
		{
			return this.dateTimePicker2.Value;
		}

		/// <summary>
		/// Both pickers get the same bounds. DateTimePicker requires minDate to be no later than
		/// maxDate.
		/// </summary>
		public void setBarriers(DateTime minDate, DateTime maxDate)
		{
			this.dateTimePicker1.MinDate = minDate;
			this.dateTimePicker1.MaxDate = maxDate;
			this.dateTimePicker2.MinDate = minDate;
			this.dateTimePicker2.MaxDate = maxDate;
		}

		/// <summary>
		/// Start is set before end, so each assignment runs its own handler when events are
		/// allowed. When locked, the end handler then moves start to end minus difference: a
		/// difference of 7 days with end on day 10 gives start on day 3.
		/// </summary>
		public void setTimeRange(DateTime start, DateTime end)
		{
			this.setStart(start);
			this.setEnd(end);
		}

		public void setZoomFactor(int faktor)
		{
			this.zoomFactor = faktor;
		}

		public int getZoomFactor()
		{
			return this.zoomFactor;
		}

		private void dateTimePicker_DropDown(object sender, EventArgs e)
		{
			// While a calendar drop-down is open, both ValueChanged handlers return at once, so
			// picking in the calendar neither redraws nor raises TimeRangeChanged. Start and end
			// are snapshotted so a change can be detected on close-up, and the host's setting so
			// close-up can restore it.
			this.oldAllowTimeRangeChangedEvent = this.allowTimeRangeChangedEvent;
			this.allowTimeRangeChangedEvent = false;
			Console.WriteLine("TimeRangeEvents are forbidden");
			this.oldStart = this.dateTimePicker1.Value;
			this.oldEnd = this.dateTimePicker2.Value;
			Console.WriteLine("oldStart: " + this.oldStart.ToString());
			Console.WriteLine("oldEnd: " + this.oldEnd.ToString());
			if (sender == this.dateTimePicker1)
			{
				this.dateTimePicker1Open = true;
				return;
			}
			this.dateTimePicker2Open = true;
		}

		private void dateTimePicker_CloseUp(object sender, EventArgs e)
		{
			// Events are allowed around the single handler call below; on exit the host's setting
			// from before the drop-down is restored.
			this.allowTimeRangeChangedEvent = true;
			Console.WriteLine("TimeRangeEvents are allowed");
			// The closed picker's handler runs only when start or end differs from the snapshot.
			// The open flags are cleared in either case.
			this.dateTimePicker1Open = false;
			this.dateTimePicker2Open = false;
			if (!this.oldStart.Equals(this.dateTimePicker1.Value) || !this.oldEnd.Equals(this.dateTimePicker2.Value))
			{
				if (sender == this.dateTimePicker1)
				{
					this.dateTimePicker1Open = false;
					this.dateTimePicker1_ValueChanged(sender, e);
				}
				else
				{
					this.dateTimePicker2Open = false;
					this.dateTimePicker2_ValueChanged(sender, e);
				}
			}
			this.allowTimeRangeChangedEvent = this.oldAllowTimeRangeChangedEvent;
		}

		/// <summary>
		/// When the drop-down is open, the picker is skipped and only the view is reset. When
		/// unlocked, an end at or before start pulls start to the same value, and that assignment
		/// re-enters dateTimePicker1_ValueChanged. Axis values are OLE Automation dates, so 1.0
		/// equals one day.
		/// </summary>
		private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
		{
			if (!this.initDone || !this.allowTimeRangeChangedEvent)
			{
				return;
			}
			if (!this.dateTimePicker2Open)
			{
				if (!this.locked)
				{
					try
					{
						if (this.dateTimePicker1.Value < this.dateTimePicker2.Value)
						{
							this.chart1.ChartAreas[0].AxisX.Maximum = this.dateTimePicker2.Value.ToOADate();
						}
						else
						{
							this.dateTimePicker1.Value = this.dateTimePicker2.Value;
							this.chart1.ChartAreas[0].AxisX.Minimum = this.dateTimePicker1.Value.ToOADate();
							this.chart1.ChartAreas[0].AxisX.Maximum = this.dateTimePicker2.Value.ToOADate();
						}
						this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom(this.chart1.ChartAreas[0].AxisX.Minimum, this.chart1.ChartAreas[0].AxisX.Maximum);
						this.difference = this.dateTimePicker2.Value.Subtract(this.dateTimePicker1.Value);
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.StackTrace);
					}
				}
				else
				{
					// When locked, start follows end at the fixed span. The scroll position is
					// read before rezooming and restored afterwards, so the visible part does not
					// jump.
					try
					{
						double position = this.chart1.ChartAreas[0].AxisX.ScaleView.Position;
						this.dateTimePicker1.Value = this.dateTimePicker2.Value.Subtract(this.difference);
						this.chart1.ChartAreas[0].AxisX.Minimum = this.dateTimePicker1.Value.ToOADate();
						this.chart1.ChartAreas[0].AxisX.Maximum = this.dateTimePicker2.Value.ToOADate();
						this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom(this.chart1.ChartAreas[0].AxisX.Minimum, this.chart1.ChartAreas[0].AxisX.Maximum);
						this.chart1.ChartAreas[0].AxisX.ScaleView.Scroll(position);
					}
					catch (Exception ex2)
					{
						Console.WriteLine(ex2.StackTrace);
					}
				}
				// Checked again because the nested handler call for the other picker runs inside
				// the same method.
				if (this.allowTimeRangeChangedEvent)
				{
					TimeRangeChangedEventArgs timeRangeChangedEventArgs = new TimeRangeChangedEventArgs(this.dateTimePicker1.Value, this.dateTimePicker2.Value);
					if (this.TimeRangeChanged != null)
					{
						this.TimeRangeChanged(this, timeRangeChangedEventArgs);
						Console.WriteLine("TimeRangeChanged");
					}
				}
			}
			// Runs even while the drop-down is open, so the whole axis range stays in view after
			// every change.
			this.chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
		}

		/// <summary>
		/// Mirror of dateTimePicker2_ValueChanged with the roles swapped. An unlocked start at or
		/// after end pushes end up to start. A locked start drags end to start plus difference, and
		/// the assignment re-enters the end picker's handler.
		/// </summary>
		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			if (!this.initDone || !this.allowTimeRangeChangedEvent)
			{
				return;
			}
			if (!this.dateTimePicker1Open)
			{
				if (!this.locked)
				{
					try
					{
						if (this.dateTimePicker1.Value < this.dateTimePicker2.Value)
						{
							this.chart1.ChartAreas[0].AxisX.Minimum = this.dateTimePicker1.Value.ToOADate();
						}
						else
						{
							this.dateTimePicker2.Value = this.dateTimePicker1.Value;
							this.chart1.ChartAreas[0].AxisX.Minimum = this.dateTimePicker1.Value.ToOADate();
							this.chart1.ChartAreas[0].AxisX.Maximum = this.dateTimePicker2.Value.ToOADate();
						}
						this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom(this.chart1.ChartAreas[0].AxisX.Minimum, this.chart1.ChartAreas[0].AxisX.Maximum);
						this.difference = this.dateTimePicker2.Value.Subtract(this.dateTimePicker1.Value);
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.StackTrace);
					}
				}
				else
				{
					try
					{
						double position = this.chart1.ChartAreas[0].AxisX.ScaleView.Position;
						this.dateTimePicker2.Value = this.dateTimePicker1.Value.Add(this.difference);
						this.chart1.ChartAreas[0].AxisX.Minimum = this.dateTimePicker1.Value.ToOADate();
						this.chart1.ChartAreas[0].AxisX.Maximum = this.dateTimePicker2.Value.ToOADate();
						this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom(this.chart1.ChartAreas[0].AxisX.Minimum, this.chart1.ChartAreas[0].AxisX.Maximum);
						this.chart1.ChartAreas[0].AxisX.ScaleView.Scroll(position);
					}
					catch (Exception ex2)
					{
						Console.WriteLine(ex2.StackTrace);
					}
				}
				if (this.allowTimeRangeChangedEvent)
				{
					TimeRangeChangedEventArgs timeRangeChangedEventArgs = new TimeRangeChangedEventArgs(this.dateTimePicker1.Value, this.dateTimePicker2.Value);
					if (this.TimeRangeChanged != null)
					{
						this.TimeRangeChanged(this, timeRangeChangedEventArgs);
						Console.WriteLine("TimeRangeChanged");
					}
				}
			}
			this.chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset();
		}

		/// <summary>
		/// Picks the hit point or the one before it, whichever is nearer along X. The previous
		/// point is taken from the first non-empty series among indexes 0 to 3. Example: a hit
		/// point at pixel 200 and the previous one at 160 give a midpoint of 180, so a mouse at 170
		/// returns index minus one. Index 0 and an all-empty chart return the hit index unchanged.
		/// </summary>
		private int GetNearestPointIndex(MouseEventArgs e, HitTestResult result)
		{
			int num = result.PointIndex;
			if (result.PointIndex > 0)
			{
				DataPoint dataPoint = result.Object as DataPoint;
				double num2 = this.chart1.ChartAreas[0].AxisX.ValueToPixelPosition(dataPoint.XValue);
				DataPoint dataPoint2;
				if (this.chart1.Series[0].Points.Count > 0)
				{
					dataPoint2 = this.chart1.Series[0].Points[result.PointIndex - 1];
				}
				else if (this.chart1.Series[1].Points.Count > 0)
				{
					dataPoint2 = this.chart1.Series[1].Points[result.PointIndex - 1];
				}
				else if (this.chart1.Series[2].Points.Count > 0)
				{
					dataPoint2 = this.chart1.Series[2].Points[result.PointIndex - 1];
				}
				else
				{
					if (this.chart1.Series[3].Points.Count <= 0)
					{
						return num;
					}
					dataPoint2 = this.chart1.Series[3].Points[result.PointIndex - 1];
				}
				double num3 = this.chart1.ChartAreas[0].AxisX.ValueToPixelPosition(dataPoint2.XValue);
				double num4 = num3 + (num2 - num3) / 2.0;
				if ((double)e.X < num4)
				{
					num = result.PointIndex - 1;
				}
			}
			return num;
		}

		private void chart1_MouseMove(object sender, MouseEventArgs e)
		{
			HitTestResult hitTestResult = this.chart1.HitTest(e.X, e.Y);
			if (hitTestResult.ChartElementType == ChartElementType.PlottingArea || hitTestResult.ChartElementType == ChartElementType.DataPoint || hitTestResult.ChartElementType == ChartElementType.Gridlines)
			{
				try
				{
					// Loads the custom cursor through the Cursor type converter and falls back to
					// a cross when conversion fails.
					this.chart1.Cursor = (System.Windows.Forms.Cursor)TypeDescriptor.GetConverter(typeof(System.Windows.Forms.Cursor)).ConvertFrom(ValbeRaResource.TimeChartCursor);
				}
				catch (Exception)
				{
					this.chart1.Cursor = Cursors.Cross;
				}
				// Gives the chart focus so that it receives MouseWheel, which WinForms delivers to
				// the focused control.
				this.chart1.Select();
			}
			else
			{
				this.chart1.Cursor = Cursors.Default;
			}
			// The tooltip uses the nearest index in each enabled series, so the series must share
			// point order for the lines to belong to one date. The HTML head is opened by the
			// first enabled series, and its X value supplies the date.
			string text = "";
			if (hitTestResult.ChartElementType == ChartElementType.DataPoint)
			{
				DataPoint dataPoint = new DataPoint();
				int nearestPointIndex = this.GetNearestPointIndex(e, hitTestResult);
				if (this.enableGreen)
				{
					dataPoint = this.chart1.Series[this.strPlanmaessig].Points[nearestPointIndex];
					text = "<html><head><title></title></head><body>";
				}
				else if (this.enableOrange)
				{
					dataPoint = this.chart1.Series[this.strVertretungen].Points[nearestPointIndex];
					text = "<html><head><title></title></head><body>";
				}
				else if (this.enableRed)
				{
					dataPoint = this.chart1.Series[this.strEntfall].Points[nearestPointIndex];
					text = "<html><head><title></title></head><body>";
				}
				else if (this.enableBlue)
				{
					dataPoint = this.chart1.Series[this.strGesamt].Points[nearestPointIndex];
					text = "<html><head><title></title></head><body>";
				}
				text = string.Concat(new string[]
				{
					text,
					"<em>",
					DateTime.FromOADate(dataPoint.XValue).ToShortDateString(),
					"</em><BLOCKQUOTE>"
				});
				if (this.enableGreen)
				{
					dataPoint = this.chart1.Series[this.strPlanmaessig].Points[nearestPointIndex];
					text = string.Concat(new string[]
					{
						text,
						"<span style='color:green'>",
						dataPoint.YValues[0].ToString(),
						" ",
						this.fachPlanmäßigGehaltenToolStripMenuItem.Text,
						"</span><br>"
					});
				}
				if (this.enableOrange)
				{
					dataPoint = this.chart1.Series[this.strVertretungen].Points[nearestPointIndex];
					text = string.Concat(new string[]
					{
						text,
						"<span style='color:darkorange'>",
						dataPoint.YValues[0].ToString(),
						" ",
						this.fachAußerPlanToolStripMenuItem.Text,
						"</span><br>"
					});
				}
				if (this.enableRed)
				{
					dataPoint = this.chart1.Series[this.strEntfall].Points[nearestPointIndex];
					text = string.Concat(new string[]
					{
						text,
						"<span style='color:red'>",
						dataPoint.YValues[0].ToString(),
						" ",
						this.fachNichtGehaltenToolStripMenuItem.Text,
						"</span><br>"
					});
				}
				// The total is set apart from the three category lines by a horizontal rule.
				if (this.enableBlue)
				{
					dataPoint = this.chart1.Series[this.strGesamt].Points[nearestPointIndex];
					text = string.Concat(new string[]
					{
						text,
						"<hr /><span style='color:blue'>",
						dataPoint.YValues[0].ToString(),
						" ",
						this.alleVorkommnisseToolStripMenuItem.Text,
						"</span><br>"
					});
				}
				this.c1SuperTooltip1.SetToolTip(this.chart1, text);
				this.c1SuperTooltip1.Active = true;
				return;
			}
			// Away from a data point, the tooltip is switched off and its text emptied, so a stale
			// value is not shown on the next hover.
			this.c1SuperTooltip1.Active = false;
			this.c1SuperTooltip1.SetToolTip(this.chart1, "");
		}

		[CppExport.Member]
		public void setMenuItem1Text(string text)
		{
			this.fachPlanmäßigGehaltenToolStripMenuItem.Text = text;
			this.toolStripItemIdentifier1 = text;
			this.chart1.Series[0].LegendText = text;
		}

		[CppExport.Member]
		public void setMenuItem2Text(string text)
		{
			this.fachAußerPlanToolStripMenuItem.Text = text;
			this.toolStripItemIdentifier2 = text;
			this.chart1.Series[1].LegendText = text;
		}

		[CppExport.Member]
		public void setMenuItem3Text(string text)
		{
			this.fachNichtGehaltenToolStripMenuItem.Text = text;
			this.toolStripItemIdentifier3 = text;
			this.chart1.Series[2].LegendText = text;
		}

		[CppExport.Member]
		public void setMenuItem4Text(string text)
		{
			this.alleVorkommnisseToolStripMenuItem.Text = text;
			this.toolStripItemIdentifier4 = text;
			this.chart1.Series[3].LegendText = text;
		}

		/// <summary>
		/// Returns the current menu entry text. The argument is not read, and the other three
		/// getters behave the same way.
		/// </summary>
		public string getMenuItem1Text(string text)
		{
			return this.fachPlanmäßigGehaltenToolStripMenuItem.Text;
		}

		public string getMenuItem2Text(string text)
		{
			return this.fachAußerPlanToolStripMenuItem.Text;
		}

		public string getMenuItem3Text(string text)
		{
			return this.fachNichtGehaltenToolStripMenuItem.Text;
		}

		public string getMenuItem4Text(string text)
		{
			return this.alleVorkommnisseToolStripMenuItem.Text;
		}

		[CppExport.Member]
		public void setVonDatumText(string text)
		{
			this.label1.Text = text;
		}

		[CppExport.Member]
		public void setBisDatumText(string text)
		{
			this.label2.Text = text;
		}

		/// <summary>
		/// Does nothing in the one-day view. Axis bounds are truncated to whole days. Each notch
		/// moves timeChartScale by zoomFactor, and the view becomes min plus scale with size (max
		/// minus min) minus twice the scale. Example: bounds 100 and 130, scale 1 and factor 1,
		/// wheel forward gives scale 2 and a view from 102 sized 26, so 102 to 128.
		/// </summary>
		private void chart1_MouseWheel(object sender, MouseEventArgs e)
		{
			if (!this.dateTimePicker1.Value.Equals(this.dateTimePicker2.Value))
			{
				int num = (int)this.chart1.ChartAreas[0].AxisX.Minimum;
				int num2 = (int)this.chart1.ChartAreas[0].AxisX.Maximum;
				if (Math.Abs(e.Delta) != 0)
				{
					this.timeChartScale += this.zoomFactor * (e.Delta / Math.Abs(e.Delta));
				}
				this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom((double)(num + this.timeChartScale), (double)(num2 - num - 2 * this.timeChartScale), DateTimeIntervalType.Days);
				int num3 = (int)this.chart1.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
				int num4 = (int)this.chart1.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
				// An unchanged view means the zoom was refused, so the scale is rolled back and
				// the full range restored. A one-day view also rolls the scale back, but keeps the
				// view and skips storing the scale.
				if (num == num3 && num2 == num4)
				{
					this.timeChartScale = this.oldTimeChartScale;
					this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom((double)(num + this.timeChartScale), (double)(num2 - num - 2 * this.timeChartScale), DateTimeIntervalType.Days);
					this.chart1.ChartAreas[0].AxisX.ScaleView.Zoom((double)num, (double)(num2 - num), DateTimeIntervalType.Days);
				}
				else if ((int)this.chart1.ChartAreas[0].AxisX.ScaleView.Size == 1)
				{
					this.timeChartScale = this.oldTimeChartScale;
					return;
				}
				this.oldTimeChartScale = this.timeChartScale;
			}
		}

		/// <summary>
		/// Derives the scale from the view size in days, so the next wheel step starts from the
		/// current view. A 20-day view gives 7.
		/// </summary>
		public void chart1_AxisViewChanged(object sender, ViewEventArgs e)
		{
			this.timeChartScale = 27 - (int)this.chart1.ChartAreas[0].AxisX.ScaleView.Size;
		}

		/// <summary>
		/// Flips the lock, swaps the button icon to match and notifies the host.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.locked)
			{
				this.button1.Image = ValbeRaResource.unlocked;
				this.locked = false;
			}
			else
			{
				this.button1.Image = ValbeRaResource.locked;
				this.locked = true;
			}
			if (this.LockButtonClicked != null)
			{
				this.LockButtonClicked(this, new LockButtonClickedEventArgs(this.locked));
			}
		}

		private void TimeChart_Load(object sender, EventArgs e)
		{
		}

		private void TimeChart_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Inverting Checked fires the CheckedChanged handler, which updates enableGreen and
		/// redraws. The fillChart call then draws once more from the same stored series. The other
		/// three menu Click handlers follow the same pattern.
		/// </summary>
		private void fachPlanmäßigGehaltenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.fachPlanmäßigGehaltenToolStripMenuItem.Checked)
			{
				this.fachPlanmäßigGehaltenToolStripMenuItem.Checked = false;
			}
			else
			{
				this.fachPlanmäßigGehaltenToolStripMenuItem.Checked = true;
			}
			this.fillChart(this.series);
		}

		private void fachAußerPlanToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.fachAußerPlanToolStripMenuItem.Checked)
			{
				this.fachAußerPlanToolStripMenuItem.Checked = false;
			}
			else
			{
				this.fachAußerPlanToolStripMenuItem.Checked = true;
			}
			this.fillChart(this.series);
		}

		private void fachNichtGehaltenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.fachNichtGehaltenToolStripMenuItem.Checked)
			{
				this.fachNichtGehaltenToolStripMenuItem.Checked = false;
			}
			else
			{
				this.fachNichtGehaltenToolStripMenuItem.Checked = true;
			}
			this.fillChart(this.series);
		}

		private void alleVorkommnisseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.alleVorkommnisseToolStripMenuItem.Checked)
			{
				this.alleVorkommnisseToolStripMenuItem.Checked = false;
			}
			else
			{
				this.alleVorkommnisseToolStripMenuItem.Checked = true;
			}
			this.fillChart(this.series);
		}

		/// <summary>
		/// Sets the lock and its icon from the host's side without raising LockButtonClicked.
		/// </summary>
		public void setLockedButton(bool value)
		{
			this.locked = value;
			if (this.locked)
			{
				this.button1.Image = ValbeRaResource.locked;
				return;
			}
			this.button1.Image = ValbeRaResource.unlocked;
		}

		[CppExport.Member]
		public void setColors(Color background, Color buttoncolor)
		{
			this.chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.BackColor = background;
			this.chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.ButtonColor = buttoncolor;
			this.chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.LineColor = background;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: pickers, labels and the lock button sit in the fixed top panel, and
		/// the chart fills the bottom panel. The four area series are created under internal names
		/// and styled through those names, before the constructor renames them. All four enable
		/// flags start true, timeChartScale and zoomFactor start at 1, and initDone and
		/// allowTimeRangeChangedEvent start false. CheckedChanged, DropDown, CloseUp and
		/// AxisViewChanged handlers are wired last.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = AutoScaleMode.Font;
			this.components = new System.ComponentModel.Container();
			ChartArea chartArea = new ChartArea();
			Legend legend = new Legend();
			Series series = new Series();
			Series series2 = new Series();
			Series series3 = new Series();
			Series series4 = new Series();
			this.contextMenuStrip1 = new GpContextMenuStrip(this.components);
			this.fachPlanmäßigGehaltenToolStripMenuItem = new ToolStripMenuItem();
			this.fachAußerPlanToolStripMenuItem = new ToolStripMenuItem();
			this.fachNichtGehaltenToolStripMenuItem = new ToolStripMenuItem();
			this.alleVorkommnisseToolStripMenuItem = new ToolStripMenuItem();
			this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			this.splitContainer1 = new SplitContainer();
			this.dateTimePicker1 = new DateTimePicker();
			this.dateTimePicker2 = new DateTimePicker();
			this.label2 = new Label();
			this.label1 = new Label();
			this.button1 = new Button();
			this.chart1 = new Chart();
			this.contextMenuStrip1.SuspendLayout();
			((ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.chart1).BeginInit();
			base.SuspendLayout();
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.fachPlanmäßigGehaltenToolStripMenuItem,
				this.fachAußerPlanToolStripMenuItem,
				this.fachNichtGehaltenToolStripMenuItem,
				this.alleVorkommnisseToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowCheckMargin = true;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new Size(209, 92);
			this.fachPlanmäßigGehaltenToolStripMenuItem.Checked = true;
			this.fachPlanmäßigGehaltenToolStripMenuItem.CheckState = CheckState.Checked;
			this.fachPlanmäßigGehaltenToolStripMenuItem.ForeColor = Color.Green;
			this.fachPlanmäßigGehaltenToolStripMenuItem.Name = "fachPlanmäßigGehaltenToolStripMenuItem";
			this.fachPlanmäßigGehaltenToolStripMenuItem.Size = new Size(208, 22);
			this.fachPlanmäßigGehaltenToolStripMenuItem.Text = LingNet.Instance.Txt(22284, 1);
			this.fachPlanmäßigGehaltenToolStripMenuItem.Click += this.fachPlanmäßigGehaltenToolStripMenuItem_Click;
			this.fachAußerPlanToolStripMenuItem.ForeColor = Color.DarkOrange;
			this.fachAußerPlanToolStripMenuItem.Name = "fachAußerPlanToolStripMenuItem";
			this.fachAußerPlanToolStripMenuItem.Size = new Size(208, 22);
			this.fachAußerPlanToolStripMenuItem.Text = LingNet.Instance.Txt(22270, 4);
			this.fachAußerPlanToolStripMenuItem.Click += this.fachAußerPlanToolStripMenuItem_Click;
			this.fachNichtGehaltenToolStripMenuItem.ForeColor = Color.Red;
			this.fachNichtGehaltenToolStripMenuItem.Name = "fachNichtGehaltenToolStripMenuItem";
			this.fachNichtGehaltenToolStripMenuItem.Size = new Size(208, 22);
			this.fachNichtGehaltenToolStripMenuItem.Text = LingNet.Instance.Txt(22272, 2);
			this.fachNichtGehaltenToolStripMenuItem.Click += this.fachNichtGehaltenToolStripMenuItem_Click;
			this.alleVorkommnisseToolStripMenuItem.ForeColor = Color.Blue;
			this.alleVorkommnisseToolStripMenuItem.Name = "alleVorkommnisseToolStripMenuItem";
			this.alleVorkommnisseToolStripMenuItem.Size = new Size(208, 22);
			this.alleVorkommnisseToolStripMenuItem.Text = LingNet.Instance.Txt(70100);
			this.alleVorkommnisseToolStripMenuItem.Click += this.alleVorkommnisseToolStripMenuItem_Click;
			this.c1SuperTooltip1.BackColor = Color.FromArgb(255, 255, 192);
			this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
			this.c1SuperTooltip1.Font = new Font("Tahoma", 8f);
			this.c1SuperTooltip1.IsBalloon = true;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker1);
			this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker2);
			this.splitContainer1.Panel1.Controls.Add(this.label2);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.button1);
			this.splitContainer1.Panel2.Controls.Add(this.chart1);
			this.splitContainer1.Size = new Size(545, 249);
			this.splitContainer1.SplitterDistance = 79;
			this.splitContainer1.TabIndex = 6;
			this.dateTimePicker1.Format = DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new Point(6, 19);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new Size(91, 20);
			this.dateTimePicker1.TabIndex = 0;
			this.dateTimePicker1.ValueChanged += this.dateTimePicker1_ValueChanged;
			this.dateTimePicker2.Format = DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new Point(134, 19);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new Size(91, 20);
			this.dateTimePicker2.TabIndex = 1;
			this.dateTimePicker2.ValueChanged += this.dateTimePicker2_ValueChanged;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(131, 3);
			this.label2.Name = "label2";
			this.label2.Size = new Size(21, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = LingNet.Instance.Txt(6054, 2);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(26, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = LingNet.Instance.Txt(6054, 1);
			this.button1.Image = ValbeRaResource.unlocked;
			this.button1.Location = new Point(103, 14);
			this.button1.Name = "button1";
			this.button1.Size = new Size(25, 25);
			this.button1.TabIndex = 5;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.chart1.BackColor = Color.Transparent;
			this.chart1.BackSecondaryColor = Color.White;
			chartArea.AlignmentOrientation = AreaAlignmentOrientations.All;
			chartArea.AlignWithChartArea = "ChartArea1";
			chartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
			chartArea.AxisX.IntervalType = DateTimeIntervalType.Days;
			chartArea.AxisX.IsMarginVisible = false;
			chartArea.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;
			chartArea.AxisX.LabelStyle.Interval = 0.0;
			chartArea.AxisX.LabelStyle.IntervalOffset = 0.0;
			chartArea.AxisX.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Auto;
			chartArea.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Auto;
			chartArea.AxisX.LineColor = Color.DarkGray;
			chartArea.AxisX.LineDashStyle = ChartDashStyle.NotSet;
			chartArea.AxisX.MajorGrid.IntervalOffsetType = DateTimeIntervalType.Days;
			chartArea.AxisX.MajorGrid.IntervalType = DateTimeIntervalType.Days;
			chartArea.AxisX.MajorGrid.LineColor = Color.DarkGray;
			chartArea.AxisX.MajorTickMark.IntervalOffsetType = DateTimeIntervalType.Days;
			chartArea.AxisX.MajorTickMark.IntervalType = DateTimeIntervalType.Days;
			chartArea.AxisX.MinorGrid.IntervalOffsetType = DateTimeIntervalType.Days;
			chartArea.AxisX.MinorGrid.IntervalType = DateTimeIntervalType.Days;
			chartArea.AxisX.ScaleView.MinSize = 1.0;
			chartArea.AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Days;
			chartArea.AxisX.ScaleView.SizeType = DateTimeIntervalType.Days;
			chartArea.AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Days;
			chartArea.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Days;
			chartArea.AxisX.ScrollBar.BackColor = Color.WhiteSmoke;
			chartArea.AxisX.ScrollBar.ButtonColor = Color.FromArgb(224, 224, 224);
			chartArea.AxisX.ScrollBar.LineColor = Color.DarkGray;
			chartArea.AxisX.ScrollBar.Size = 10.0;
			chartArea.AxisX2.ScaleView.SizeType = DateTimeIntervalType.Months;
			chartArea.AxisY.LineColor = Color.DarkGray;
			chartArea.AxisY.MajorGrid.LineColor = Color.DarkGray;
			chartArea.BackColor = Color.White;
			chartArea.BackGradientStyle = GradientStyle.TopBottom;
			chartArea.BackSecondaryColor = Color.LightGray;
			chartArea.CursorX.SelectionColor = Color.PaleGreen;
			chartArea.InnerPlotPosition.Auto = false;
			chartArea.InnerPlotPosition.Height = 70.22606f;
			chartArea.InnerPlotPosition.Width = 84.92699f;
			chartArea.InnerPlotPosition.X = 8.9294f;
			chartArea.InnerPlotPosition.Y = 5.58511f;
			chartArea.IsSameFontSizeForAllAxes = true;
			chartArea.Name = "ChartArea1";
			this.chart1.ChartAreas.Add(chartArea);
			this.chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
			this.chart1.Cursor = Cursors.Default;
			this.chart1.Dock = DockStyle.Fill;
			legend.Enabled = false;
			legend.Name = "Legend1";
			this.chart1.Legends.Add(legend);
			this.chart1.Location = new Point(0, 0);
			this.chart1.Name = "chart1";
			series.ChartArea = "ChartArea1";
			series.Legend = "Legend1";
			series.Name = "planmaessig";
			series2.ChartArea = "ChartArea1";
			series2.Legend = "Legend1";
			series2.Name = "ausserplan";
			series3.ChartArea = "ChartArea1";
			series3.Legend = "Legend1";
			series3.Name = "nichtgehalten";
			series4.ChartArea = "ChartArea1";
			series4.Legend = "Legend1";
			series4.Name = "allevorkommnisse";
			this.chart1.Series.Add(series);
			this.chart1.Series.Add(series2);
			this.chart1.Series.Add(series3);
			this.chart1.Series.Add(series4);
			this.chart1.Size = new Size(545, 166);
			this.chart1.TabIndex = 3;
			this.chart1.Text = "chart1";
			this.chart1.MouseMove += this.chart1_MouseMove;
			this.chart1.MouseWheel += this.chart1_MouseWheel;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			base.ContextMenuStrip = this.contextMenuStrip1;
			base.Controls.Add(this.splitContainer1);
			base.Name = "TimeChart";
			base.Size = new Size(545, 249);
			base.Load += this.TimeChart_Load;
			this.MouseClick += this.TimeChart_MouseClick;
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.chart1).EndInit();
			base.ResumeLayout(false);
			this.fachPlanmäßigGehaltenToolStripMenuItem.CheckedChanged += this.fachPlanmäßigGehaltenToolStripMenuItem_CheckedChanged;
			this.fachAußerPlanToolStripMenuItem.CheckedChanged += this.fachAußerPlanToolStripMenuItem_CheckedChanged;
			this.fachNichtGehaltenToolStripMenuItem.CheckedChanged += this.fachNichtGehaltenToolStripMenuItem_CheckedChanged;
			this.alleVorkommnisseToolStripMenuItem.CheckedChanged += this.alleVorkommnisseToolStripMenuItem_CheckedChanged;
			this.chart1.Series["planmaessig"].ChartType = SeriesChartType.Area;
			this.chart1.Series["planmaessig"].Color = Color.FromArgb(100, 64, 255, 64);
			this.chart1.Series["planmaessig"].BorderColor = Color.FromArgb(byte.MaxValue, 0, 200, 0);
			this.chart1.Series["planmaessig"].BorderWidth = 2;
			this.chart1.Series["planmaessig"].XValueType = ChartValueType.DateTime;
			this.chart1.Series["ausserplan"].ChartType = SeriesChartType.Area;
			this.chart1.Series["ausserplan"].Color = Color.FromArgb(100, byte.MaxValue, 182, 64);
			this.chart1.Series["ausserplan"].BorderColor = Color.FromArgb(byte.MaxValue, 242, 112, 0);
			this.chart1.Series["ausserplan"].BorderWidth = 2;
			this.chart1.Series["ausserplan"].XValueType = ChartValueType.DateTime;
			this.chart1.Series["nichtgehalten"].ChartType = SeriesChartType.Area;
			this.chart1.Series["nichtgehalten"].Color = Color.FromArgb(100, byte.MaxValue, 49, 55);
			this.chart1.Series["nichtgehalten"].BorderColor = Color.FromArgb(byte.MaxValue, 213, 0, 6);
			this.chart1.Series["nichtgehalten"].BorderWidth = 2;
			this.chart1.Series["nichtgehalten"].XValueType = ChartValueType.DateTime;
			this.chart1.Series["allevorkommnisse"].ChartType = SeriesChartType.Area;
			this.chart1.Series["allevorkommnisse"].Color = Color.Transparent;
			this.chart1.Series["allevorkommnisse"].BorderColor = Color.FromArgb(byte.MaxValue, 6, 0, 213);
			this.chart1.Series["allevorkommnisse"].BorderWidth = 2;
			this.chart1.Series["allevorkommnisse"].XValueType = ChartValueType.DateTime;
			this.chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
			this.chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
			this.chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
			this.enableGreen = true;
			this.enableOrange = true;
			this.enableRed = true;
			this.enableBlue = true;
			this.initDone = false;
			this.timeChartScale = 1;
			this.locked = false;
			this.zoomFactor = 1;
			this.allowTimeRangeChangedEvent = false;
			this.dateTimePicker1.DropDown += this.dateTimePicker_DropDown;
			this.dateTimePicker2.DropDown += this.dateTimePicker_DropDown;
			this.dateTimePicker1.CloseUp += this.dateTimePicker_CloseUp;
			this.dateTimePicker2.CloseUp += this.dateTimePicker_CloseUp;
			this.chart1.AxisViewChanged += this.chart1_AxisViewChanged;
		}

		/// <summary>
		/// Localized series names, used as keys into chart1.Series by fillChart, fillChartOneDay
		/// and the tooltip.
		/// </summary>
		private string strPlanmaessig;

		private string strVertretungen;

		private string strEntfall;

		private string strGesamt;

		protected int m_timeChartScale;

		protected bool m_locked;

		protected TimeSpan m_difference;

		protected int m_zoomFactor;

		protected bool m_allowTimeRangeChangedEvent;

		protected Series[] m_series;

		protected bool m_enableGreen;

		protected bool m_enableOrange;

		protected bool m_enableRed;

		protected bool m_enableBlue;

		protected bool m_initDone;

		/// <summary>
		/// True while the start picker's calendar is open. Its ValueChanged work is then deferred
		/// until close-up.
		/// </summary>
		private bool dateTimePicker1Open;

		private bool dateTimePicker2Open;

		/// <summary>
		/// Last scale accepted by the wheel zoom, restored when a zoom step is refused.
		/// </summary>
		private int oldTimeChartScale;

		private DateTime oldStart;

		private DateTime oldEnd;

		private bool oldAllowTimeRangeChangedEvent;

		public GpContextMenuStrip contextMenuStrip1;

		public ToolStripMenuItem fachPlanmäßigGehaltenToolStripMenuItem;

		public ToolStripMenuItem fachAußerPlanToolStripMenuItem;

		public ToolStripMenuItem fachNichtGehaltenToolStripMenuItem;

		public ToolStripMenuItem alleVorkommnisseToolStripMenuItem;

		private string toolStripItemIdentifier1;

		private string toolStripItemIdentifier2;

		private string toolStripItemIdentifier3;

		private string toolStripItemIdentifier4;

		public SplitContainer splitContainer1;

		public DateTimePicker dateTimePicker1;

		public DateTimePicker dateTimePicker2;

		public Label label2;

		public Label label1;

		public Button button1;

		/// <summary>
		/// Public so the host can change chart styling directly. Series 0 to 3 must stay in place
		/// for the index-based lookups.
		/// </summary>
		[CppExport.Member]
		public Chart chart1;

		public C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;

		private IContainer components;
	}
}
