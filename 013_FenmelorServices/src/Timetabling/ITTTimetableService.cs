/*
 * Declares timetable queries keyed by a TTRegularTime: the Get methods return a PeriodResultSet
 * for one teacher, room, student, class or lesson, and the Is methods return a bool saying whether
 * that teacher, room, student or class is available at that time.
 */
#region Using

using Fenmelor.Model.Timetabling;
using NodaTime;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    public interface ITTTimetableService {
        #region Retrieve
        PeriodResultSet GetPeriodsByTeacher(ITTTeacher teacher, TTRegularTime regularTime);

        PeriodResultSet GetPeriodsByRoom(ITTRoom room, TTRegularTime regularTime);

        PeriodResultSet GetPeriodsByStudent(ITTStudent student, TTRegularTime regularTime);

        PeriodResultSet GetPeriodsByClass(ITTClass aClass, TTRegularTime regularTime);

        /// <summary>
        /// Unlike the other lookups, this one has no matching availability check in the Validation
        /// region.
        /// </summary>
        PeriodResultSet GetPeriodsByLesson(ITTLesson lesson, TTRegularTime regularTime);
        #endregion
        #region Validation
        bool IsTeacherAvailable(ITTTeacher teacher, TTRegularTime regularTime);

        bool IsRoomAvailable(ITTRoom room, TTRegularTime regularTime);

        bool IsStudentAvailable(ITTStudent student, TTRegularTime regularTime);

        bool IsClassAvailable(ITTClass aClass, TTRegularTime regularTime);

        #endregion
    }
}
