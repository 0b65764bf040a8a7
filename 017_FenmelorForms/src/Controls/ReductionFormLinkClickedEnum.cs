/*
 * Tells which link on the reduction form was clicked: lesson or target.
 */
using CppExport;

namespace Fenmelor.Forms.Controls
{
    [Class(true, false, true)]
    public enum ReductionFormLinkClickedEnum
    {
        LessonClicked,
        TargetClicked
    }
}
