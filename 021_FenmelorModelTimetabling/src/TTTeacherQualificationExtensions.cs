using System;
using System.Collections.Generic;
using System.Linq;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class]
    public static class TTTeacherQualificationExtensions
    {
        /// <summary>
        /// A teacher qualifies either directly through Subjects or through any subject group
        /// containing the subject. Matches use the subject's equality, which is by name for
        /// TTSubject.
        /// </summary>
        public static bool QualifiesForSubject(this ITTTeacherQualification qualification, ITTSubject subject)
        {
            if (qualification.Subjects.Contains(subject))
            {
                return true;
            }
            if (qualification.SubjectGroups.Any(sg => sg.Subjects.Contains(subject)))
            {
               return true;
            }
            return false;
        }

        /// <summary>
        /// Test if a teacher qualified to teach a constellation of list of levels
        /// </summary>
        /// <param name="levels">constellation of levels to be taught</param>
       public static bool QualifiesForLevels(this ITTTeacherQualification qualification, IEnumerable<int> levels)
        {
            // No levels on the qualification means no restriction, so any request qualifies.
            if(qualification.Levels.Count() <= 0)
            {
                return true;
            }
            // Every requested level must be among the qualified ones. With levels {1,2}, a request
            // for {1,3} fails and {2} passes. An empty request always passes.
            return !levels.Except(qualification.Levels).Any();
        }
    }
}
