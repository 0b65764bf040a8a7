/*
 * Declares data access for ITTTeacher: listing, lookup by name, create, update and delete, plus
 * GetQuestionmarkTeacher, which takes no arguments.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTeacherDao
    {
        IReadOnlyList<ITTTeacher> GetAll();
        ITTTeacher GetByName(string name);
        ITTTeacher Create(string name);
        ITTTeacher GetQuestionmarkTeacher();
        void Update(ITTTeacher teacher);
        void Delete(ITTTeacher teacher);
    }
}
