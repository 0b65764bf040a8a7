/*
 * Calendar that a C1FlexGrid cell embeds as its drop-down editor. The grid calls the
 * IC1EmbeddedEditor members to size the calendar and read its value. The control closes itself by
 * disposing when a date is selected or when Return or Escape is released. Escape first sets a
 * flag, so the value read afterwards is an empty string instead of the selected range.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.TimetableLectureChangeUi.View.Filter;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    /// <summary>
    /// Custom datepicker optimized for quickly selecting a single day of the book import date range.
    /// </summary>
    class BookingImportDatePicker : MonthCalendar, IC1EmbeddedEditor
    {
        /// <summary>
        /// Set only by Escape and never reset, so once it is set every later value read returns the
        /// empty string.
        /// </summary>
        private bool _canceled;

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Escape)
            {
                _canceled = true;
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            base.OnDateSelected(drevent);
            Dispose();
        }

        #region IC1EmbeddedEditor

        public void C1EditorInitialize(object value, IDictionary editorAttributes)
        {
        }

        public object C1EditorGetValue()
        {
            if (!_canceled)
            {
                // Both ends of the current selection are passed on, so a single clicked day gives
                // a range whose start and end are equal.
                return new DateRange(SelectionStart, SelectionEnd).ToString("d");
            }

            return "";
        }

        public bool C1EditorValueIsValid()
        {
            return true;
        }

        public void C1EditorUpdateBounds(Rectangle rc)
        {
            UpdateBounds(rc.X, rc.Y, rc.Width, rc.Height);
        }

        public bool C1EditorKeyDownFinishEdit(KeyEventArgs e)
        {
            return true;
        }

        public string C1EditorFormat(object value, string mask)
        {
            return value.ToString();
        }

        public System.Drawing.Design.UITypeEditorEditStyle C1EditorGetStyle()
        {
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }

        #endregion
    }
}
