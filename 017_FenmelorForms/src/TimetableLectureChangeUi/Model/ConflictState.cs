/*
 * Two-valued enum marking something as either free of conflict or in conflict.
 */
using CppExport;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum ConflictState
    {
        NoConflict,
        Conflict
    }
}
