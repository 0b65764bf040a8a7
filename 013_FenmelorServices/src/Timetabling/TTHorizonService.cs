/*
 * Horizon service over a DAO. Lookups pass through to it. Activation sets the active horizon and
 * then posts an Activated notification. GetHorizonByDate scans every horizon for one whose date
 * range contains a NodaTime LocalDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;
using NodaTime;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTHorizonService : ITTHorizonService
  {
    #region Singleton Implementation

    private ITTHorizonDao _horizonDao;

    private static TTHorizonService _instance;

    public ITTHorizonDao HorizonDao
    {
      set { _horizonDao = value; }
    }

    public static TTHorizonService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TTHorizonService();
        }
        return _instance;
      }
    }
    #endregion

    public IEnumerable<ITTHorizon> GetAllHorizons()
    {
      return _horizonDao.GetAll();
    }
    /// <summary>
    /// Counts by enumerating the full result of GetAll.
    /// </summary>
    public int GetHorizonCount()
    {
      return _horizonDao.GetAll().Count();
    }
    public ITTHorizon GetActiveHorizon()
    {
      return _horizonDao.GetActiveHorizon();
    }
    public void ActivateHorizon(ITTHorizon horizon)
    {
      _horizonDao.SetActiveHorizon(horizon);
      // Unlike the other services, the sender is passed as null.
      NotificationCenter.Instance.EntityNotifications.Post(horizon, CausingAction.Activated, null);
    }
    public ITTHorizon GetHorizonByName(string name)
    {
      return _horizonDao.GetByName(name);
    }

    public ITTHorizon GetHorizonByDate(LocalDate date)
    {
      // Returns the first match in DAO order, or null when no range contains the date; where
      // ranges overlap, the earlier horizon wins.
      return _horizonDao.GetAll().Where(horizon => horizon.DateRange.Contains(date)).FirstOrDefault();
    }
  }
}
