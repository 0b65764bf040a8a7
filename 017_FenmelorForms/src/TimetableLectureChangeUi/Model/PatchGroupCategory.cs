/*
 * Patch group categories: WebUntis activity, exam and room change, each paired with a cancellation
 * variant, plus a Generic category, seven in all.
 */
using CppExport;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    // ReSharper disable once InconsistentNaming
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum PatchGroupCategory
    {
        WebUntisActivity,
        WebUntisActivityCancellation,
        WebUntisExam,
        WebUntisExamCancellation,
        WebUntisRoomChange,
        WebUntisRoomChangeCancellation,
        Generic
    }
}
