/*
 * Exposes reduction reasons through a lazily created shared instance that hands every lookup and
 * creation straight to an injected DAO. The DAO must be assigned through the write-only property
 * before any method is called, since none of them checks it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Reduction reason business logic.
  /// </summary>
  public sealed class ReductionReasonService : IReductionReasonService
  {
    private static ReductionReasonService _instance = null;

    private IReductionReasonDao _ReductionReasonDao;

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static ReductionReasonService Instance
    {
      // Created on first read and reused afterwards; creating it does not set the DAO.
      get
      {
        if (_instance == null)
        {
          _instance = new ReductionReasonService();
        }
        return _instance;
      }
    }

    public IReductionReasonDao ReductionReasonDao
    {
      set
      {
        _ReductionReasonDao = value;
      }
    }


    /// <summary>
    /// Each method calls the DAO directly.
    /// </summary>
    public IEnumerable<IReductionReason> GetAllReductionReasons()
    {
      return _ReductionReasonDao.GetAll();
    }

    public IReductionReason GetReductionReasonByName(string name)
    {
      return _ReductionReasonDao.GetByName(name);
    }


    /// <summary>
    /// The name goes to the DAO unchanged; duplicates and empty names are left to it.
    /// </summary>
    public IReductionReason CreateReductionReason(string name)
    {
      return _ReductionReasonDao.Create( name);
    }
  }
}
