/*
 * Carries the outcome of LessonTeacherAssignmentMatcher.Match: the chosen one-to-one pairs and the
 * assignments on each side left without a partner.
 */
using Fenmelor.Model.Administration;
using System.Collections.Generic;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Represents a match of two <see cref="LessonTeacherAssignment"/> collections.
    /// </summary>
    public sealed class LessonTeacherAssignmentMatcherResult
    {
        /// <summary>
        /// When filled by Match, each left and each right assignment appears in at most one match.
        /// </summary>
        public List<LessonTeacherAssignmentMatch> Matches { get; set; } = new List<LessonTeacherAssignmentMatch>();

        public List<LessonTeacherAssignment> UnmatchedLeft { get; set; } = new List<LessonTeacherAssignment>();
        public List<LessonTeacherAssignment> UnmatchedRight { get; set; } = new List<LessonTeacherAssignment>();

        public override string ToString()
        {
            return $"Matches: {Matches.Count}, UnmatchedLeft: {UnmatchedLeft.Count}, UnmatchedRight: {UnmatchedRight.Count}";
        }
    }
}
