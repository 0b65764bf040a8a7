namespace Fenmelor
{
    /// <summary>
    /// A field of a header editor, with the header's own settings: which week or weekly period
    /// text it shows, the name type, the day with date (and year), and the period label.
    /// </summary>
    public class TimetableHeaderFieldData : TimetablePeriodFieldData
    {
        public enum TimetableHeaderWeekType { SchoolWeek, CalendarWeek, Date, Periods }

        public enum TimetableHeaderWeeklyPeriodType { WeeklyPeriodOnly, WeeklyPeriodAndBeginTime, WeeklyPeriodWithBeginAndEndTime, BeginAndEndTime, BeginTimeOnly, WeeklyPeriodLabelOnly }

        public TimetableHeaderWeekType WeekType { get; set; }
        public TimetableHeaderWeeklyPeriodType WeeklyPeriodType { get; set; }
        public TimetableHeaderDataName.TimetableHeaderNameType NameType { get; set; }
        public int WeeklyPeriodLineCount { get; set; }
        public bool DayPlusDate { get; set; }
        public bool DatePlusYear { get; set; }
        public bool IsPeriodLabel { get; set; }

        public TimetableHeaderFieldData()
        {
        }

        public TimetableHeaderFieldData(char fieldType, TimetableEditorData ttPerData) : base(fieldType, ttPerData)
        {
        }
    }
}
