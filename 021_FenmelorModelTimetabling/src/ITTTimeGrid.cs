/*
 * Declares a named time grid entity valid over a DateRange. It holds its slots as a read-only
 * list, along with the first period slot, the first day of the week, and the lower and upper lunch
 * break periods.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTimeGrid : IEntity
    {
        int Id { get;  }
        string Name { get;  }
        DateRange ValidDateRange { get; }
        IReadOnlyList<TTTimeGridSlot> Slots { get; }
        int FirstPeriodSlot { get; }
        IsoDayOfWeek FirstDayOfWeek { get; }
        int LunchBreakMinPeriod { get; }
        int LunchBreakMaxPeriod { get; }
    }

}
