/*
 * Holds an old/new value pair for one grid cell and renders it two ways: as plain text through
 * ToString, or as styled runs appended to a RichTextBox through ApplyToRtf. Both renderings follow
 * the same rule. Equal values are shown once. A missing old value shows only the new one,
 * optionally after an arrow, and a missing new value shows only the old one. Otherwise old and new
 * are joined by an arrow, with a line break when their combined text length exceeds SplitLength.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.LecturesSync
{
    /// <summary>
    /// The cell context that forms the old/new value pair. The value is associated with the current row.
    /// Either CurrentValue or NewValue may be null, but not both.
    /// </summary>
    public class DifCellValue
    {
        private bool _displayChangeArrowForNewValue;  // if the new value should get a ➔ prefix, independent of old value existence

        /// <summary>
        /// Compared with the summed string lengths of both values: 7 + 7 = 14 keeps them on one
        /// line with a space, while 16 + 1 = 17 puts the new value on its own line.
        /// </summary>
        private const int SplitLength = 15;           // if strlen(old)+strlen(new) > SplitLength, then insert newline

        public object CurrentValue;  // value that the element currently has
        public object NewValue; // what the new value could be

        public DifCellValue(object currentvalue, object newvalue, bool displayChangeArrowForNewValue = false)
        {
            _displayChangeArrowForNewValue = displayChangeArrowForNewValue;
            CurrentValue = currentvalue;
            NewValue = newvalue;
        }

        public override bool Equals(object obj)
        {
            // True only when obj is a DifCellValue and both the current and the new values match
            // by object.Equals; the arrow flag is not compared.
            return !(!(obj is DifCellValue anOther) || !Equals(CurrentValue, anOther.CurrentValue) ||
                     !Equals(NewValue, anOther.NewValue));
        }

        public override int GetHashCode()
        {
            // Combines the same two values that Equals compares, using 0 for null, so instances
            // that are equal hash alike.
            return (CurrentValue?.GetHashCode() ?? 0) ^ (NewValue?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            // Also covers the case where both values are null, which yields an empty string.
            if (Equals(CurrentValue, NewValue)) return CurrentValue?.ToString() ?? "";

            if (CurrentValue == null)
                return (_displayChangeArrowForNewValue ? " ➔ " : "") + NewValue;
            if (NewValue == null)
                return CurrentValue.ToString();

            var split = CurrentValue.ToString().Length + NewValue.ToString().Length > SplitLength;

            return CurrentValue + " ➔" + (split ? "\n" : " ") + NewValue;
        }

        /// <summary>
        /// Applies a representation of this DifCellValue to the given RichTextBox.
        /// </summary>
        public void ApplyToRtf(Font strikeOut, Font regular, RichTextBox rtf, bool colorize)
        {
            // A value counts as empty when it is null or its text is exactly "0"; if both sides
            // are empty, the box is left untouched.
            var isemptyOrZeroOldData = (CurrentValue == null || CurrentValue.ToString() == "0");
            var isemptyOrZeroNewData = (NewValue == null || NewValue.ToString() == "0");
            if (isemptyOrZeroOldData && isemptyOrZeroNewData)
                return;
            rtf.Font = regular;
            if (Equals(CurrentValue, NewValue))
            {
                var old = rtf.Text.Length;
                rtf.AppendText(CurrentValue?.ToString() ?? "");
                rtf.Select(old, rtf.TextLength - old);
                rtf.SelectionFont = regular;
            }
            else
            {
                // Differing values replace whatever the box held, while the equal case above
                // appends to the existing text.
                rtf.Text = "";
                if (CurrentValue != null)
                {
                    var old = rtf.Text.Length;
                    rtf.AppendText(CurrentValue.ToString());
                    // Each run is appended, then selected from its start offset to the end, so the
                    // font and colour apply only to that run.
                    rtf.Select(old, rtf.TextLength - old);
                    rtf.SelectionFont = strikeOut;
                    if (colorize) rtf.SelectionColor = Color.Red;
                }

                if (NewValue != null)
                {
                    if (CurrentValue != null || _displayChangeArrowForNewValue)
                    {
                        var old = rtf.Text.Length;
                        // A line break is chosen only when an old value exists; with just the
                        // arrow flag set, the separator is always " ➔ ".
                        var split = CurrentValue != null &&
                                    CurrentValue.ToString().Length + NewValue.ToString().Length > SplitLength;
                        rtf.AppendText(" ➔" + (split ? "\n" : " "));
                        rtf.Select(old, rtf.TextLength - old);
                        rtf.SelectionFont = regular;
                        if (colorize)
                            rtf.SelectionColor = Color.Black;
                    }
                }

                if (NewValue != null)
                {
                    var old = rtf.Text.Length;
                    rtf.AppendText(NewValue.ToString());
                    rtf.Select(old, rtf.Text.Length - old);
                    if (colorize)
                        rtf.SelectionColor = Color.Green;
                    rtf.SelectionFont = regular;
                }
            }
        }
    }
}
