/*
 * Declares read-only queries that return the qualifications for a given teacher or for a given
 * subject.
 */
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTeacherQualificationDao
    {
        IEnumerable<ITTTeacherQualification> GetQualificationsForTeacher(ITTTeacher teacher);

        IEnumerable<ITTTeacherQualification> GetQualificationsForSubject(ITTSubject subject);

    }
}
