/*
 * Supplies two extra column headings for the teachers-in-class selector: index 0 gets a localized
 * subject caption and index 1 a lesson-count caption. Any other index falls through to an empty
 * heading.
 */
using Fenmelor.Lingua;


namespace Fenmelor.Forms.SpecialDutyWindow
{
    public class EntitySelectorTeachersInClassHeaderProvider : EntitySelector.EntitySelectorHeaderDefaultProvider
    {
        public override int AdditionalColumns
        {
            get
            {
                return 2;
            }
        }

        public override string GetHeaderAdditionalColumn(int iCol)
        {
            if (iCol == 0) // 0 wird auch in der FlexGrid-Implelementierung als Subject verwendet.
            {
                return LingNet.Instance.Txt(1051, "Fach"); // "&Subject";
            }
            else if (iCol == 1)
            {
                return LingNet.Instance.Txt(1406, "Anz.Std."); // "Lessons";
            }
            return "";
        }
    }
}
