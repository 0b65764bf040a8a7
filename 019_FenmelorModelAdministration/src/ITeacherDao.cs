/*
 * Data access for teachers: all teachers, the question-mark placeholder teacher, lookup by name or
 * id, and create, update and delete.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITeacherDao
    {
        IReadOnlyList<ITeacher> GetAll();

        /// <summary> Liefert den Platzhalter Lehrer (?) </summary>
        ITeacher GetQuestionmarkTeacher();

        ITeacher GetByName(string name);

        ITeacher GetById(long teacherId);

        ITeacher Create(string name);

        void Update(ITeacher teacher);

        void Delete(ITeacher teacher);
    }
}
