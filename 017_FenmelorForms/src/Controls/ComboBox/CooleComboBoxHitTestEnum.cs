using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Result of a hit test on the combo box; Nowhere means the point lies outside it.
    /// </summary>
    [Class(true, false)]
    public enum CooleComboBoxHitTestEnum
    {
        /// <summary>
        ///     test position is on the drop down button of the combo
        /// </summary>
        DropDownButton,

        /// <summary>
        ///     test position is on the text box of the combo
        /// </summary>
        TextBox,

        /// <summary>
        ///     the test position wasn't in the combo, e.g. we are fishing
        /// </summary>
        Nowhere
    }
}
