/*
 * Availability checks for teachers and rooms, with a settable collection of date-time ranges
 * exposed on the same helper.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;

namespace Fenmelor.Forms.EntitySelector
{
    [Class(true, true)]
    public interface IEntitySelectorItemAvailabilityHelper
    {
         IEnumerable<DateTimeRange> TimeRanges { get; set; }
         bool IsAvailable(ITTTeacher teacher);
         bool IsAvailable(ITTRoom room);
    }
}
