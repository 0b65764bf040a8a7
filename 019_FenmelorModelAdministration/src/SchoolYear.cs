/*
 * Holds a school year's date range and its number of periodic weeks as plain settable properties,
 * with no checks between them.
 */
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using NodaTime;
using CppExport;
using NodaTime.Calendars;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class SchoolYear
    {
        [Member]
        public DateRange DateRange { get; set; }

        public int PeriodicWeeks { get; set; }
    }
}
