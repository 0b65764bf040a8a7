/*
 * Declares a teacher qualification entity that lists subjects, subject groups and integer levels.
 * It holds no teacher itself, and ITTTeacherQualificationDao finds qualifications by teacher or by
 * subject.
 */
using CppExport;
using Fenmelor.Model.Administration;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTeacherQualification : IEntity
    {
        int Id { get; }
        IEnumerable<ITTSubject> Subjects { get; }
        IEnumerable<ITTSubjectGroup> SubjectGroups { get; }
        IEnumerable<int> Levels { get; }
    }
}
