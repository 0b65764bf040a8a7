/*
 * Declares a teacher element with a settable record id, departments, and a home room or room
 * group. It also holds weekly and yearly targets as IValue, a question-mark flag and a settable
 * WebUntisExcludeCentral flag.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using CppExport;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTTeacher : IElement
    {
        int RecordId { set; get; }
        IEnumerable<ITTDepartment> Departments { get; }
        bool IsQuestionMarkTeacher { get; }
        IValue WeeklyTarget { get; }
        IValue YearlyTarget { get; }
        ITTRoom HomeRoom { get; }
        ITTRoomGroup HomeRoomGroup { get; }
        bool WebUntisExcludeCentral { set;  get; }
    }
}
