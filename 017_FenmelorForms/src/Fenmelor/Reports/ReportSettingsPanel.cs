/*
 * Builds a top-down flow of settings controls in code: the date range pickers, a grouping list
 * filled from KindOfGrouping, a teacher or class choice with its checked lists, the absence reason
 * list and one button per KindOfRequest. The host fills the lists and limits through the set
 * methods. setTimeRange clamps to whatever limits are set at that moment, so calling setBarriers
 * first makes the range fit the new limits. Each button then copies the current control state into
 * a ReportRequiredEventArgs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Reports
{
    /// <summary>
    /// The report settings page of the substitution statistics: the time range (kept within the
    /// barriers), the grouping, the teachers or classes and the absence reasons to report on, and
    /// one button per kind of output, which raises ReportRequired with these settings.
    /// </summary>
    public class ReportSettingsPanel : UserControl
    {
        /// <summary>
        /// Both pickers show only the date, and OnReportRequired also drops the time part of their
        /// values.
        /// </summary>
        private readonly DateTimePicker _from = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker _to = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly ComboBox _grouping = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly RadioButton _teacherRadio = new RadioButton { Text = "Lehrer", AutoSize = true, Checked = true };
        private readonly RadioButton _classRadio = new RadioButton { Text = "Klassen", AutoSize = true };
        /// <summary>
        /// The teacher and class lists stand side by side, but only the one matching the checked
        /// radio button feeds SelectedElements.
        /// </summary>
        private readonly CheckedListBox _teachers = new CheckedListBox { CheckOnClick = true, Width = 180, Height = 300 };
        private readonly CheckedListBox _classes = new CheckedListBox { CheckOnClick = true, Width = 180, Height = 300 };
        private readonly CheckedListBox _reasons = new CheckedListBox { CheckOnClick = true, Width = 180, Height = 300 };

        public event ReportRequiredEventHandler ReportRequired;

        public ReportSettingsPanel()
        {
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true, Padding = new Padding(10, 40, 10, 10) };
            var range = new FlowLayoutPanel { AutoSize = true };
            range.Controls.AddRange(new Control[] { _from, new Label { Text = "-", AutoSize = true }, _to });
            // The items are the enum values themselves, so SelectedItem casts straight back to
            // KindOfGrouping.
            foreach (KindOfGrouping grouping in Enum.GetValues(typeof(KindOfGrouping)))
            {
                _grouping.Items.Add(grouping);
            }
            // Preselecting the first grouping keeps SelectedItem from being null when the cast in
            // OnReportRequired runs, as long as KindOfGrouping has a member.
            _grouping.SelectedIndex = 0;
            var kinds = new FlowLayoutPanel { AutoSize = true };
            kinds.Controls.AddRange(new Control[] { _teacherRadio, _classRadio });
            var lists = new FlowLayoutPanel { AutoSize = true };
            lists.Controls.AddRange(new Control[] { _teachers, _classes, _reasons });
            var buttons = new FlowLayoutPanel { AutoSize = true };
            foreach (KindOfRequest request in Enum.GetValues(typeof(KindOfRequest)))
            {
                // The click handler captures this copy, so each button raises the request of its
                // own enum value; the button's text is the value's name.
                var kind = request;
                var button = new Button { Text = request.ToString(), AutoSize = true };
                button.Click += (s, e) => OnReportRequired(kind);
                buttons.Controls.Add(button);
            }
            layout.Controls.AddRange(new Control[] { range, _grouping, kinds, lists, buttons });
            Controls.Add(layout);
        }

        public void setColors(Color backColor)
        {
            BackColor = backColor;
        }

        public void setTimeRange(DateTime start, DateTime end)
        {
            _from.Value = Clamp(start);
            _to.Value = Clamp(end);
        }

        /// <summary>
        /// The date pickers accept no date outside these limits.
        /// </summary>
        public void setBarriers(DateTime minDate, DateTime maxDate)
        {
            // MinDate is first lowered to the lowest allowed value because DateTimePicker rejects
            // a MaxDate below its current MinDate, which could happen if an earlier MinDate is
            // later than the new maxDate.
            _from.MinDate = _to.MinDate = DateTimePicker.MinimumDateTime;
            _from.MaxDate = _to.MaxDate = maxDate;
            // The real lower limit goes on last, once the new MaxDate is in place.
            _from.MinDate = _to.MinDate = minDate;
        }

        public void setAbsenceReasons(string[] reasons)
        {
            Fill(_reasons, reasons);
        }

        public void setTeacher(string[] teacher)
        {
            Fill(_teachers, teacher);
        }

        public void setClasses(string[] classes)
        {
            Fill(_classes, classes);
        }

        /// <summary>
        /// Uses _from's limits for both pickers, which setBarriers keeps equal. A date before
        /// MinDate becomes MinDate, one after MaxDate becomes MaxDate, and any other date passes
        /// unchanged, so Value always gets a date the picker accepts.
        /// </summary>
        private DateTime Clamp(DateTime date)
        {
            return date < _from.MinDate ? _from.MinDate : date > _from.MaxDate ? _from.MaxDate : date;
        }

        private static void Fill(CheckedListBox list, string[] items)
        {
            list.Items.Clear();
            // A null array leaves the list empty. Every name is added already checked, so by
            // default all of them are reported.
            foreach (var item in items ?? new string[0])
            {
                list.Items.Add(item, true);
            }
        }

        private void OnReportRequired(KindOfRequest request)
        {
            // The radio choice decides both KindOfSelectedElements and which list's checked names
            // are sent; checks in the other list are ignored.
            var byTeacher = _teacherRadio.Checked;
            // Raised only when a handler is attached; the args are a snapshot of the controls at
            // the moment of the click.
            ReportRequired?.Invoke(this, new ReportRequiredEventArgs
            {
                Request = request,
                StartDate = _from.Value.Date,
                EndDate = _to.Value.Date,
                Grouping = (KindOfGrouping)_grouping.SelectedItem,
                KindOfSelectedElements = byTeacher ? KindOfSelectedElements.TEACHER : KindOfSelectedElements.CLASSES,
                SelectedElements = (byTeacher ? _teachers : _classes).CheckedItems.Cast<string>().ToArray(),
                AbsenceReasons = _reasons.CheckedItems.Cast<string>().ToArray(),
            });
        }
    }
}
