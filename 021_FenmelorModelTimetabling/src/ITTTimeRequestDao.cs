/*
 * Declares per-teacher queries for three kinds of time request: week time requests, which are also
 * filtered by a DateScheme, unspecific slot requests and unspecific time-of-day requests.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTimeRequestDao
    {
        IEnumerable<ITTWeekTimeRequest> GetWeekTimeRequestsByTeacher(ITTTeacher teacher, DateScheme dateScheme);
        IEnumerable<ITTUnspecificSlotTimeRequest> GetUnspecificSlotTimeRequestsByTeacher(ITTTeacher teacher);
        IEnumerable<ITTUnspecificTimeOfDayRequest> GetUnspecificTimeOfDayRequestsByTeacher(ITTTeacher teacher);
    }
}
