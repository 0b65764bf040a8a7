/*
 * Exposes subjects through a lazily created shared instance that hands each query and creation to
 * an injected DAO. That DAO must be set through the write-only property before use.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Subject business logic.
  /// </summary>
  public sealed class SubjectService : ISubjectService
  {
    private static SubjectService _instance = null;

    private ISubjectDao _subjectDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static SubjectService Instance
    {
      // Built on first read; later reads return the same object.
      get
      {
        if (_instance == null)
        {
          _instance = new SubjectService();
        }
        return _instance;
      }
    }

    public ISubjectDao SubjectDao
    {
      set
      {
        _subjectDao = value;
      }
    }


    /// <summary>
    /// Runs the DAO query.
    /// </summary>
    public IEnumerable<ISubject> GetAllSubjects()
    {
      return _subjectDao.GetAll();
    }

    public ISubject GetSubjectByName(string name)
    {
      return _subjectDao.GetByName(name);
    }


    /// <summary>
    /// The subject name is passed on as given, with no checks here.
    /// </summary>
    public ISubject CreateSubject(string subject)
    {
      return _subjectDao.Create( subject);
    }
  }
}
