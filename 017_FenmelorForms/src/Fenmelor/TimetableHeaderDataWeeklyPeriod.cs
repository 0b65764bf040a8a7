namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the weekly period headline.
    /// </summary>
    public class TimetableHeaderDataWeeklyPeriod : TimetableHeaderData
    {
        public enum EditorFormat { Format20 = 20, Format21 = 21 }

        public EditorFormat Format { get; set; }

        public TimetableHeaderDataWeeklyPeriod(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataWeeklyPeriod()
        {
        }
    }
}
