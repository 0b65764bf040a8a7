/*
 * Exposes teachers through a lazily created shared instance that hands each query and creation to
 * an injected DAO. That DAO must be set through the write-only property before use.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Teacher business logic.
  /// </summary>
  public sealed class TeacherService : ITeacherService
  {
    private static TeacherService _instance = null;

    private ITeacherDao _teacherDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static TeacherService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TeacherService();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Setting it again swaps the DAO for every holder of the shared instance.
    /// </summary>
    public ITeacherDao TeacherDao
    {
      set
      {
        _teacherDao = value;
      }
    }


    /// <summary>
    /// Runs the DAO query.
    /// </summary>
    public IEnumerable<ITeacher> GetAllTeachers()
    {
      return _teacherDao.GetAll();
    }

    public ITeacher GetTeacherByName(string name)
    {
      return _teacherDao.GetByName(name);
    }


    /// <summary>
    /// The teacher name is passed on as given, and the DAO's result is returned directly.
    /// </summary>
    public ITeacher CreateTeacher(string teacher)
    {
      return _teacherDao.Create(teacher);
    }

  }
}
