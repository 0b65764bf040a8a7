/*
 * Builds a bracketed identity string for a lecture from its subject, student group and sorted
 * class names.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// Some lesson related utilities.
    /// </summary>
    public static class LessonExtensions
    {
        public static string Identity(this CsLecture lecture)
        {
            return GetLessonIdentityString(
                lecture.Subject?.Name,
                lecture.StudentGroup?.Name,
                lecture.Classes.Select(c => c.Name)
            );
        }

        /// <summary>
        /// Sorting makes the result independent of class order. Example: ("M", null, [5b, 5a])
        /// gives "[M][][5a,5b]", since a null name leaves its brackets empty.
        /// </summary>
        public static string GetLessonIdentityString(string subject, string studentgroup, IEnumerable<string> classNames)
        {
            var classes = classNames.ToList();
            classes.Sort();

            return
                $"[{subject}][{studentgroup}][{string.Join(",", classes)}]";
        }
    }
}
