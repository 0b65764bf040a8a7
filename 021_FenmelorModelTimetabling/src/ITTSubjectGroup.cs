/*
 * Declares a subject group element as a named collection of ITTSubject entries.
 */
using CppExport;
using Fenmelor.Model.Administration;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTSubjectGroup : IElement
    {
        IEnumerable<ITTSubject> Subjects { get; }
    }

}
