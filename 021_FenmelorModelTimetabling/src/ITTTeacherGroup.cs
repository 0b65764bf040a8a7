/*
 * Declares a teacher group element as a named collection of ITTTeacher entries.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTTeacherGroup : IElement
    {
        IEnumerable<ITTTeacher> Teachers { get; }
    }
}
