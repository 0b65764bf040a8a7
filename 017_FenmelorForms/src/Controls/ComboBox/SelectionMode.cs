/*
 * Selects whether one item or several items may be selected at once.
 */
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [Class(true, false)]
    public enum SelectionMode
    {
        Single,
        Multiple
    }
}
