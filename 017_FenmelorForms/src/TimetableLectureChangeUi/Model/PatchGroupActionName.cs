using CppExport;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    /// <summary>
    /// Exported to native code; the comments give the categories each action applies to.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum PatchGroupActionName
    {
        // only when category WebUntisActivity
        Apply,

        // only when category WebUntisActivity*
        ToggleIgnore,

        // only when category WebUntis*
        WebUntisDelete,

        // only in specific situations
        SubstituteTeachersWithConflicts,

        // globally applicable due to the extended Cancel capabilities
        CancelTeachersWithConflicts
    }
}
