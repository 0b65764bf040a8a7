/*
 * Looks up, creates and deletes timetabling students and student groups through two injected DAOs,
 * and adds a filter by class and a lesson-conflict check. Each change goes to the DAO first and
 * then posts an entity notification, Deleted or New, with the service as sender. The conflict
 * check gets the student's scheduling units from the lesson service singleton. Both DAOs must be
 * set through the write-only properties before use, because the lazily created singleton starts
 * without them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Services.Timetabling
{
    public sealed class TTStudentService : ITTStudentService
    {
        // ReSharper disable once InconsistentNaming
        private ITTStudentDao _studentDao;
        public ITTStudentDao StudentDao { set { _studentDao = value; } }

        // ReSharper disable once InconsistentNaming
        private ITTStudentGroupDao _studentGroupDao;
        public ITTStudentGroupDao StudentGroupDao { set { _studentGroupDao = value; } }

        // Singleton
        // ReSharper disable once InconsistentNaming
        private static TTStudentService _instance;

        public static TTStudentService Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Created on first access without DAOs, and that same object is returned
                    // afterwards.
                    _instance = new TTStudentService();
                }
                return _instance;
            }
        }

        public ITTStudent GetStudentByName(string name)
        {
            return _studentDao.GetByName(name);
        }

        public IReadOnlyList<ITTStudent> GetAllStudents()
        {
            return _studentDao.GetAll();
        }

        public IEnumerable<ITTStudent> GetStudentsByClass(ITTClass aClass)
        {
            // Loads every student and calls Equals on each student's Class, so each stored student
            // needs a non-null Class. The matches are returned as a new list.
            return _studentDao.GetAll().Where(s => s.Class.Equals(aClass)).ToList();
        }

        public void DeleteStudent(ITTStudent student)
        {
            _studentDao.Delete(student);
            // Posted only after the DAO delete returns.
            NotificationCenter.Instance.EntityNotifications.Post(student, CausingAction.Deleted, this);
        }

        public ITTStudentGroup GetStudentGroupByName(string name)
        {
            return _studentGroupDao.GetByName(name);
        }

        public IReadOnlyList<ITTStudentGroup> GetAllStudentGroups()
        {
            return _studentGroupDao.GetAll();
        }

        public void DeleteStudentGroup(ITTStudentGroup studentGroup)
        {
            _studentGroupDao.Delete(studentGroup);
            NotificationCenter.Instance.EntityNotifications.Post(studentGroup, CausingAction.Deleted, this);
        }

        public bool HasConflictsInLessonAssignment(ITTStudent student, IEnumerable<ITTLesson> ttLessons)
        {
            // Fetched once, and Any then scans this sequence again for each given lesson.
            var ttLessonsOfStudent = TTLessonService.Instance.GetSchedulingUnitByStudent(student);
            {
                // Counts how many of the given lessons equal a lesson already scheduled for the
                // student. If two match, 2 > 1 gives true. A single match gives false.
                return ttLessons.Where(l => ttLessonsOfStudent.Any(x => x.Equals(l))).Count() > 1;
            }
        }

        public ITTStudentGroup CreateStudentGroup(string studentGroup, IEnumerable<ITTClass> classes)
        {
            {
                // The notification carries the group returned by the DAO, not the argument, and is
                // posted before the group is returned.
                var group = _studentGroupDao.Create(studentGroup, classes);
                NotificationCenter.Instance.EntityNotifications.Post(group, CausingAction.New, this);
                return group;
            }
        }
    }
}
