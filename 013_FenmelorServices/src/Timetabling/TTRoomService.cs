/*
 * Looks up and deletes timetabling rooms and room groups by passing calls to two DAOs, and filters
 * rooms by department. The DAOs are injected through write-only properties. The lazily created
 * singleton starts without them, so both must be set before any other method runs. Each delete
 * calls the DAO first and then posts a Deleted entity notification with the service as sender, so
 * listeners hear of a removal only after the DAO call returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Services.Timetabling
{
    public sealed class TTRoomService: ITTRoomService
    {
        // ReSharper disable once InconsistentNaming
        private ITTRoomDao _roomDao;
        /// <summary>
        /// Nothing else in the class assigns _roomDao, so every room method depends on this setter
        /// having been called.
        /// </summary>
        public ITTRoomDao RoomDao { set { _roomDao = value; } }

        // ReSharper disable once InconsistentNaming
        private ITTRoomGroupDao _roomGroupDao;
        public ITTRoomGroupDao RoomGroupDao { set { _roomGroupDao = value; } }

        // Singleton
        // ReSharper disable once InconsistentNaming
        private static TTRoomService _instance;
        public static TTRoomService Instance 
        { 
            get 
            { 
                // The instance is created on first access with no DAOs, and later calls return
                // that same object.
                if (_instance == null)
                {
                    _instance = new TTRoomService();
                }
                // Instance exists; return it
                return _instance;
            } 
        }

        public ITTRoom GetRoom(string name)
        {
            return _roomDao.GetByName(name);
        }

        public IReadOnlyList<ITTRoom> GetAllRooms()
        {
            return _roomDao.GetAll();
        }

        public void DeleteRoom(ITTRoom room)
        {
            _roomDao.Delete(room);
            // If Delete throws, this line is never reached and no notification is posted.
            NotificationCenter.Instance.EntityNotifications.Post(room, CausingAction.Deleted, this);
        }

        
        public ITTRoomGroup GetRoomGroup(string name)
        {
            return _roomGroupDao.GetByName(name);
        }

        public IReadOnlyList<ITTRoomGroup> GetAllRoomGroups()
        {
            return _roomGroupDao.GetAll();
        }

        public void DeleteRoomGroup(ITTRoomGroup roomGroup)
        {
            _roomGroupDao.Delete(roomGroup);
            NotificationCenter.Instance.EntityNotifications.Post(roomGroup, CausingAction.Deleted, this);
        }

        /// <summary>
        /// A null department means no filter and returns the DAO's list as is. Otherwise the result
        /// is a new list built from a single GetAll call.
        /// </summary>
        public IEnumerable<ITTRoom> GetRoomsByDepartment(ITTDepartment department, RoomDepartmentRelation relation)
        {
            {
                var choices = _roomDao.GetAll();

                // "ALL" entry is selected -> return all rooms
                if (department == null)
                {
                    return choices;
                }
                
                // Rooms whose Departments is null are dropped first, so Contains is never called
                // on null.
                var roomsSpecificDepartment = choices.Where(r => r.Departments != null).Where(r => r.Departments.Contains(department));
                // A null or empty Departments marks a room as departmentless. Such a room can't
                // also pass the Contains test above, so the two sets never overlap.
                var roomsWithoutDepartment = choices.Where(r => r.Departments == null || r.Departments.Count() == 0);

                // Relation of room to selected department desired
                if (relation.Equals(RoomDepartmentRelation.DeparmentOnly))
                {
                    return roomsSpecificDepartment.ToList();
                }

                // Include rooms not having a department assigned
                if (relation.Equals(RoomDepartmentRelation.IncludeDepartmentless))
                {
                    // Department rooms come first, then departmentless ones, each kept in the
                    // DAO's order.
                    return roomsSpecificDepartment.Concat(roomsWithoutDepartment).ToList();
                }

                // Wrong combination -> no rooms
                return Enumerable.Empty<ITTRoom>();
            }
        }
    }
}
