namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the element name headline: short and/or long name, class teacher, regular class or periods per week.
    /// </summary>
    public class TimetableHeaderDataName : TimetableHeaderData
    {
        public enum TimetableHeaderNameType { ShortNameOnly, LongNameOnly, ShortNameAndLongName, ShortNameAndClassTeacher, ShortNameAndRegularClass, ShortNameAndPeriodsPerWeek }

        public TimetableHeaderNameType HeaderType { get; set; }

        public TimetableHeaderDataName(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataName()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowNameHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PrepareNameHeaderContextMenu();
        }
    }
}
