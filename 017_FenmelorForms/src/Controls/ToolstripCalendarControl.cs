/*
 * Hosts a MonthCalendar as a tool strip item, limited to a date range and to one selected day, and
 * closes the drop-down it sits in once the user picks a date.
 */
using System.Windows.Forms;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using NodaTime;

namespace Fenmelor.Forms.Controls
{
    [Class]
    public class ToolstripCalendarControl : ToolStripControlHost
    {
        [Member]
        public ToolstripCalendarControl(DateRange range, LocalDate date) : base(new MonthCalendar())
        {
            var dateTime = date.AtMidnight().ToDateTimeUnspecified();

            CalendarControl.MaxSelectionCount = 1;
            CalendarControl.MinDate = range.Start.AtMidnight().ToDateTimeUnspecified();
            CalendarControl.MaxDate = range.End.AtMidnight().ToDateTimeUnspecified();
            // The starting date is clamped into the range, e.g. a date after range.End starts the
            // calendar on range.End.
            if (dateTime > CalendarControl.MaxDate)
                CalendarControl.SelectionStart = CalendarControl.MaxDate;
            else if (dateTime < CalendarControl.MinDate)
                CalendarControl.SelectionStart = CalendarControl.MinDate;
            else
                CalendarControl.SelectionStart = dateTime;

            CalendarControl.DateSelected += OnDateChanged;
        }

        [Member] public MonthCalendar CalendarControl => Control as MonthCalendar;

        private void OnDateChanged(object sender, DateRangeEventArgs e)
        {
            // Parent is cast to ToolStripDropDown; when the item has no parent, the ?. skips the
            // close.
            ToolStripDropDown dropDown = (ToolStripDropDown) Parent;
            dropDown?.Close();
        }
    }
}
