/*
 * Header variant of TimetablePeriodData that adds an orientation, a centering flag, a top-field
 * flag and a one-week flag, and overrides the dummy-data, GUI and settings hooks with empty
 * bodies.
 */
using Fenmelor.Forms.Controls;
using Fenmelor.Window;

namespace Fenmelor
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TimetableHeaderData : TimetablePeriodData
    {
        public enum HeaderAlignment { Vertical = 0, Horizontal = 1 }

        override public void CreateDummyData()
        {
        }

        public TimetableHeaderData(char TimetableType) : base(TimetableType)
        {
            Init();
        }

        /// <summary>
        /// Passes a space as the timetable type to the base constructor.
        /// </summary>
        public TimetableHeaderData() : base(' ')
        {
            Init();
        }

        protected void Init()
        {
        }

        /// <summary>
        /// Vertical is 0 and Horizontal is 1.
        /// </summary>
        public HeaderAlignment Alignment { get; set; }
        public bool UebZentriert { get; set; }
        public bool ShowTopField{ get; set; }
        public bool IsOneWeek { get; set; }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
        }
    }
}
