
/*
 * Decides when the toolbar combo box shows its delete cross: only when the cross is enabled, and
 * then either for at least MinSelectCountDisplayCross selected items or for a single selected
 * timetable element filter.
 */
namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class()]
    public class CooleComboBoxToolbar : CooleComboBox
    {
        protected override bool IsDeleteCrossIconToShow()
        {
            if (PictureBoxCrossEnabled)
            {
                if (SelectionCount >= MinSelectCountDisplayCross) return true;
                if (SelectionCount == 1)
                {
                    var item = SelectedItems[0];
                    if ((item != null) && (item.TypeKey == ItemType.TimetableElementFilter))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
