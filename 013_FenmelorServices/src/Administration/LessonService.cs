/*
 * Links administrative lessons with timetable lessons and keeps the lessons' teacher assignments
 * in step with them. Every dependency arrives through a write-only property, and the Instance
 * getter assigns none of them, so all must be set before any method runs. Most methods wrap
 * blocking DAO calls in Task.Run and post an entity notification after each write. Lessons are
 * created from a timetable lesson's subject, classes and group, and deleting one first detaches
 * its timetable lessons, then removes its assignments and finally the lesson. Rebuilding
 * assignments deletes the old ones and creates new ones per teacher from all horizons' timetable
 * lessons.
 */
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;
using NodaTime;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Notifications carry this instance as their sender.
    /// </summary>
    public sealed class LessonService : ILessonService
    {
        /// <summary>
        /// These fields stay null until the matching property setter is called, and any method
        /// using an unset one fails with a NullReferenceException.
        /// </summary>
        private ILessonDao _lessonDao;
        private ILessonTeacherAssignmentDao _lessonTeacherAssignmentDao;
        private ITeacherService _teacherService;
        private IClassService _classService;
        private ISubjectService _subjectService;
        private IStudentGroupService _studentGroupService;
        private ITTHorizonService _ttHorizonService;
        private ITTLessonService _ttLessonService;

        /// <summary>
        /// The dependency properties are write-only, so they can be set but never read back.
        /// </summary>
        public ILessonDao LessonDao
        { 
            set {
                _lessonDao = value;
            } 
        }

        public ILessonTeacherAssignmentDao LessonTeacherAssignmentDao
        { 
            set { 
                _lessonTeacherAssignmentDao = value;
            } 
        }

        public ITeacherService TeacherService
        {
            set
            {
                _teacherService = value;
            }
        }

        public IClassService ClassService
        {
            set
            {
                _classService = value;
            }
        }

        public ISubjectService SubjectService
        {
            set
            {
                _subjectService = value;
            }
        }

        public IStudentGroupService StudentGroupService
        {
            set
            {
                _studentGroupService = value;
            }
        }

        public ITTHorizonService TTHorizonService
        {
            set
            {
                _ttHorizonService = value;
            }
        }

        public ITTLessonService TTLessonService
        {
            set
            {
                _ttLessonService = value;
            }
        }

        private static LessonService _instance = null;

        /// <summary>
        /// The shared instance is created on first access with no dependencies, and callers must
        /// then assign them through the properties.
        /// </summary>
        public static LessonService Instance
        {
            get {
                if (_instance == null)
                {
                    _instance = new LessonService();
                }

                return _instance;
            }
        }

        public async Task<IEnumerable<Lesson>> GetAllLessons()
        {
            // Task.Run moves the blocking DAO call off the caller's thread.
            return await Task.Run(() => _lessonDao.GetAll());
        }

        public async Task<IEnumerable<LessonTeacherAssignment>> GetTeacherAssignmentsByLesson(Lesson lesson)
        {
            return await Task.Run(() => _lessonTeacherAssignmentDao.GetAssignmentsByLesson(lesson));
        }

        public async Task<IEnumerable<LessonTeacherAssignment>> GetAllTeacherAssignments()
        {
            return await Task.Run(() => _lessonTeacherAssignmentDao.GetAll());
        }

        public async Task<LessonTeacherAssignment> CreateTeacherAssignment(LessonTeacherAssignment assignment)
        {
            return await Task.Run(() => {
                LessonTeacherAssignment created = _lessonTeacherAssignmentDao.Create(assignment);
                // The notification carries the object returned by the DAO, not the argument passed
                // in.
                NotificationCenter.Instance.EntityNotifications.Post(created, CausingAction.New, this);
                return created;
            });
        }

        /// <summary>
        /// The logger is read from Log.Logger once, when the type is initialised.
        /// </summary>
        private static ILogger _log = Log.Logger;

        /// <summary>
        /// Returns null for a timetable lesson without a subject, or when no lesson with the same
        /// identity exists.
        /// </summary>
        public async Task<Lesson> FindSuitableLessonForTTLesson(ITTLesson ttLesson)
        {
            var lesson = await Task.Run(() => {
                if (ttLesson.Subject == null)
                {
                    return null;
                }

                int idHash = ttLesson.IdentityHash();
                Lesson l = _lessonDao.GetByIdentityHash(idHash);
                // A hash hit whose identity still differs is treated as a collision and resolved
                // by scanning every lesson. When the hash lookup returns null, no scan happens.
                if (l != null && !ttLesson.IdentityEquals(l))
                {
                    l = _lessonDao.GetAll().Where(ls => ttLesson.IdentityEquals(ls)).FirstOrDefault();
                }

                return l;
            });

            // The result is logged even when it is null.
            _log.Debug("Found suitable lesson {Lesson}", lesson);
            return lesson;
        }

        public async Task<Lesson> CreateLesson(Lesson lesson)
        {
            return await Task.Run(() => {
                var createdLesson = _lessonDao.Create(lesson);
                NotificationCenter.Instance.EntityNotifications.Post(createdLesson, CausingAction.New, this);
                return createdLesson;
            });
        }

        public async Task DeleteLesson(Lesson lesson)
        {
            // Timetable lessons are detached and saved one at a time before the lesson is deleted,
            // so none keeps pointing at it.
            var ttLessonsUsingLesson = await _ttLessonService.GetLessonsByAdminLesson(lesson);
            foreach(var ttLesson in ttLessonsUsingLesson)
            {
                ttLesson.Lesson = null;
                await _ttLessonService.UpdateLesson(ttLesson);
            }

            await Task.Run(() => {
                // Assignments are deleted before their lesson, and each one's notification is
                // posted right after its own delete.
                var assignments = _lessonTeacherAssignmentDao.GetAssignmentsByLesson(lesson);
                foreach (var ass in assignments)
                {
                    _lessonTeacherAssignmentDao.Delete(ass);
                    NotificationCenter.Instance.EntityNotifications.Post(ass, CausingAction.Deleted, this);
                }

                _lessonDao.Delete(lesson);
                NotificationCenter.Instance.EntityNotifications.Post(lesson, CausingAction.Deleted, this);
            });
        }

        public async Task DeleteLessonAndTimetableLessons(Lesson lesson)
        {
            // The lesson's timetable lessons are removed first, so the detach loop in DeleteLesson
            // only sees timetable lessons that remain afterwards.
            await _ttLessonService.DeleteLessonsOfAdminLesson(lesson);
            await DeleteLesson(lesson);
        }

        /// <summary>
        /// Throws ArgumentException when there is no subject and LessonIdentityException, carrying
        /// the match, when an equal lesson exists. Throws SubjectNotFoundException for an unknown
        /// subject name and ClassNotFoundException for an unknown class.
        /// </summary>
        public async Task<Lesson> CreateLessonForTTLesson(ITTLesson ttLesson, DateRange dateRange)
        {
            Lesson lesson = await Task.Run(async () =>
            {
                if (ttLesson.Subject == null)
                {
                    throw new ArgumentException("Cannot create lesson without subject.");
                }

                Lesson existingLesson = await FindSuitableLessonForTTLesson(ttLesson);
                if (existingLesson != null)
                {
                    throw new LessonIdentityException("Cannot create a new lesson with the same identity as an existing lesson.")
                    {
                        Lesson = existingLesson
                    };
                }

                ISubject subject = await _subjectService.GetSubjectByName(ttLesson.Subject.Name);
                if (subject == null)
                {
                    throw new SubjectNotFoundException(ttLesson.Subject.Name);
                }

                IEnumerable<IClass> classes = await GetClassesForTTClasses(ttLesson.Classes);

                IStudentGroup group = null;
                if (ttLesson.StudentGroup != null)
                {
                    group = await _studentGroupService.GetStudentGroupByName(ttLesson.StudentGroup.Name);
                    if (group == null)
                    {
                        // An unknown student group is created by name. This happens before the
                        // lesson is stored, so the group stays even if a later step fails.
                        IStudentGroup newGroup = new StudentGroup { Name = ttLesson.StudentGroup.Name };
                        group = await _studentGroupService.CreateStudentGroup(newGroup);
                    }
                }

                // existingLesson is null at this point and is reused to hold the new lesson.
                existingLesson = new Lesson
                {
                    Classes = new HashSet<IClass>(classes),
                    StudentGroup = group,
                    Subject = subject,
                    DateRange = new DateRange(dateRange)
                };

                existingLesson = _lessonDao.Create(existingLesson);
                _log.Debug("Creating lesson {Lesson}", existingLesson);

                return existingLesson;
            });

            // The New notification is posted only after the background work has finished and only
            // if the DAO returned a lesson.
            if (lesson != null)
            {
                NotificationCenter.Instance.EntityNotifications.Post(lesson, CausingAction.New, this);
            }

            return lesson;
        }

        public async Task<Lesson> GetLessonById(int id)
        {
            return await Task.Run(() => _lessonDao.GetById(id));
        }

        public async Task<IEnumerable<Lesson>> GetLessonsByStudent(IStudent student)
        {
            // ToList forces the in-memory filter over all lessons to run inside the task rather
            // than when the caller enumerates.
            return await Task.Run(() => _lessonDao.GetAll().Where(l => l.StudentGroup != null && l.StudentGroup.Students.Contains(student)).ToList());
        }

        /// <summary>
        /// Deletes all teacher assignments for the given lesson and recreates them using all corresponding timetable lessons.
        /// </summary>
        public async Task RebuildTeacherAssignments(Lesson lesson)
        {
            // Both collections are declared outside Task.Run so that the notifications at the end
            // can use what the background work produced.
            List<LessonTeacherAssignment> newAssignments = new List<LessonTeacherAssignment>();
            IEnumerable<LessonTeacherAssignment> oldAssignments = Enumerable.Empty<LessonTeacherAssignment>();
            await Task.Run(async () =>
            {
                _log.Debug("Rebuilding teacher assignments for lesson {Lesson}", lesson);

                // Delete all old assignments.
                var horizons = await _ttHorizonService.GetAllHorizons();
                // All horizons are queried at once through Task.WhenAll, and the per-horizon
                // results are flattened into one sequence.
                var ttLessons = (await Task.WhenAll(horizons.Select(h => _ttLessonService.GetLessonsByAdminLessonAndHorizon(lesson, h)))).SelectMany(r => r);

                // Old assignments are deleted before any new one is created, and their Deleted
                // notifications wait until the end.
                oldAssignments = _lessonTeacherAssignmentDao.GetAssignmentsByLesson(lesson);
                oldAssignments.ForEach((ass) =>
                {
                    _lessonTeacherAssignmentDao.Delete(ass);
                });

                // Resolve for all teachers of the lesson the new valid date ranges.
                // Then create for each resolved date range a new assignment in the database.
                foreach (var ttTeacherLessons in ttLessons.GroupBy(ls => ls.Teacher))
                {
                    // We dont need assignments for anonymous teachers or question mark teachers.
                    if (ttTeacherLessons.Key == null || ttTeacherLessons.Key.IsQuestionMarkTeacher)
                    {
                        continue;
                    }

                    // Timetable teachers are matched to administrative teachers by name. If one is
                    // missing, the exception aborts the rebuild after the old assignments are gone
                    // and earlier teachers' new ones are stored, and no notifications are posted.
                    ITeacher teacher = await _teacherService.GetTeacherByName(ttTeacherLessons.Key.Name);
                    if (teacher == null)
                    {
                        throw new TeacherNotFoundException(ttTeacherLessons.Key.Name);
                    }

                    // Resolve for this teacher the valid date range of the weekly and yearly periods.
                    // Internally use a range collection to store the date ranges.
                    LessonTeacherAssignmentRangeResolver resolver = new LessonTeacherAssignmentRangeResolver();
                    // The collection's contents after all adds become the stored assignments, not
                    // the raw timetable lessons. How overlapping ranges combine is left to the
                    // resolver.
                    var assignments = new RangeCollection<LessonTeacherAssignmentRange, LocalDate>(resolver);

                    ttTeacherLessons.ForEach((ttLesson) =>
                    {
                        // Each candidate takes its dates from the timetable lesson's valid range
                        // and its weekly and yearly periods from its scheduling unit.
                        LessonTeacherAssignmentRange range = new LessonTeacherAssignmentRange(
                            new LessonTeacherAssignment
                            {
                                DateRange = new DateRange(ttLesson.ValidDateRange),
                                Lesson = lesson,
                                Teacher = teacher,
                                WeeklyPeriods = ttLesson.SchedulingUnit.WeeklyPeriods,
                                YearlyPeriods = ttLesson.SchedulingUnit.YearlyPeriods
                            });

                        assignments.Add(range);
                    });

                    assignments.ForEach((range) =>
                    {
                        _log.Debug("Creating teacher assignment {TeacherAssignmentRange} for lesson {Lesson}", range.Assignment, lesson);
                        // The DAO-returned assignment is kept so its notification refers to the
                        // stored entity.
                        newAssignments.Add(_lessonTeacherAssignmentDao.Create(range.Assignment));
                    });
                }
            });

            // Notifications are posted only once all database work has succeeded: deletions first,
            // then creations, then Altered for the lesson.
            oldAssignments.ForEach((a) => NotificationCenter.Instance.EntityNotifications.Post(a, CausingAction.Deleted, this));
            newAssignments.ForEach((a) => NotificationCenter.Instance.EntityNotifications.Post(a, CausingAction.New, this));
            NotificationCenter.Instance.EntityNotifications.Post(lesson, CausingAction.Altered, this);
        }

        /// <summary>
        /// Resolves the N-to-N relation from TTClass to all corresponding IClass objects.
        /// </summary>
        /// <param name="ttClasses">N-List of TTClass objects</param>

        private async Task<IEnumerable<IClass>> GetClassesForTTClasses(IEnumerable<ITTClass> ttClasses)
        {
            // The names are looked up concurrently. Task.WhenAll returns the results in the same
            // order as ttClasses, so Zip pairs each timetable class with its own lookup.
            var classes = await Task.WhenAll(ttClasses.Select((c) => _classService.GetClassByName(c.Name)));
            // The first unresolved class throws, so for classes A and B with B unknown the result
            // is ClassNotFoundException for B. An empty input yields an empty result.
            foreach(var cPair in ttClasses.Zip(classes).Where((l) => l.Item2 == null))
            {
                throw new ClassNotFoundException(cPair.Item1.Name);
            }

            return classes;
        }
    }
}
