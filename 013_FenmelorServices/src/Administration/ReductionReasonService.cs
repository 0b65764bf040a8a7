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
    /// <summary>
    /// Created on first access to Instance.
    /// </summary>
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
      get
      {
        if (_instance == null)
        {
          _instance = new ReductionReasonService();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Write-only; must be set before any other member is called, since every method reads
    /// _ReductionReasonDao directly.
    /// </summary>
    public IReductionReasonDao ReductionReasonDao
    {
      set
      {
        _ReductionReasonDao = value;
      }
    }


    /// <summary>
    /// Each DAO call runs on a thread-pool thread via Task.Run so the caller is not blocked.
    /// </summary>
    public async Task<IEnumerable<IReductionReason>> GetAllReductionReasons()
    {
      var ReductionReasons = await Task<IEnumerable<IReductionReason>>.Run(() =>
      {
        return _ReductionReasonDao.GetAll();
      }
      );
      return ReductionReasons;
    }

    public async Task<IReductionReason> GetReductionReasonByName(string name)
    {
      var teacher = await Task<IReductionReason>.Run(() =>
      {
        return _ReductionReasonDao.GetByName(name);
      }
      );
      return teacher;
    }


    public async Task<IReductionReason> CreateReductionReason(string name)
    {
      var teacher = await Task<IReductionReason>.Run(() =>
      {
        return _ReductionReasonDao.Create( name);
      }
      );
      return teacher;
    }
  }
}
