namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the week headline: school week, calendar week, date or periods.
    /// </summary>
    public class TimetableHeaderDataWeek : TimetableHeaderData
    {
        public TimetableHeaderDataWeek(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataWeek()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowWeekHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PrepareWeekHeaderContextMenu();
        }
    }
}
