/*
 * Header editor data for the format 40 column headline. It keeps a name type of its own, and
 * ShowGUI and PrepareFieldSettings call the format 40 methods of the TimetablePeriodSettings they
 * are given. The char constructor hands the timetable type to the base.
 */
namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the headline of format 40: short and/or long name.
    /// </summary>
    public class TimetableHeaderDataFormat40 : TimetableHeaderData
    {
        /// <summary>
        /// This is a separate enum from the one in TimetableHeaderDataName, with only its first
        /// three values.
        /// </summary>
        public enum TimetableHeaderNameType { ShortNameOnly, LongNameOnly, ShortNameAndLongName }

        /// <summary>
        /// Until it is set, this is ShortNameOnly, the enum's zero value.
        /// </summary>
        public TimetableHeaderNameType HeaderType { get; set; }

        public TimetableHeaderDataFormat40(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataFormat40()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowFormat40ColumnHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PrepareFormat40ColumnHeaderContextMenu();
        }
    }
}
