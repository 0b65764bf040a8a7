using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides elements of the timetabling system.
    /// </summary>
    public interface ITimetableService
    {
        /// <summary>
        /// Returns the periods of a single lecture.
        /// </summary>
        IEnumerable<Period> GetPeriodsForLecture(CsLecture lecture, bool forWuExport);
    }
}
