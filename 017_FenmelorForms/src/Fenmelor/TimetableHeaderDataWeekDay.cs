namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the weekday headline.
    /// </summary>
    public class TimetableHeaderDataWeekDay : TimetableHeaderData
    {
        public enum EditorFormat { Format30 = 30 }

        public EditorFormat Format { get; set; }

        public TimetableHeaderDataWeekDay(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataWeekDay()
        {
        }
    }
}
