using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{

    /// <summary>
    /// Implementation of ITTTeacherService, accessible through a shared instance.
    /// </summary>
    public sealed class TTTeacherService : ITTTeacherService
    {
        private ITTTeacherDao _teacherDao;
        private ITTTeacherQualificationDao _teacherQualificationDao;
        private ITTTimeRequestDao _timeRequestDao;
        private static TTTeacherService _instance;

        /// <summary>
        /// All three DAOs must be assigned before use. An unset one throws NullReferenceException.
        /// </summary>
        public ITTTeacherDao TeacherDao { set { _teacherDao = value; } }
        public ITTTeacherQualificationDao TeacherQualificationDao { set { _teacherQualificationDao = value; } }
        public ITTTimeRequestDao TimeRequestDao { set { _timeRequestDao = value; } }

        /// <summary>
        /// Returns the shared instance of this service, creating it on first use.
        /// </summary>
        public static TTTeacherService Instance
        {
            get
            {
                // Created on the first read; later reads return the same object.
                if (_instance == null)
                {
                    _instance = new TTTeacherService();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Retrieves a teacher by its name. If no teacher could be found, null is returned.
        /// </summary>
        public ITTTeacher GetTeacherByName(string name)
        {
            {
                return _teacherDao.GetByName(name);
            }
        }

        /// <summary>
        /// Retrieves all teachers that exist in the system.
        /// </summary>
        public IReadOnlyList<ITTTeacher> GetAllTeachers()
        {
            {
                return _teacherDao.GetAll();
            }
        }

        /// <summary>
        /// Retrieves all teachers that match the specified department filter.
        /// </summary>
        public IReadOnlyList<ITTTeacher> GetAllTeachers(TeacherConcreteness concreteness)
        {
            return Concrete(GetAllTeachers(), concreteness).ToList();
        }

        public IEnumerable<ITTTeacher> GetTeachersByDepartment(ITTDepartment department, DepartmentRelation relation, TeacherConcreteness concreteness)
        {
            return Concrete(GetTeachersByDepartment(department, relation), concreteness);
        }

        private static IEnumerable<ITTTeacher> Concrete(IEnumerable<ITTTeacher> teachers, TeacherConcreteness concreteness)
        {
            return concreteness == TeacherConcreteness.ConcreteTeachersOnly ? teachers.Where(t => !t.IsQuestionMarkTeacher) : teachers;
        }

        public IEnumerable<ITTTeacher> GetTeachersByDepartment(ITTDepartment department, DepartmentRelation relation)
        {
            // A null department ignores relation and returns every teacher.
            if (department == null)
            {
                return GetAllTeachers();
            }
            else
            {
                {
                    IReadOnlyList<ITTTeacher> allTeachers = _teacherDao.GetAll();

                    // Teachers with null Departments are excluded before Contains runs.
                    IEnumerable<ITTTeacher> teachersWithDep = allTeachers
                        .Where(t => t.Departments != null)
                        .Where(t => t.Departments.Contains(department));

                    // Cannot overlap teachersWithDep, so the IncludeDepartmentless result has no
                    // duplicates and lists department teachers first.
                    IEnumerable<ITTTeacher> teachersWithoutDep = allTeachers
                        .Where(t => t.Departments == null || t.Departments.Count() == 0);

                    if (relation.Equals(DepartmentRelation.DeparmentOnly))
                    {
                        return teachersWithDep.ToList();
                    }
                    else if (relation.Equals(DepartmentRelation.IncludeDepartmentless))
                    {
                        return teachersWithDep.Concat(teachersWithoutDep).ToList();
                    }
                    else
                    {
                        // Any relation other than the two handled yields an empty result.
                        return Enumerable.Empty<ITTTeacher>();
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the teachers that are qualified for the given subject.
        /// </summary>
        public IEnumerable<ITTTeacher> GetTeachersQualifiedForSubject(ITTSubject subject)
        {
            // Passes an empty level list, so the outcome depends on what QualifiesForLevels
            // returns for no levels.
            return GetTeachersQualifiedForSubject(subject, Enumerable.Empty<int>());
        }

        /// <summary>
        /// Retrieves the teachers that are qualified for the given subject and all of the given levels.
        /// </summary>
        /// <param name="subject">Subject that teachers must be qualified for</param>
        /// <param name="levels">Levels that teachers must be qualified for</param>
        public IEnumerable<ITTTeacher> GetTeachersQualifiedForSubject(ITTSubject subject, IEnumerable<int> levels)
        {
            {
                // A teacher matches only if one single qualification covers both the subject and
                // the levels. With Q1 covering only the subject and Q2 only the levels, the
                // teacher is excluded. The qualification DAO is queried once per teacher, so 30
                // teachers cause 30 lookups.
                return _teacherDao.GetAll()
                    .Where(t => _teacherQualificationDao.GetQualificationsForTeacher(t).Where(q => q.QualifiesForSubject(subject)).Where(q => q.QualifiesForLevels(levels)).Any()).ToList();
            }
        }

        /// <summary>
        /// Retrieves the teacher qualifications for the specified teacher.
        /// </summary>
        public IEnumerable<ITTTeacherQualification> GetTeacherQualifications(ITTTeacher teacher)
        {
            return _teacherQualificationDao.GetQualificationsForTeacher(teacher);
        }

        /// <summary>
        /// Retrieves the slot and week time requests of the specified teacher.
        /// </summary>
        public TTTimeRequests GetTeacherTimeRequests(ITTTeacher teacher, DateScheme dateScheme = null)
        {
            {
                // The DAO keeps week requests only; slot requests stay empty.
                return new TTTimeRequests()
                {
                    WeekTimeRequests = _timeRequestDao.GetWeekTimeRequestsByTeacher(teacher, dateScheme)
                };
            }
        }

        /// <summary>
        /// Retrieves the unspecific slot and time of day requests of the specified teacher.
        /// </summary>
        public TTUnspecificTimeRequests GetUnspecificTeacherTimeRequests(ITTTeacher teacher)
        {
            {
                // Both unspecific request kinds are read one after the other, slot requests
                // first.
                return new TTUnspecificTimeRequests()
                {
                    UnspecificSlotTimeRequests = _timeRequestDao.GetUnspecificSlotTimeRequestsByTeacher(teacher),
                    UnspecificTimeOfDayRequests = _timeRequestDao.GetUnspecificTimeOfDayRequestsByTeacher(teacher)
                };
            }
        }

        /// <summary>
        /// Deletes the specified teacher.
        /// </summary>
        public void DeleteTeacher(ITTTeacher teacher)
        {
            {
                _teacherDao.Delete(teacher);
            }
            // Posted only after the delete completed without throwing; a failed delete announces
            // nothing.
            NotificationCenter.Instance.EntityNotifications.Post(teacher, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Creates the specified teacher through the teacher DAO and posts a notification
        /// for the created teacher.
        /// </summary>
        public ITTTeacher CreateTeacher(string teacher)
        {
            {
                ITTTeacher t = _teacherDao.Create(teacher);
                // Posts the teacher returned by the DAO before the caller
                // gets it. If Create throws, nothing is posted.
                NotificationCenter.Instance.EntityNotifications.Post(t, CausingAction.New, this);
                return t;
            }
        }
    }
}
