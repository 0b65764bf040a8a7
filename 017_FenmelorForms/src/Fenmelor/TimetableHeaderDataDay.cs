/*
 * Header editor data for the day headline, with no settings of its own. ShowGUI and
 * PrepareFieldSettings each call the day-header method of the TimetablePeriodSettings they are
 * given, and the char constructor hands the timetable type to the base.
 */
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

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowDayHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PrepareDayHeaderContextMenu();
        }
    }
}
