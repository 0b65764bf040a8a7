using NodaTime;

using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ISchoolDao
    {
        /// <summary>
        /// Returns the current school year.
        /// </summary>
        SchoolYear GetCurrentSchoolYear();

        /// <summary> Ferientage. </summary>
        DateScheme GetHolidays();

        /// <summary> Liefert das Datum des Schulstarts </summary>
        LocalDate GetSchoolStartLux();

        /// <summary> Informationen zur Schule. </summary>
        SchoolInfo GetSchoolInfo();
        
        /// <summary> Liefert den Montag der ersten vollständigen Schulwoche.</summary>
        LocalDate GetMondayOfFirstFullWeek();

        /// <summary>
        /// Returns true if no school takes place on date.
        /// </summary>
        bool IsDayOffFromSchool(LocalDate date);
    }
}
