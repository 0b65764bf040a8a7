/*
 * Header editor data for the weekly period headline in editor format 20 or 21. ShowGUI always
 * opens the same weekly period GUI, while the context menu prepared for the fields depends on
 * Format.
 */
namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the weekly period headline.
    /// </summary>
    public class TimetableHeaderDataWeeklyPeriod : TimetableHeaderData
    {
        /// <summary>
        /// Each member's value equals the format number it names.
        /// </summary>
        public enum EditorFormat { Format20 = 20, Format21 = 21 }

        public EditorFormat Format { get; set; }

        public TimetableHeaderDataWeeklyPeriod(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataWeeklyPeriod()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowWeeklyPeriodHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            // Format20 gets the format 20 menu. Any other value, Format21 or the unset zero value
            // alike, gets the format 21 menu.
            if (Format == EditorFormat.Format20)
                TTPeriodSettings.PrepareFormat20ColumnHeaderContextMenu();
            else
                TTPeriodSettings.PrepareFormat21ColumnHeaderContextMenu();
        }
    }
}
