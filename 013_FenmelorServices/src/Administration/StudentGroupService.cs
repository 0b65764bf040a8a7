/*
 * Exposes student groups through a lazily created shared instance that passes every query and
 * creation to an injected DAO. The DAO must be assigned through the write-only property first,
 * because no method checks it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Student group business logic.
  /// </summary>
  public sealed class StudentGroupService : IStudentGroupService
  {
    private static StudentGroupService _instance = null;

    private IStudentGroupDao _studentGroupDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static StudentGroupService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new StudentGroupService();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Write-only; assigning it again replaces the DAO for every caller of the shared instance.
    /// </summary>
    public IStudentGroupDao StudentGroupDao
    {
      set
      {
        _studentGroupDao = value;
      }
    }


    /// <summary>
    /// Runs the DAO query.
    /// </summary>
    public IEnumerable<IStudentGroup> GetAllStudentGroups()
    {
      return _studentGroupDao.GetAll();
    }


    public IStudentGroup GetStudentGroupByName(string name)
    {
      return _studentGroupDao.GetByName(name);
    }


    /// <summary>
    /// The name and the classes go to the DAO together, unchanged.
    /// </summary>
    public IStudentGroup CreateStudentGroup(string studentGroup, IEnumerable<IClass> classes)
    {
      return _studentGroupDao.Create( studentGroup, classes);
    }
  }
}
