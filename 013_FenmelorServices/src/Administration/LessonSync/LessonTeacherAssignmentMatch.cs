using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Represents a single match between two <see cref="LessonTeacherAssignment"/> objects.
    /// </summary>
    public sealed class LessonTeacherAssignmentMatch
    {
        public LessonTeacherAssignment Left { get; set; }
        public LessonTeacherAssignment Right { get; set; }

        /// <summary>
        /// 0 means equal content; lower values mean a worse match, down to -100.
        /// </summary>
        public int Score { get; set; }
        public override string ToString()
        {
            // Requires both sides and their teachers to be set.
            return $"Left: {Left.Teacher.Name}, Right: {Right.Teacher.Name}, Score: {Score}";
        }
    }
}
