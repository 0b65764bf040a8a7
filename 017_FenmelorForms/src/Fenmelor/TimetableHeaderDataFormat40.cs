namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the headline of format 40: short and/or long name.
    /// </summary>
    public class TimetableHeaderDataFormat40 : TimetableHeaderData
    {
        public enum TimetableHeaderNameType { ShortNameOnly, LongNameOnly, ShortNameAndLongName }

        public TimetableHeaderNameType HeaderType { get; set; }

        public TimetableHeaderDataFormat40(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataFormat40()
        {
        }
    }
}
