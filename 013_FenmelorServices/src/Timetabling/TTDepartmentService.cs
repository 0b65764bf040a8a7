/*
 * Department service backed by a DAO. Lookups pass straight through to it. Delete and activate
 * change the DAO first and then post an entity notification that names this service as the sender.
 * DepartmentDao must be set before any call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Model.Administration;


namespace Fenmelor.Services.Timetabling
{
  /// <summary>
  /// Reads and changes departments through the DAO and announces changes
  /// afterwards.
  /// </summary>
  public sealed class TTDepartmentService : ITTDepartmentService
  {
    #region Singleton Implementation

    private static TTDepartmentService _instance;
    private ITTDepartmentDao _departmentDao;

    public ITTDepartmentDao DepartmentDao
    {
      set { _departmentDao = value; }
    }

    public static TTDepartmentService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TTDepartmentService();
        }
        return _instance;
      }
    }
    #endregion

    public ITTDepartment GetDepartment(string name)
    {
      return _departmentDao.GetByName(name);
    }

    public IReadOnlyList<ITTDepartment> GetAllDepartments()
    {
      return _departmentDao.GetAll();
    }

    public void DeleteDepartment(ITTDepartment aDepartment)
    {
      _departmentDao.Delete(aDepartment);
      // The notification comes after the DAO call, so an exception from Delete means no
      // notification is sent.
      NotificationCenter.Instance.EntityNotifications.Post(aDepartment, CausingAction.Deleted, this);
    }

    public ITTDepartment GetActiveDepartment()
    {
      return _departmentDao.GetActiveDepartment();
    }


    /// <summary>
    /// The active department is stored by the DAO, and GetActiveDepartment reads it back from
    /// there.
    /// </summary>
    public void ActivateDepartment(ITTDepartment department)
    {
      _departmentDao.SetActiveDepartment(department);
      // The action is posted as Activated, so listeners can tell an activation from a deletion.
      NotificationCenter.Instance.EntityNotifications.Post(department, CausingAction.Activated, this);
    }

  }
}
