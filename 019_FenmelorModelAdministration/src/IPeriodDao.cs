using System.Collections.Generic;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Alle Möglichkeiten zur Abfrage von <see cref="Period"/>s, "Schulstunden", die auf dem
    /// Stundenplan vorkommen. </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IPeriodDao
    {
        /// <summary> Ermittelt alle Schulstundendaten für eine Unterrichtseinheit </summary>
        IEnumerable<Period> GetByLessonAndDateRange(CsLecture lecture, DateRange dateRange, bool forWuExport);
    }
}
