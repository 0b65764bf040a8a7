/*
 * Gives access to timetable classes through a DAO and posts entity notifications after a class is
 * created or deleted. The DAO must be assigned through ClassDao before any method runs, because
 * the lazily built Instance leaves it unset. GetClassesByDepartment loads every class and filters
 * the list in memory by department.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTClassService : ITTClassService
  {
    #region Singleton Implementation

    private static TTClassService _instance;
    private ITTClassDao _classDao;

    /// <summary>
    /// Write-only; this is the only way the DAO reaches the service.
    /// </summary>
    public ITTClassDao ClassDao
    {
      set { _classDao = value; }
    }

    public static TTClassService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TTClassService();
        }
        return _instance;
      }
    }

    #endregion

    public ITTClass GetClassByName(string name)
    {
      return _classDao.GetByName(name);
    }

    public IReadOnlyList<ITTClass> GetAllClasses()
    {
      return _classDao.GetAll();
    }

    public IEnumerable<ITTClass> GetClassesByDepartment(ITTDepartment department, DepartmentRelation relation)
    {
      // A null department returns every class, whatever relation is passed.
      if (department == null)
      {
        return GetAllClasses();
      }
      {
        var classes = _classDao.GetAll();
        // The null check comes first so that Equals is never called on a missing department.
        var classesWithDepartment = classes.Where(c => c.Department != null).Where(c => c.Department.Equals(department));
        var classesWithoutDepartment = classes.Where(c => c.Department == null);
        if (relation.Equals(DepartmentRelation.DeparmentOnly))
        {
          return classesWithDepartment.ToList();
        }
        else if (relation.Equals(DepartmentRelation.IncludeDepartmentless))
        {
          // Department classes come first, followed by classes with no department.
          return classesWithDepartment.Concat(classesWithoutDepartment).ToList();
        }
        else
        {
          // Any relation other than the two handled above yields an empty sequence.
          return Enumerable.Empty<ITTClass>();
        }
      }
    }

    public void DeleteClass(ITTClass aClass)
    {
      _classDao.Delete(aClass);
      // The notification is posted only after Delete returns, so listeners never hear of a delete
      // that threw.
      NotificationCenter.Instance.EntityNotifications.Post(aClass, CausingAction.Deleted, this);
    }

    public ITTClass CreateClass(string clazz)
    {
      var created = _classDao.Create(clazz);
      // Listeners receive the instance the DAO returned, not the name passed in.
      NotificationCenter.Instance.EntityNotifications.Post(created, CausingAction.New, this);
      return created;
    }

  }
}
