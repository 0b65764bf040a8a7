/*
 * Header editor data for the weekday headline, carrying the editor format. ShowGUI and
 * PrepareFieldSettings call the weekday-header methods of the TimetablePeriodSettings they are
 * given. The char constructor hands the timetable type to the base.
 */
namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the weekday headline.
    /// </summary>
    public class TimetableHeaderDataWeekDay : TimetableHeaderData
    {
        /// <summary>
        /// Each member's value equals the format number it names, here 30.
        /// </summary>
        public enum EditorFormat { Format30 = 30 }

        public EditorFormat Format { get; set; }

        public TimetableHeaderDataWeekDay(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataWeekDay()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowWeekDayHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PrepareWeekDayHeaderContextMenu();
        }
    }
}
