/*
 * Chooses whether several selected items combine with And or with Or logic.
 */
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [Class(true, false)]
    public enum MultiSelectionLogic
    {
        And,
        Or
    }
}
