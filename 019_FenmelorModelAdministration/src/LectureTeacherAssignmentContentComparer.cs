/*
 * Orders teacher assignments by start date, end date, teacher, weekly periods and then yearly
 * periods. Equals reports equality exactly when Compare returns 0. There are no null checks, so
 * both assignments and their DateRange must be non-null.
 */
using System;
using System.Collections.Generic;
using Fenmelor.FrameworkExtensions;
using NodaTime;

namespace Fenmelor.Model.Administration
{
    public sealed class LectureTeacherAssignmentContentComparer : IComparer<LectureTeacherAssignment>,
        IEqualityComparer<LectureTeacherAssignment>
    {
        public int Compare(LectureTeacherAssignment x, LectureTeacherAssignment y)
        {
            var eq = x.DateRange.Start.CompareTo(y.DateRange.Start);
            if (eq != 0)
            {
                return eq;
            }

            eq = x.DateRange.End.CompareTo(y.DateRange.End);
            if (eq != 0)
            {
                return eq;
            }

            // A null teacher sorts first. When the teachers differ but share a name, the
            // comparison falls through to the period counts.
            if (!EqualityComparer<ITeacher>.Default.Equals(x.Teacher, y.Teacher))
            {
                if (y.Teacher == null)
                {
                    return 1;
                }

                if (x.Teacher == null)
                {
                    return -1;
                }

                eq = x.Teacher.Name.CompareTo(y.Teacher.Name);
                if (eq != 0)
                {
                    return eq;
                }
            }

            // Only the sign of the decimal difference is used. Example: 1.5 against 2 gives -1.
            decimal wpEq = x.WeeklyPeriods - y.WeeklyPeriods;
            if (wpEq != 0)
            {
                return wpEq > 0 ? 1 : -1;
            }

            eq = x.YearlyPeriods.CompareTo(y.YearlyPeriods);
            if (eq != 0)
            {
                return eq;
            }

            return 0;
        }

        public bool Equals(LectureTeacherAssignment x, LectureTeacherAssignment y)
        {
            if (Compare(x, y) != 0)
            {
                return false;
            }

            return true;
        }

        public int GetHashCode(LectureTeacherAssignment obj)
        {
            // Weekly periods are rounded to two decimals before hashing.
            var rounded = Math.Round(obj.WeeklyPeriods, 2);
            return StrongHash.Create(obj.DateRange, obj.Teacher, obj.YearlyPeriods, rounded);
        }
    }
}
