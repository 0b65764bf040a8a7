using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;
namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Timetabling business logic.
  /// </summary>
  public sealed class TimetableService : ITimetableService
  {
    private static TimetableService _instance;

    private IPeriodDao _periodDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static TimetableService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TimetableService();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Must be set before GetPeriodsForLecture is called; the method reads _periodDao directly.
    /// </summary>
    public IPeriodDao PeriodDao
    {
      set
      {
        _periodDao = value;
      }
    }

    /// <summary>
    /// Gets all periods for a specific lecture
    /// </summary>
    /// <param name="lecture"></param>
    /// <returns></returns>
    public IEnumerable<Period> GetPeriodsForLecture(CsLecture lecture, bool forWuExport)
    {
      // The DAO's result is passed through unchanged.
      return _periodDao.GetByLessonAndDateRange(lecture, lecture.DateRange, forWuExport);
    }
  }
}
