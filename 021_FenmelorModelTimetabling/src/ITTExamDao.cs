/*
 * Declares data access for ITTExam, in which Create takes a TTExamCreateParams object and an
 * active flag instead of a plain name.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTExamDao
    {
        IReadOnlyList<ITTExam> GetAll();
        ITTExam GetByName(string name);
        ITTExam Create(TTExamCreateParams param, bool active);
        void Update(ITTExam anExam);
        void Delete(ITTExam anExam);
    }
}
