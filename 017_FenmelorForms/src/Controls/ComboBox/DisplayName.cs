/*
 * Picks which of an item's names to show: short, long, or both.
 */
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [Class(true, false)]
    public enum DisplayName
    {
        ShortName,
        LongName,
        ShortAndLongName
    }
}
