/*
 * Describes a lecture: subject, teacher, student group, classes, date range and target period
 * counts. Equality and hashing use Id only, and LessonNumber simply returns Id. Two string forms
 * list classes in sorted name order so that the result does not depend on HashSet order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public class CsLecture : IEntity
    {
        public int Id { get; set; }

        public bool StudentAbsenceCheck { get; set; } = true;
        public bool TeachingContentEntries { get; set; } = true;

        public int LessonNumber => Id;

        public DateRange DateRange { get; set; }

        /// <summary>
        /// A public field, unlike the other members, which are properties.
        /// </summary>
        public ITeacher Teacher;
        public ISubject Subject { get; set; }

        public int YearlyTargetPeriods { get; set; }
        public int YearlyTargetMinutes { get; set; }
        public int WeeklyTargetPeriods { get; set; }

        public IStudentGroup StudentGroup { get; set; }

        public HashSet<IClass> Classes { get; set; } = new HashSet<IClass>();

        /// <summary>
        /// Example: classes named 5b and 5a give "5a,5b". String.Compare here is culture-sensitive.
        /// </summary>
        public string SortedClassesList
        {
            get
            {
                var sorted = Classes.ToList();
                sorted.Sort((c1, c2) => String.Compare((c1).Name, (c2).Name));
                return string.Join(",", sorted.Select(c => c.Name));
            }
        }

        public int SortKey { get; set; } = -1;

        public string Text { get; set; }

        /// <summary>
        /// Example: subject M, no group, classes 5b and 5a, no teacher gives "M~~2~5a~5b~". The
        /// class count keeps differing class lists from blending into neighbouring fields.
        /// </summary>
        public string GetIdentifyingString()
        {
            var classes = Classes.Select(c => c.Name).ToList();
            classes.Sort();

            return $"{Subject?.Name}~{StudentGroup?.Name}~{classes.Count}~{string.Join("~", classes)}~{Teacher?.Name}";
        }

        /// <summary>
        /// False whenever a student group is set or the subject is missing. With no classes it is
        /// true. Otherwise the subject decides.
        /// </summary>
        public bool HasDistinctLecturePerTeacherProperty
        {
            get
            {
                if (StudentGroup != null || Subject == null)
                {
                    return false;
                }

                if (Classes.Count == 0)
                {
                    return true;
                }

                return Subject.HasDistinctLecturePerTeacher;
            }
        }

        public bool PerformanceGroup { get; set; }

        public HashSet<int> TTSchedulingUnitIds { get; set; }

        public bool Valid => true;

        public override string ToString()
        {
            return
                $"Id:{Id}; S:{Subject?.Name}; SG:{StudentGroup?.Name}; C:{string.Join(",", Classes.Select(c => c.Name))};";
        }

        /// <summary>
        /// Matches only other CsLecture instances with the same Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CsLecture;
            if (other != null)
            {
                return other.Id.Equals(Id);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return Id;
        }
    }
}
