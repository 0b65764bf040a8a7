/*
 * Finds the periods and minute periods that overlap a given regular time for a teacher, class,
 * room, student or lesson, and builds availability checks from those results. Each query goes from
 * lessons to their distinct scheduling units, flattens the units' Periods and MinutPeriods, and
 * keeps the entries whose regular time intersects the requested time. The lesson and teacher
 * services are set through write-only properties on the lazily created shared instance and must be
 * set before any query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Services.Timetabling
{
    public sealed class TTTimetableService : ITTTimetableService
    {
        public ITTLessonService LectureService
        {
            set
            {
                _lessonService = value;
            }
        }

        public ITTTeacherService TeacherService
        {
            set
            {
                _teacherService = value;
            }
        }

        public static TTTimetableService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TTTimetableService();
                }

                return _instance;
            }
        }

        public PeriodResultSet GetPeriodsByTeacher(ITTTeacher teacher, TTRegularTime regularTime)
        {
            var teacherLessons = _lessonService.GetLessonsByTeacher(teacher);

            {
                {
                    // Distinct keeps a unit's periods from appearing twice when several of the
                    // teacher's lessons share that unit. The queries are lazy and run when ToList
                    // is called.
                    var schedulingUnits = teacherLessons.Select((l) => l.SchedulingUnit).Distinct();
                    // Filters on the time returned for this teacher, not on GetRegularTime as the
                    // class query does.
                    var periods = schedulingUnits.SelectMany((u) => u.Periods)
                                                 .Where((p) => p.GetRegularTimeForTeacher(teacher).IntersectsWith(regularTime));
                    var minutPeriods = schedulingUnits.SelectMany((u) => u.MinutPeriods)
                                                      .Where((p) => p.GetRegularTimeForTeacher(teacher).IntersectsWith(regularTime));

                    return new PeriodResultSet(periods.ToList(), minutPeriods.ToList());
                }
            }
        }

        public PeriodResultSet GetPeriodsByClass(ITTClass aClass, TTRegularTime regularTime)
        {
            var classLessons = _lessonService.GetLessonsByClass(aClass);

            {
                {
                    var schedulingUnits = classLessons.Select((l) => l.SchedulingUnit).Distinct();
                    var periods = schedulingUnits.SelectMany((u) => u.Periods)
                                                 .Where((p) => p.GetRegularTime().IntersectsWith(regularTime));
                    var minutPeriods = schedulingUnits.SelectMany((u) => u.MinutPeriods)
                                                      .Where((p) => p.GetRegularTime().IntersectsWith(regularTime));

                    return new PeriodResultSet(periods.ToList(), minutPeriods.ToList());
                }
            }
        }

        /// <summary>
        /// A teacher is free only if no period or minute period of theirs overlaps the time and
        /// their time requests don't give it the lowest weight. A clash returns false before the time
        /// requests are read.
        /// </summary>
        public bool IsTeacherAvailable(ITTTeacher teacher, TTRegularTime regularTime)
        {
            var periodResult = GetPeriodsByTeacher(teacher, regularTime);
            var periodTeacherRegularTime = periodResult.Periods.Select((p) => p.GetRegularTimeForTeacher(teacher));
            var minutPeriodTeacherRegularTime = periodResult.MinutPeriods.Select((p) => p.GetRegularTimeForTeacher(teacher));

            // Both lists were already filtered by intersection with the same time, so any entry in
            // either list makes the teacher unavailable.
            var res = periodTeacherRegularTime.Concat(minutPeriodTeacherRegularTime).Where((t) => t.IntersectsWith(regularTime)).Any();

            if (res == true)
            {
                return false;
            }

            // Time requests are looked up for the DateScheme of the requested time.
            var teacherTimeRequests = _teacherService.GetTeacherTimeRequests(teacher, regularTime.DateScheme);
            // Only the lowest minimum weight (MinusThree) blocks the time; any other weight leaves the teacher
            // available.
            if (teacherTimeRequests.GetMinimumWeightForRegularTime(regularTime) == TimeRequestWeight.MinusThree)
            {
                return false;
            }

            return true;
        }

        public PeriodResultSet GetPeriodsByRoom(ITTRoom room, TTRegularTime regularTime)
        {
            // Lessons that require the room as home or subject room; only their units supply
            // minute periods.
            var lessons = _lessonService.GetAllLessons().Where(l => l.RoomRequirements.Any(r => room.Equals(r.HomeRoom) || room.Equals(r.SubjectRoom)));
            // Periods are searched in the units of all lessons, skipping lessons that have no
            // unit.
            var schedulingUnits = _lessonService.GetAllLessons().Select(l => l.SchedulingUnit).Where(u => u != null).Distinct();
            // A period names its rooms per lesson; minute periods carry no rooms, so those of the
            // lessons that require the room are taken.
            var periods = schedulingUnits.SelectMany(u => u.Periods)
                                         .Where(p => p.ElementsPerLesson.Values.Any(e => e.Rooms.Contains(room)))
                                         .Where(p => p.GetRegularTime().IntersectsWith(regularTime));
            var minutPeriods = lessons.Select(l => l.SchedulingUnit).Where(u => u != null).Distinct().SelectMany(u => u.MinutPeriods)
                                      .Where(p => p.GetRegularTime().IntersectsWith(regularTime));
            return new PeriodResultSet(periods.ToList(), minutPeriods.ToList());
        }

        public PeriodResultSet GetPeriodsByStudent(ITTStudent student, TTRegularTime regularTime)
        {
            // The student's lessons go through the shared lesson path, which uses the general
            // regular time.
            return GetPeriodsByLessons(_lessonService.GetSchedulingUnitByStudent(student), regularTime);
        }

        public PeriodResultSet GetPeriodsByLesson(ITTLesson lesson, TTRegularTime regularTime)
        {
            // Wraps the single lesson so it goes through the same path as a list of lessons.
            return GetPeriodsByLessons(new[] { lesson }, regularTime);
        }

        public bool IsRoomAvailable(ITTRoom room, TTRegularTime regularTime)
        {
            var periodResult = GetPeriodsByRoom(room, regularTime);
            // Free only when neither list has an entry; unlike IsTeacherAvailable, no time
            // requests are checked.
            return !periodResult.Periods.Any() && !periodResult.MinutPeriods.Any();
        }

        public bool IsStudentAvailable(ITTStudent student, TTRegularTime regularTime)
        {
            var periodResult = GetPeriodsByStudent(student, regularTime);
            return !periodResult.Periods.Any() && !periodResult.MinutPeriods.Any();
        }

        public bool IsClassAvailable(ITTClass aClass, TTRegularTime regularTime)
        {
            var periodResult = GetPeriodsByClass(aClass, regularTime);
            return !periodResult.Periods.Any() && !periodResult.MinutPeriods.Any();
        }

        private PeriodResultSet GetPeriodsByLessons(IEnumerable<ITTLesson> lessons, TTRegularTime regularTime)
        {
            // Same steps as the class query, but taking the lessons directly.
            var schedulingUnits = lessons.Select((l) => l.SchedulingUnit).Distinct();
            var periods = schedulingUnits.SelectMany((u) => u.Periods)
                                         .Where((p) => p.GetRegularTime().IntersectsWith(regularTime));
            var minutPeriods = schedulingUnits.SelectMany((u) => u.MinutPeriods)
                                              .Where((p) => p.GetRegularTime().IntersectsWith(regularTime));
            return new PeriodResultSet(periods.ToList(), minutPeriods.ToList());
        }

        private ITTLessonService _lessonService;
        private ITTTeacherService _teacherService;
        private static TTTimetableService _instance = null;
    }
}
