#region Using

using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Contract for looking up and deleting rooms and room groups, and for listing rooms by
    /// department.
    /// </summary>
    public interface ITTRoomService {
        #region CRUD Operation Methods
        #region Retrieve
        /// <summary>
        /// Rooms are looked up by name rather than by a numeric id, unlike lessons and scheduling
        /// units.
        /// </summary>
        ITTRoom GetRoom(string name);
        /// <summary>
        /// Returns a read-only list, so callers cannot add to or remove from the returned
        /// collection.
        /// </summary>
        IReadOnlyList<ITTRoom> GetAllRooms();
        /// <summary>
        /// Deletion is keyed on the room object itself, not on its name.
        /// </summary>
        void DeleteRoom(ITTRoom room);
        #endregion

        #region Room Group

        /// <summary>
        /// Room groups are also identified by name.
        /// </summary>
        ITTRoomGroup GetRoomGroup(string name);
        IReadOnlyList<ITTRoomGroup> GetAllRoomGroups();
        void DeleteRoomGroup(ITTRoomGroup roomGroup);
        #endregion

        #endregion

        #region CRUD Related Methods
        /// <summary>
        /// Return all rooms of a department.
        /// Returns an empty list if no room can be found for this department.
        /// </summary>
        /// <param name="department">The department to search for.</param>
        /// <param name="relation">If and how to include department independent rooms.</param>
        /// <returns>All rooms of a department.</returns>
        IEnumerable<ITTRoom> GetRoomsByDepartment(ITTDepartment department, RoomDepartmentRelation relation);
        #endregion
    }

    /// <summary>
    /// Describes how to handle department independent rooms in a department-room-relation function.
    /// </summary>
    public enum RoomDepartmentRelation {
        /// <summary>
        /// Selects only rooms assigned to the given department.
        /// </summary>
        DeparmentOnly,
        /// <summary>
        /// Also includes rooms that belong to no department alongside the department's own rooms.
        /// </summary>
        IncludeDepartmentless
    }
}
