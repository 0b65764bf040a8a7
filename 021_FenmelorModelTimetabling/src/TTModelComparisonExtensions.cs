/*
 * Compares timetable elements with administration elements by name. It also checks whether a
 * timetable lesson and a CsLecture describe the same lesson: first by subject, then by student
 * group, or else by the set of classes. Identity builds a string key from the same parts.
 */
using CppExport;
using Fenmelor.Model.Administration;
using System.Linq;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class]
    public static class TTModelComparisonExtensions
    {
        public static bool EqualsTeacher(this ITTTeacher ttTeacher, Administration.ITeacher teacher)
            => ttTeacher.Name.Equals(teacher?.Name);

        /// <summary>
        /// Unlike the other three, a null Name on the timetable side gives false here instead of
        /// throwing; in all four, a null administration object compares against a null name and
        /// yields false.
        /// </summary>
        public static bool EqualsSubject(this ITTSubject ttSubject, Administration.ISubject subject)
            => ttSubject.Name?.Equals(subject?.Name) == true;

        public static bool EqualsClass(this ITTClass ttClass, Administration.IClass aClass)
            => ttClass.Name.Equals(aClass?.Name);

        public static bool EqualsStudentGroup(this ITTStudentGroup ttStudentGroup, Administration.IStudentGroup studentGroup)
            => ttStudentGroup.Name.Equals(studentGroup?.Name);

        public static bool IdentityEquals(this ITTLesson ttLesson, CsLecture lecture)
        {
            if (ttLesson.Subject == null || lecture.Subject == null || !ttLesson.Subject.EqualsSubject(lecture.Subject))
            {
                return false;
            }

            // If either side has a student group, both must have groups with equal names, so a
            // lesson with a group never matches a lecture without one.
            if (ttLesson.StudentGroup != null || lecture.StudentGroup != null)
            {
                if (ttLesson.StudentGroup?.EqualsStudentGroup(lecture.StudentGroup) != true)
                {
                    return false;
                }
            }
            else
            {
                // With no groups, the class counts must be equal and every timetable class needs a
                // same-named lecture class; for example, {5a,5b} against {5a,5c} passes the count
                // check but fails because 5b has no match.
                if (ttLesson.Classes.Count() != lecture.Classes.Count())
                {
                    return false;
                }
                if (ttLesson.Classes.Any(ttc => !lecture.Classes.Any(c => ttc.EqualsClass(c))))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds "SG" plus the subject name, then either the group name or "CL" plus each class
        /// name in enumeration order. For example, subject Ma with classes 1a and 1b gives
        /// SGMaCL1aCL1b, and the class order follows the collection's enumeration.
        /// </summary>
        public static string Identity(this ITTLesson ttLesson)
        {
            string identity = $"SG{ttLesson.Subject?.Name}";
            if (ttLesson.StudentGroup != null)
            {
                identity += ttLesson.StudentGroup.Name;
            }
            else if (ttLesson.Classes.Count() > 0)
            {
                foreach (var ttClass in ttLesson.Classes)
                {
                    identity += $"CL{ttClass.Name}";
                }
            }
            return identity;
        }
    }
}
