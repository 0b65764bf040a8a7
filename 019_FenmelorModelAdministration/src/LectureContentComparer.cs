/*
 * Orders lectures by content rather than Id. The sort keys, in turn, are start date, end date,
 * subject, student group, class count, the first differing class in name order, and then Text.
 * Equals reports equality exactly when Compare returns 0. GetHashCode XORs a hash of the scalar
 * fields with a collection hash of Classes.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using NodaTime;

namespace Fenmelor.Model.Administration
{
    public sealed class LectureContentComparer : IComparer<CsLecture>, IEqualityComparer<CsLecture>
    {
        /// <summary>
        /// Null lectures sort before non-null ones, and two nulls are equal.
        /// </summary>
        public int Compare(CsLecture x, CsLecture y)
        {
            if (x == null && y == null)
            {
                return 0;
            }

            if (y == null)
            {
                return 1;
            }

            if (x == null)
            {
                return -1;
            }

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

            // Subjects are first checked with their own equality. Only unequal subjects are
            // ordered, with a null subject sorting first and others by name.
            if (!EqualityComparer<ISubject>.Default.Equals(x.Subject, y.Subject))
            {
                if (y.Subject == null)
                {
                    return 1;
                }

                if (x.Subject == null)
                {
                    return -1;
                }

                return x.Subject.Name.CompareTo(y.Subject.Name);
            }

            if (!EqualityComparer<IStudentGroup>.Default.Equals(x.StudentGroup, y.StudentGroup))
            {
                if (y.StudentGroup == null)
                {
                    return 1;
                }

                if (x.StudentGroup == null)
                {
                    return -1;
                }

                return x.StudentGroup.Name.CompareTo(y.StudentGroup.Name);
            }

            // Fewer classes sort first. Example: 2 classes against 3 gives -1.
            eq = x.Classes.Count - y.Classes.Count;
            if (eq != 0)
            {
                return eq;
            }

            // Sorts both class sets by name, pairs them position by position, and takes the first
            // pair whose members are not equal. Example: {5a, 5c} against {5a, 5b} picks (5c, 5b),
            // giving a positive result.
            var differentClass =
                x.Classes.OrderBy(c => c.Name).Zip(y.Classes.OrderBy(c => c.Name)).
                    FirstOrDefault(pair => !pair.Item1.Equals(pair.Item2));

            if (differentClass != null)
            {
                return differentClass.Item1.Name.CompareTo(differentClass.Item2.Name);
            }

            // string.Compare treats null as less than any string, so a missing Text sorts first.
            eq = string.Compare(x.Text, y.Text);
            if (eq != 0)
            {
                return eq;
            }

            return 0;
        }

        public bool Equals(CsLecture x, CsLecture y)
        {
            if (Compare(x, y) != 0)
            {
                return false;
            }

            return true;
        }

        public int GetHashCode(CsLecture obj)
        {
            return StrongHash.Create(obj.DateRange, obj.Subject, obj.StudentGroup, obj.Text) ^
                   StrongHash.CollectionCreate(obj.Classes);
        }
    }
}
