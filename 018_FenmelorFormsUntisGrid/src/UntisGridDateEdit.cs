/*
 * A DateTimePicker that serves as a C1FlexGrid embedded editor; it formats DateTime and NodaTime
 * LocalDate values with CustomFormat and returns a LocalDate. One flag ties drop-down and typing
 * together. The first drop-down or first non-finishing key of an edit raises DropDownClick or
 * InputKeyPressed. Neither event fires again until FinishEditing or a Tab, Enter or Escape key
 * clears the flag.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WD = System.Drawing;
using WDD = System.Drawing.Design;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class UntisGridDateEdit : DateTimePicker, C1.Win.C1FlexGrid.IC1EmbeddedEditor
    {
        bool WasInputKeyOrDropDownPressed;

        [CppExport.Member]
        public event EventHandler DropDownClick;

        [CppExport.Member]
        public event EventHandler InputKeyPressed;

        public UntisGridDateEdit() : base()
        {
            this.DropDown += this.DropDownHandler;
        }

        [CppExport.Member]
        public void FinishEditing()
        {
            this.WasInputKeyOrDropDownPressed = false;
        }

        private void DropDownHandler(object sender, EventArgs e)
        {
            if (WasInputKeyOrDropDownPressed)
            {
                return;
            }
            WasInputKeyOrDropDownPressed = true;

            this.DropDownClick?.Invoke(sender, e);
        }

        #region Implementation of IC1EmbeddedEditor

        public bool C1EditorKeyDownFinishEdit(KeyEventArgs e)
        {
            bool finishEditing = e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;

            if (finishEditing)
            {
                WasInputKeyOrDropDownPressed = false;
                return finishEditing;
            }

            if (!WasInputKeyOrDropDownPressed)
            {
                InputKeyPressed?.Invoke(this, EventArgs.Empty);
                WasInputKeyOrDropDownPressed = true;
                Update();
                Invalidate();
                Refresh();
            }
            return finishEditing;
        }

        public void C1EditorUpdateBounds(WD.Rectangle rc)
        {
            Location = new WD.Point(rc.X, rc.Y);
            Size = new WD.Size(rc.Width, rc.Height);
        }

        /// <summary>
        /// A LocalDate is turned into a DateTime first so that both are formatted with
        /// CustomFormat; null gives an empty string.
        /// </summary>
        public string C1EditorFormat(object value, string mask)
        {
            if (value is NodaTime.LocalDate localDate)
            {
                value = localDate.ToDateTimeUnspecified();
            }
            if (value is DateTime dateTime)
            {
                return dateTime.ToString(this.CustomFormat);
            }
            return value?.ToString() ?? string.Empty;
        }

        public WDD.UITypeEditorEditStyle C1EditorGetStyle()
        {
            return WDD.UITypeEditorEditStyle.DropDown;
        }

        public void C1EditorInitialize(object value, System.Collections.IDictionary editorAttributes)
        {

        }

        public bool C1EditorValueIsValid()
        {
            return true;
        }

        /// <summary>
        /// Keeps only the date part of Value and drops its time of day.
        /// </summary>
        public object C1EditorGetValue()
        {
            return NodaTime.LocalDateTime.FromDateTime(Value).Date;
        }

        /// <summary>
        /// Claiming every key as input sends Tab, arrow and Enter keys to the picker instead of to
        /// dialog navigation.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }
        #endregion
    }
}
