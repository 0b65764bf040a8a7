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
    /// Implementation of ITTSubjectService, accessible through a shared instance.
    /// </summary>
    public sealed class TTSubjectService : ITTSubjectService
    {
        private ITTSubjectDao _subjectDao;
        private ITTSubjectGroupDao _subjectGroupDao;
        private static TTSubjectService _instance;

        /// <summary>
        /// Both DAOs must be assigned before any query or change. An unset DAO throws
        /// NullReferenceException.
        /// </summary>
        public ITTSubjectDao SubjectDao { set { _subjectDao = value; } }
        public ITTSubjectGroupDao SubjectGroupDao { set { _subjectGroupDao = value; } }

        /// <summary>
        /// Returns the shared instance of this service, creating it on first use.
        /// </summary>
        public static TTSubjectService Instance
        {
            get
            {
                // Created on the first read; every later read returns the same object, so DAOs
                // assigned once apply to all callers.
                if (_instance == null)
                {
                    _instance = new TTSubjectService();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Retrieves a subject by its name. If no subject could be found, null is returned.
        /// </summary>
        public ITTSubject GetSubjectByName(string name)
        {
            {
                return _subjectDao.GetByName(name);
            }
        }

        /// <summary>
        /// Retrieves all subjects that exist in the system.
        /// </summary>
        public IReadOnlyList<ITTSubject> GetAllSubjects()
        {
            {
                return _subjectDao.GetAll();
            }
        }

        /// <summary>
        /// Retrieves all subjects that match the specified department filter.
        /// </summary>
        public IEnumerable<ITTSubject> GetSubjectsByDepartment(ITTDepartment department, DepartmentRelation relation)
        {
            // A null department ignores relation and returns every subject.
            if (department == null)
            {
                return GetAllSubjects();
            }
            else
            {
                {
                    IReadOnlyList<ITTSubject> allSubjects = _subjectDao.GetAll();

                    // Subjects with null Departments are dropped first so Contains is never called
                    // on null.
                    IEnumerable<ITTSubject> subjectsWithDep = allSubjects
                        .Where(t => t.Departments != null)
                        .Where(t => t.Departments.Contains(department));

                    // Disjoint from subjectsWithDep, whose members must contain the department, so
                    // the concatenation below holds no duplicates.
                    IEnumerable<ITTSubject> subjectsWithoutDep = allSubjects
                        .Where(t => t.Departments == null || t.Departments.Count() == 0);

                    // For subjects A{X}, B{} and C{Y} filtered by X, DeparmentOnly gives [A] and
                    // IncludeDepartmentless gives [A, B], department subjects first.
                    if (relation.Equals(DepartmentRelation.DeparmentOnly))
                    {
                        // Materialized so filtering happens here rather
                        // than when the caller enumerates.
                        return subjectsWithDep.ToList();
                    }
                    else if (relation.Equals(DepartmentRelation.IncludeDepartmentless))
                    {
                        return subjectsWithDep.Concat(subjectsWithoutDep).ToList();
                    }
                    else
                    {
                        // Any other relation value yields an empty result.
                        return Enumerable.Empty<ITTSubject>();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the specified subject.
        /// </summary>
        public void DeleteSubject(ITTSubject subject)
        {
            {
                _subjectDao.Delete(subject);
            }
            // Posted only after the delete finished without throwing; a failed delete announces
            // nothing.
            NotificationCenter.Instance.EntityNotifications.Post(subject, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Retrieves a subject group by its name. If no subject group could be found, null is returned.
        /// </summary>
        public ITTSubjectGroup GetSubjectGroupByName(string name)
        {
            {
                return _subjectGroupDao.GetByName(name);
            }
        }

        /// <summary>
        /// Retrieves all subject groups that exist in the system.
        /// </summary>
        public IReadOnlyList<ITTSubjectGroup> GetAllSubjectGroups()
        {
            {
                return _subjectGroupDao.GetAll();
            }
        }

        /// <summary>
        /// Retrieves all subject groups the specified subject is part of.
        /// </summary>
        public IEnumerable<ITTSubjectGroup> GetSubjectGroupsBySubject(ITTSubject subject)
        {
            return _subjectGroupDao.GetAll()
                    .Where(sg => sg.Subjects.Contains(subject)).ToList();
        }

        /// <summary>
        /// Retrieves all subject groups that both specified subjects are part of.
        /// </summary>
        public IEnumerable<ITTSubjectGroup> GetMutualSubjectGroups(ITTSubject first, ITTSubject second)
        {
            IReadOnlyList<ITTSubjectGroup> allSubjectGroups = GetAllSubjectGroups();
            // Filtering runs over the loaded list. Passing the same
            // subject twice returns every group containing it.
            return allSubjectGroups.Where(sg => sg.Subjects.Contains(first)).Where(sg => sg.Subjects.Contains(second)).ToList();
        }

        /// <summary>
        /// Deletes the specified subject group.
        /// </summary>
        public void DeleteSubjectGroup(ITTSubjectGroup subjectGroup)
        {
            {
                _subjectGroupDao.Delete(subjectGroup);
            }
            NotificationCenter.Instance.EntityNotifications.Post(subjectGroup, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Creates the specified subject through the subject DAO and posts a notification
        /// for the created subject.
        /// </summary>
        public ITTSubject CreateSubject(string subject)
        {
            {
                ITTSubject s = _subjectDao.Create(subject);
                // Posts the object returned by the DAO, not the argument,
                // before the caller receives it. A throwing Create posts nothing.
                NotificationCenter.Instance.EntityNotifications.Post(s, CausingAction.New, this);
                return s;
            }
        }
    }
}
