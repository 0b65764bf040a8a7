using System;
using System.Collections.Generic;
using System.Linq;
using NodaTime;
using System.Threading.Tasks;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Singleton service class for performing lesson business functionality.
    /// </summary>
    public sealed class TTLessonService : ITTLessonService
    {
        #region Singleton implementation

        private static TTLessonService _instance;
        #endregion

        #region Service dependencies

        private ITTLessonDao _ttLessonDao;
        private ITTSchedulingUnitDao _ttSchedulingUnitDao;
        private Administration.ILectureService _lessonService;
        private ITTClassService _ttClassService;
        private ITTTeacherService _ttTeacherService;
        private ITTSubjectService _ttSubjectService;
        private ITTStudentService _ttStudentService;
        private ITTHorizonService _ttHorizonService;

        /// <summary>
        /// Dependency Injection by Property instead of by Constructor (because of singleton).
        /// </summary>
        public ITTLessonDao TTLessonDao { set => _ttLessonDao = value; }
        public ITTSchedulingUnitDao TTSchedulingUnitDao { set => _ttSchedulingUnitDao = value; }
        public Administration.ILectureService LessonService { set => _lessonService = value; }
        public ITTClassService TTClassService { set => _ttClassService = value; }
        public ITTTeacherService TTTeacherService { set => _ttTeacherService = value; }
        public ITTSubjectService TTSubjectService { set => _ttSubjectService = value; }
        public ITTStudentService TTStudentService { set => _ttStudentService = value; }
        public ITTHorizonService TTHorizonService { set => _ttHorizonService = value; }

        #endregion

        #region INSTANCE CREATION

        public static TTLessonService Instance
        {
            get
            {
                // The instance is created on first access without any locking. Every dependency
                // property must be set before a service method runs, since the fields stay null
                // until then.
                if (_instance == null)
                {
                    _instance = new TTLessonService();
                }
                return _instance;
            }
        }

        #endregion

        #region ITTLesson methods

        public ITTLesson GetLessonById(int id)
        {
            {
                return _ttLessonDao.GetById(id);
            }
        }

        public IEnumerable<ITTLesson> GetAllLessons()
        {
            {
                return _ttLessonDao.GetAll();
            }
        }

        /// <summary>
        /// Gets timetable lessons
        /// </summary>
        /// <param name="horizon">horizon for which to return lessons</param>
        /// <returns>all timetable lessons in the given horizon</returns>
        public IEnumerable<ITTLesson> GetLessonsByHorizon(ITTHorizon horizon)
        {
            {
                return _ttLessonDao.GetAllByHorizon(horizon);
            }
        }

        /// <summary>
        /// Gets timetable lessons taught by the specified person
        /// </summary>
        /// <param name="teacher">person the lesson is taught by</param>
        /// <returns>all timetable lessons attributed to the given teacher</returns>
        public IEnumerable<ITTLesson> GetLessonsByTeacher(ITTTeacher teacher)
        {
            {
                // Lessons with no teacher never match. All lessons are loaded and filtered in
                // memory, and ToList makes the filter run here.
                return _ttLessonDao.GetAll().Where(ls => ls.Teacher != null && ls.Teacher.Equals(teacher)).ToList();
            }
        }

        public IEnumerable<ITTLesson> GetLessonsByTeacherAndHorizon(ITTTeacher teacher, ITTHorizon horizon)
        {
            {
                return _ttLessonDao.GetAllByHorizon(horizon).Where(ls => ls.Teacher != null && ls.Teacher.Equals(teacher)).ToList();
            }
        }

        /// <summary>
        /// Gets timetable lessons that teach the specified class
        /// </summary>
        /// <param name="aClass">class that is taught</param>
        /// <returns>all timetable lessons that teach the given class</returns>
        public IEnumerable<ITTLesson> GetLessonsByClass(ITTClass aClass)
        {
            {
                // Contains on Classes depends on how timetable classes compare for equality.
                return _ttLessonDao.GetAll().Where(ls => ls.Classes.Contains(aClass)).ToList();
            }
        }

        /// <summary>
        /// Gets timetable lessons that are related/recycled to the given administration lesson within a specific time horizon.
        /// </summary>
        /// <param name="lesson">the administration lesson</param>
        /// <param name="horizon">the horizon to limit the search</param>
        /// <returns>set of timetable lessons in the given timetable horizon which are recycled versions of the given admin lesson</returns>
        public IEnumerable<ITTLesson> GetLessonsByAdminLessonAndHorizon(CsLecture lesson, ITTHorizon horizon)
        {
            {
                // The call is made on the given lesson, so a null lesson throws, while timetable
                // lessons with no admin lesson simply do not match.
                return _ttLessonDao.GetAllByHorizon(horizon).Where(ls => lesson.Equals(ls.Lecture)).ToList();
            }
        }

        /// <summary>
        /// Gets timetable lessons that teach the specified class
        /// </summary>
        /// <param name="clazz">class that is taught</param>
        /// <param name="horizon">the horizon to limit the search</param>
        /// <returns>all timetable lessons that teach the given class within the given horizon</returns>
        public IEnumerable<ITTLesson> GetLessonsByClassAndHorizon(ITTClass clazz, ITTHorizon horizon)
        {
            {
                return _ttLessonDao.GetAllByHorizon(horizon).Where(ls => ls.Classes.Contains(clazz)).ToList();
            }
        }

        /// <summary>
        /// Creates the specified <paramref name="lesson"/>.
        /// </summary>
        /// <param name="lesson">timetable lesson to create</param>
        public ITTLesson CreateLesson(ITTLesson lesson)
        {
            ITTLesson newLesson;
            newLesson = _ttLessonDao.Create(lesson);
            // The New notification carries the stored lesson returned by the DAO, not the
            // argument.
            NotificationCenter.Instance.EntityNotifications.Post(newLesson, CausingAction.New, this);
            return newLesson;
        }

        /// <summary>
        /// Initial distributes administration lesson into timetabling horizons
        /// </summary>
        /// <param name="lesson">the administration lesson to distribute</param>
        public IEnumerable<ITTLesson> CreateLessonsForAdminLesson(CsLecture lesson)
        {
            // The lesson is reloaded by Id and only its Id is used from the argument. An Id with
            // no stored lesson throws before anything is created.
            var myLesson = _lessonService.GetLectureById(lesson.Id);
            if (myLesson == null) throw new ArgumentException($"Unknown admin lesson with ID: {lesson.Id}");

            var assignments = _lessonService.GetTeacherAssignmentsByLecture(myLesson);
            var horizons = _ttHorizonService.GetAllHorizons();

            {

                var ttLessons = new List<ITTLesson>();
                var ttClasses = GetOrCreateTimetableClasses(myLesson.Classes);
                var ttSubject = GetOrCreateTimetableSubject(myLesson.Subject);
                // Lessons without a student group get a null group rather than an empty one.
                var ttStudentGroup = myLesson.StudentGroup != null ? GetOrCreateTimetableStudentGroup(myLesson.StudentGroup) : null;

                foreach (var assigment in assignments)
                {
                    var ttTeacher = GetOrCreateTimetableTeacher(assigment.Teacher);

                    // Weekly and yearly chains are tracked separately. A horizon that creates no
                    // weekly lesson leaves the weekly Id unchanged for the next horizon.
                    int latestWeeklyUnitId = 0;
                    int latestYearlyUnitId = 0;
                    // Horizons are walked in start order so that each horizon's scheduling units
                    // can take the Id of the unit made in the previous overlapping horizon. Both
                    // Ids restart at 0 for every assignment, so units are chained only within one
                    // teacher assignment.
                    foreach (var horizon in horizons.OrderBy(h => h.DateRange.Start))
                    {
                        if (assigment.DateRange.IntersectsWith(horizon.DateRange))
                        {
                            // The range is copied before Restrict so the assignment's own range is
                            // not narrowed. An assignment spanning two horizons yields a lesson in
                            // each, limited to the overlap with that horizon.
                            DateRange dateRange = new DateRange(assigment.DateRange);
                            dateRange.Restrict(horizon.DateRange);

                            // An assignment with both weekly and yearly periods above zero gets
                            // two lessons per horizon. One with neither gets none, though the
                            // teacher is still looked up or created.
                            if (assigment.WeeklyPeriods > 0)
                            {
                                var weeklyLesson = new TTLesson()
                                {
                                    Horizon = horizon,
                                    ValidDateRange = dateRange,
                                    Lecture = myLesson,
                                    Classes = ttClasses.ToHashSet(),
                                    StudentGroup = ttStudentGroup,
                                    Subject = ttSubject,
                                    Teacher = ttTeacher
                                };
                                var createdWeeklyLesson = CreateTimetableLessonWithSchedulingUnit(weeklyLesson, assigment.WeeklyPeriods, 0, latestWeeklyUnitId);
                                latestWeeklyUnitId = createdWeeklyLesson.SchedulingUnit.Id;
                                ttLessons.Add(createdWeeklyLesson);
                            }

                            if (assigment.YearlyPeriods > 0)
                            {
                                var yearlyLesson = new TTLesson()
                                {
                                    Horizon = horizon,
                                    ValidDateRange = dateRange,
                                    Lecture = myLesson,
                                    Classes = ttClasses.ToHashSet(),
                                    StudentGroup = ttStudentGroup,
                                    Subject = ttSubject,
                                    Teacher = ttTeacher
                                };
                                var createdYearlyLesson = CreateTimetableLessonWithSchedulingUnit(yearlyLesson, 0, assigment.YearlyPeriods, latestYearlyUnitId);
                                latestYearlyUnitId = createdYearlyLesson.SchedulingUnit.Id;
                                ttLessons.Add(createdYearlyLesson);
                            }
                        }
                    }
                }
                return ttLessons;
            }
        }

        /// <summary>
        /// Gets the timetable lessons that are based on the administration lesson
        /// </summary>
        /// <param name="lesson">the administration lesson as base</param>
        /// <returns>the timetable lessons based on the administration lesson</returns>
        public IEnumerable<ITTLesson> GetTTLessonsByLecture(int lectureId)
        {
            return _ttLessonDao.GetByLesson(lectureId);
        }

        public IEnumerable<ITTLesson> GetLessonsByAdminLesson(CsLecture lesson)
        {
            {
                return _ttLessonDao.GetByLesson(lesson.Id);
            }
        }

        public void UpdateLesson(ITTLesson ttLesson)
        {
            bool bUpdated = false;
            {
                // Saving is refused when the linked admin lesson has a different identity. The
                // exception is thrown before Update runs, so nothing is saved or announced.
                // A null link skips the check.
                if (ttLesson.Lecture != null && !ttLesson.IdentityEquals(ttLesson.Lecture))
                {
                    throw new Administration.LessonIdentityException("The assigned lesson's identity is different from the timetable lesson's identity.");
                }
                _ttLessonDao.Update(ttLesson);
                bUpdated = true;
            }
            if (bUpdated)
            {
                NotificationCenter.Instance.EntityNotifications.Post(ttLesson, CausingAction.Altered, this);
            }
        }

        public void DeleteLesson(ITTLesson lesson)
        {
            {
                _ttLessonDao.Delete(lesson);
            }
            // The Deleted notification is posted only after the DAO delete returns. If the delete
            // throws, nothing is posted.
            NotificationCenter.Instance.EntityNotifications.Post(lesson, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Delete timetable lessons that are mapped to the specified administration lesson
        /// </summary>
        /// <param name="lesson">the administration lesson</param>
        public void DeleteLessonsOfAdminLesson(CsLecture lesson)
        {
            {
                var ttLessons = _ttLessonDao.GetByLesson(lesson.Id);
                foreach (var ttLesson in ttLessons)
                {
                    _ttLessonDao.Delete(ttLesson);
                }
                // One notification is posted for the whole collection, not one per lesson. It is
                // sent even when nothing matched.
                NotificationCenter.Instance.EntityNotifications.Post(ttLessons, CausingAction.Deleted, this);
            }
        }


        #endregion

        #region SchedulingUnit methods

        public ITTSchedulingUnit GetSchedulingUnitById(int id)
        {
            {
                return _ttSchedulingUnitDao.GetById(id);
            }
        }

        public IReadOnlyList<ITTSchedulingUnit> GetAllSchedulingUnits()
        {
            {
                return _ttSchedulingUnitDao.GetAll();
            }
        }

        public ITTSchedulingUnit CreateSchedulingUnit(ITTSchedulingUnit unit)
        {
            ITTSchedulingUnit newUnit;
            newUnit = _ttSchedulingUnitDao.Create(unit);
            NotificationCenter.Instance.EntityNotifications.Post(newUnit, CausingAction.New, this);
            return newUnit;
        }

        public void DeleteSchedulingUnit(ITTSchedulingUnit unit)
        {
            {
                _ttSchedulingUnitDao.Delete(unit);
            }
            NotificationCenter.Instance.EntityNotifications.Post(unit, CausingAction.Deleted, this);
        }

        public void UpdateSchedulingUnit(ITTSchedulingUnit unit)
        {
            {
                _ttSchedulingUnitDao.Update(unit);
            }
            NotificationCenter.Instance.EntityNotifications.Post(unit, CausingAction.Altered, this);
        }

        public IEnumerable<ITTLesson> GetSchedulingUnitByStudent(ITTStudent student)
        {
            {
                // This returns timetable lessons, not scheduling units: those whose student group
                // includes the student. Lessons without a group are skipped.
                return _ttLessonDao.GetAll().Where(l => l.StudentGroup != null && l.StudentGroup.Students.Contains(student)).ToList();
            }
        }

        public IEnumerable<ITTLesson> GetAllLessonsEffectiveInHorizon()
        {
            // Without a horizon every lesson is in effect.
            var horizon = _ttHorizonService?.GetActiveHorizon();
            return horizon == null ? GetAllLessons() : GetLessonsByHorizon(horizon);
        }

        public IEnumerable<ITTLesson> GetLessonsWithActiveGroup(LocalDate date)
        {
            return GetAllLessonsEffectiveInHorizon().Where(l => l.SchedulingUnit?.DateRange == null || l.SchedulingUnit.DateRange.Contains(date));
        }

        public void TriggerMultiuserDbUpdate(ITTLesson lesson)
        {
            UpdateSchedulingUnit(lesson.SchedulingUnit);
        }

        #endregion

        #region Private methods

        private IEnumerable<ITTClass> GetOrCreateTimetableClasses(IEnumerable<IClass> adminClasses)
        {
            // Duplicates collapse in the set, so two admin classes with the same name map to a
            // single timetable class.
            var ttClasses = new HashSet<ITTClass>();
            foreach (var clazz in adminClasses)
            {
                // Admin and timetable entities are matched only by name. Renaming an admin class
                // later makes the next call create a new timetable class.
                ITTClass ttClass = _ttClassService.GetClassByName(clazz.Name);
                if (ttClass == null)
                {
                    ttClass = _ttClassService.CreateClass(clazz.Name);
                }
                ttClasses.Add(ttClass);
            }
            return ttClasses;
        }

        private ITTSubject GetOrCreateTimetableSubject(ISubject adminSubject)
        {
            var ttSubject = _ttSubjectService.GetSubjectByName(adminSubject.Name);
            if (ttSubject == null)
            {
                ttSubject = _ttSubjectService.CreateSubject(adminSubject.Name);
            }
            return ttSubject;
        }

        private ITTTeacher GetOrCreateTimetableTeacher(ITeacher adminTeacher)
        {
            // Each assignment's teacher is resolved again even if an earlier assignment had the
            // same teacher. The name lookup then returns the existing one.
            var ttTeacher = _ttTeacherService.GetTeacherByName(adminTeacher.Name);
            if (ttTeacher == null)
            {
                ttTeacher = _ttTeacherService.CreateTeacher(adminTeacher.Name);
            }
            return ttTeacher;
        }
        private ITTStudentGroup GetOrCreateTimetableStudentGroup(IStudentGroup adminStudentGroup)
        {
            var ttStudentGroup = _ttStudentService.GetStudentGroupByName(adminStudentGroup.Name);
            if (ttStudentGroup == null)
            {
                ttStudentGroup = _ttStudentService.CreateStudentGroup(adminStudentGroup.Name, Enumerable.Empty<ITTClass>());
            }
            return ttStudentGroup;
        }

        private ITTLesson CreateTimetableLessonWithSchedulingUnit(TTLesson ttLesson, decimal weeklyPeriods, int yearlyPeriods, int schedulingUnitId = 0)
        {
            // Callers pass 0 for the count they do not use, so any positive weekly count means
            // Weekly and everything else means Yearly. Weekly is decimal, so a value such as 1.5
            // stays Weekly.
            var distributionType = weeklyPeriods > 0 ? PeriodDistributionType.WeeklyPeriods : PeriodDistributionType.YearlyPeriods;

            ITTSchedulingUnit unit = new TTSchedulingUnit()
            {
                Id = schedulingUnitId,
                Horizon = ttLesson.Horizon,
                WeeklyPeriods = weeklyPeriods,
                YearlyPeriods = yearlyPeriods,
                PeriodDistribution = distributionType,
                DateRange = new DateRange(ttLesson.ValidDateRange)
            };
            // The unit is created first because the lesson stores a reference to it. Listeners
            // therefore see the unit's New notification before the lesson's.
            unit = CreateSchedulingUnit(unit);
            ttLesson.SchedulingUnit = unit;

            return CreateLesson(ttLesson);
        }

        #endregion
    }
}
