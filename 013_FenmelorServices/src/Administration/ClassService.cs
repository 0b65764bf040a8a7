using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Class lookup and creation through the DAO.
  /// </summary>
  public sealed class ClassService : IClassService
  {
    private static ClassService _instance = null;

    private IClassDao _classDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static ClassService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new ClassService();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Must be set before any call; every method reads _classDao directly.
    /// </summary>
    public IClassDao ClassDao
    {
      set
      {
        _classDao = value;
      }
    }


    public IEnumerable<IClass> GetAllClasss()
    {
      return _classDao.GetAll();
    }

    public IClass GetClassByName(string name)
    {
      return _classDao.GetByName(name);
    }


    /// <summary>
    /// Returns whatever the DAO returns from Create, not the passed-in object.
    /// </summary>
    public IClass CreateClass(string clazz)
    {
      return _classDao.Create(clazz);
    }

    /// <summary>
    /// The real classes an auxiliary class stands for, as the DAO resolves them.
    /// </summary>
    public IEnumerable<IClass> BreakDownAuxiliaryClass(IClass auxiliaryClass)
    {
      return _classDao.BreakDownAuxiliaryClass(auxiliaryClass);
    }
  }
}
