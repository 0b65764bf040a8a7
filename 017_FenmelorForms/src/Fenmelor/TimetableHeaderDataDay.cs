namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the day headline.
    /// </summary>
    public class TimetableHeaderDataDay : TimetableHeaderData
    {
        public TimetableHeaderDataDay(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataDay()
        {
        }
    }
}
