/*
 * Gives access to school calendar data by forwarding each call to an ISchoolDao. That data is the
 * current school year, school info, holidays, the start date, the Monday of the first full week,
 * and whether a date is a day off. The DAO must be assigned through SchoolDao on the shared
 * Instance before any getter is called; until then _schoolDao is null.
 */
using Fenmelor.Model.Administration;
using NodaTime;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{

    public sealed class SchoolService : ISchoolService
    {
        private static SchoolService _instance;
        ISchoolDao _schoolDao;

        public static SchoolService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SchoolService();
                }
                return _instance;
            }
        }

        public ISchoolDao SchoolDao { set { _schoolDao = value; } }

        /// <summary>
        /// The DAO's result is returned as is.
        /// </summary>
        public SchoolYear GetCurrentSchoolYear()
        {
            return _schoolDao.GetCurrentSchoolYear();
        }

        public SchoolInfo GetSchoolInfo()
        {
            return _schoolDao.GetSchoolInfo();
        }

        public DateScheme GetHolidays() => _schoolDao.GetHolidays();

        public LocalDate GetSchoolStartLux() => _schoolDao.GetSchoolStartLux();

        public LocalDate GetMondayFirstFullWeek() => _schoolDao.GetMondayOfFirstFullWeek();

        public bool IsDayOffFromSchool(LocalDate date) => _schoolDao.IsDayOffFromSchool(date);
    }
}
