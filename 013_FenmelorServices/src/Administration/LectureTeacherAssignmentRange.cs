/*
 * Wraps a lecture teacher assignment so that it can be handled as a range of local dates. Every
 * bound and range test is passed on to the assignment's own DateRange, so the wrapper adds no date
 * logic of its own. The assignment stays reachable, so range-based code can get back the teacher,
 * periods and flags of each range.
 */
namespace Fenmelor.Services.Administration
{
    using Fenmelor.FrameworkExtensions.Range;
    using Fenmelor.Model.Administration;
    using NodaTime;
    using System;
    using System.Linq;

    public sealed class LectureTeacherAssignmentRange : IRange<LocalDate>
    {
        /// <summary>
        /// The assignment is set only here, so each bound reflects whatever DateRange the
        /// assignment holds when it is read.
        /// </summary>
        public LectureTeacherAssignmentRange(LectureTeacherAssignment assignment)
        {
            Assignment = assignment;
        }

        public LectureTeacherAssignment Assignment { get; private set; }

        public LocalDate After => Assignment.DateRange.After;

        public LocalDate Before => Assignment.DateRange.Before;

        public LocalDate End => Assignment.DateRange.End;

        public LocalDate Start => Assignment.DateRange.Start;

        public bool Contains(IRange<LocalDate> otherRange) => Assignment.DateRange.Contains(otherRange);

        public bool Contains(LocalDate point) => Assignment.DateRange.Contains(point);

        public bool IntersectsWith(IRange<LocalDate> otherRange) => Assignment.DateRange.IntersectsWith(otherRange);

        public bool Touches(IRange<LocalDate> otherRange) => Assignment.DateRange.Touches(otherRange);

        public override string ToString() => $"Teacher: {Assignment.Teacher}, {Assignment.DateRange}";
    }
}
