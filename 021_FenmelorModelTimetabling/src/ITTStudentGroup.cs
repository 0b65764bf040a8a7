/*
 * Declares a student group element with a settable record id and subject, the classes it spans and
 * its students.
 */
using CppExport;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTStudentGroup : IElement
    {
        int RecordId { get; set; }
        IEnumerable<ITTClass> Classes { get; }
        ISubject Subject { get; set; }
        IEnumerable<ITTStudent> Students { get; }
    }
}
