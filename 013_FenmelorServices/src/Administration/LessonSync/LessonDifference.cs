/*
 * Holds one compared pair of a local and a remote lesson, each with its teacher assignments. It
 * also carries two flags and the sync actions that could bring the pair in line.
 */
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Holds information about local and remote lessons that occur in different systems for comparison.
    /// </summary>
    public class LessonDifference
    {
        public int Id { get; set; }
        public Lesson LocalLesson { get; set; }
        public Lesson RemoteLesson { get; set; }

        /// <summary>
        /// The assignment and action sequences start empty rather than null, so callers can
        /// enumerate them even on a difference that was never filled in.
        /// </summary>
        public IEnumerable<LessonTeacherAssignment> LocalTeacherAssignments { get; set; } = Enumerable.Empty<LessonTeacherAssignment>();
        public IEnumerable<LessonTeacherAssignment> RemoteTeacherAssignments { get; set; } = Enumerable.Empty<LessonTeacherAssignment>();

        public bool Equal { get; set; }
        public bool Deleted { get; set; }

        /// <summary>
        /// May be null.
        /// </summary>
        public ISyncAction DefaultActionOrNull { get; set; }
        public IEnumerable<ISyncAction> Actions { get; set; } = Enumerable.Empty<ISyncAction>();
    }
}
