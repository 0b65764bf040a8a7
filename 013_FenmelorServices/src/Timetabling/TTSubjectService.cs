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
        /// NullReferenceException inside the worker task, and it surfaces when the returned task is
        /// awaited.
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
        public async Task<ITTSubject> GetSubjectByName(string name)
        {
            return await Task.Run(() =>
            {
                return _subjectDao.GetByName(name);
            });
        }

        /// <summary>
        /// Retrieves all subjects that exist in the system.
        /// </summary>
        public async Task<IReadOnlyList<ITTSubject>> GetAllSubjects()
        {
            return await Task.Run(() =>
            {
                return _subjectDao.GetAll();
            });
        }

        /// <summary>
        /// Retrieves all subjects that match the specified department filter.
        /// </summary>
        public async Task<IEnumerable<ITTSubject>> GetSubjectsByDepartment(ITTDepartment department, DepartmentRelation relation)
        {
            // A null department ignores relation and returns every subject.
            if (department == null)
            {
                return await GetAllSubjects();
            }
            else
            {
                IEnumerable<ITTSubject> departmentSet = await Task.Run(() =>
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
                        // Materialized inside the worker task so filtering happens there rather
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
                });
                return departmentSet;
            }
        }

        /// <summary>
        /// Deletes the specified subject.
        /// </summary>
        public async Task DeleteSubject(ITTSubject subject)
        {
            await Task.Run(() =>
            {
                _subjectDao.Delete(subject);
            });
            // Posted only after the delete finished without throwing; a failed delete announces
            // nothing.
            NotificationCenter.Instance.EntityNotifications.Post(subject, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Retrieves a subject group by its name. If no subject group could be found, null is returned.
        /// </summary>
        public async Task<ITTSubjectGroup> GetSubjectGroupByName(string name)
        {
            return await Task.Run(() =>
            {
                return _subjectGroupDao.GetByName(name);
            });
        }

        /// <summary>
        /// Retrieves all subject groups that exist in the system.
        /// </summary>
        public async Task<IReadOnlyList<ITTSubjectGroup>> GetAllSubjectGroups()
        {
            return await Task.Run(() =>
            {
                return _subjectGroupDao.GetAll();
            });
        }

        /// <summary>
        /// Retrieves all subject groups the specified subject is part of.
        /// </summary>
        public async Task<IEnumerable<ITTSubjectGroup>> GetSubjectGroupsBySubject(ITTSubject subject)
        {
            List<ITTSubjectGroup> list = await Task.Run(() =>
            {
                return _subjectGroupDao.GetAll()
                    .Where(sg => sg.Subjects.Contains(subject)).ToList();
            });
            return list;
        }

        /// <summary>
        /// Retrieves all subject groups that both specified subjects are part of.
        /// </summary>
        public async Task<IEnumerable<ITTSubjectGroup>> GetMutualSubjectGroups(ITTSubject first, ITTSubject second)
        {
            IReadOnlyList<ITTSubjectGroup> allSubjectGroups = await GetAllSubjectGroups();
            // Filtering runs after the await rather than in a worker task. Passing the same
            // subject twice returns every group containing it.
            return allSubjectGroups.Where(sg => sg.Subjects.Contains(first)).Where(sg => sg.Subjects.Contains(second)).ToList();
        }

        /// <summary>
        /// Deletes the specified subject group.
        /// </summary>
        public async Task DeleteSubjectGroup(ITTSubjectGroup subjectGroup)
        {
            await Task.Run(() =>
            {
                _subjectGroupDao.Delete(subjectGroup);
            });
            NotificationCenter.Instance.EntityNotifications.Post(subjectGroup, CausingAction.Deleted, this);
        }

        /// <summary>
        /// Creates the specified subject through the subject DAO and posts a notification
        /// for the created subject.
        /// </summary>
        public async Task<ITTSubject> CreateSubject(ITTSubject subject)
        {
            return await Task.Run(() =>
            {
                ITTSubject s = _subjectDao.Create(subject);
                // Posts the object returned by the DAO, not the argument, from the worker thread
                // before the caller receives it. A throwing Create posts nothing.
                NotificationCenter.Instance.EntityNotifications.Post(s, CausingAction.New, this);
                return s;
            });
        }
    }
}
