using Fenmelor.Model.Administration;
using NodaTime;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides school year information.
    /// </summary>
    public interface ISchoolService
    {
        /// <summary>
        /// Returns the school year that is current at the time of the call.
        /// </summary>
        SchoolYear GetCurrentSchoolYear();
        SchoolInfo GetSchoolInfo();
        DateScheme GetHolidays();
        LocalDate GetSchoolStartLux();
        LocalDate GetMondayFirstFullWeek();
        bool IsDayOffFromSchool(LocalDate date);
    }
}
