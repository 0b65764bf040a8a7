using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Room business logic.
  /// </summary>
  public sealed class RoomService : IRoomService
  {
    private static RoomService _instance = null;

    private IRoomDao _roomDao;
    /// <summary>
    /// Must be set before GetRoom or GetAllRooms; both read _roomDao directly.
    /// </summary>
    public IRoomDao RoomDao
    {
      set
      {
        _roomDao = value;
      }
    }

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static RoomService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new RoomService();
        }
        return _instance;
      }
    }
    /// <summary>
    /// Looks a room up by name; the DAO's result is returned as is.
    /// </summary>
    public IRoom GetRoom(string name)
    {
      return _roomDao.GetByName(name);
    }

    public IEnumerable<IRoom> GetAllRooms()
    {
      return _roomDao.GetAll();
    }
  }
}
