/*
 * Read-only access to descriptions. Each call is forwarded to a DAO, which must be assigned
 * through DescriptionDao before use.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;


namespace Fenmelor.Services.Timetabling
{
  /// <summary>
  /// Reads descriptions through the DAO.
  /// </summary>
  public sealed class TTDescriptionService : ITTDescriptionService
  {
    #region Singleton Implementation

    private static TTDescriptionService _instance;
    private ITTDescriptionDao _descriptionDao;

    /// <summary>
    /// Write-only; the lazily created Instance has no DAO until this is set.
    /// </summary>
    public ITTDescriptionDao DescriptionDao
    {
      set { _descriptionDao = value; }
    }

    public static TTDescriptionService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new TTDescriptionService();
        }
        return _instance;
      }
    }
    #endregion

    public ITTDescription GetDescription(string name)
    {
      return _descriptionDao.GetByName(name);
    }

    public IReadOnlyList<ITTDescription> GetAllDescriptions()
    {
      return _descriptionDao.GetAll();
    }

    /// <summary>
    /// All filtering by target happens in the DAO; the result is returned unchanged.
    /// </summary>
    public IEnumerable<ITTDescription> GetDescriptionsByTarget(DescriptionTarget target)
    {
      return _descriptionDao.GetByTarget(target);
    }
  }
}
