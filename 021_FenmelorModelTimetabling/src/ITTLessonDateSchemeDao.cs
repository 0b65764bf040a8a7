using CppExport;
using Fenmelor.Model.Administration;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTLessonDateSchemeDao
    {
        /// <summary>
        /// Name-keyed create, read, update and delete for lesson date schemes. The parameter name
        /// timeSchema refers to the same objects.
        /// </summary>
        IReadOnlyList<ITTLessonDateScheme> GetAll();
        /// <summary>
        /// Get the datescheme with the given name
        /// </summary>
        /// <param name="name">Name of the time schema</param>
        /// <returns>ITTLessonDateScheme which has the given name</returns>
        ITTLessonDateScheme GetByName(string name);

        ITTLessonDateScheme Create(string name);
        void Update(ITTLessonDateScheme timeSchema);
        void Delete(ITTLessonDateScheme timeSchema);
    }
}
