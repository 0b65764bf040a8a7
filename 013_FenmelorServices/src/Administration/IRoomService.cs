using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="IRoom"/> elements.
    /// </summary>
    public interface IRoomService
    {
        /// <summary>
        /// Looks a room up by its name.
        /// </summary>
        IRoom GetRoom(string name);
        IEnumerable<IRoom> GetAllRooms();
    }
}
