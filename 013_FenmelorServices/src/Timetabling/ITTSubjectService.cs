#region Using

using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Contract for subjects and subject groups. Both are looked up by name, and subjects can also
    /// be filtered by department through DepartmentRelation, which plays the same role here as
    /// RoomDepartmentRelation does for rooms.
    /// </summary>
    public interface ITTSubjectService {
        #region CRUD Operation Methods
        #region Subject
        #region Retrieve
        /// <summary>
        /// Return the subject with the given name. Can be null if there is no subject with the given name.
        /// </summary>
        /// <param name="name">The name of the subject.</param>
        /// <returns>The subject with the given name.</returns>
        ITTSubject GetSubjectByName(string name);

        /// <summary>
        /// Return all subjects available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all subjects.</returns>
        IReadOnlyList<ITTSubject> GetAllSubjects();

        /// <summary>
        /// Return all subjects of a certain department. Can be empty if none.
        /// </summary>
        /// <param name="department">The department to filter subjects by.</param>
        /// <param name="relation">Whether to return all subjects related to this department or all department independent subjects</param>
        /// <returns>An <c>IEnumerable</c> of all subjects of the department.</returns>
        IEnumerable<ITTSubject> GetSubjectsByDepartment(ITTDepartment department, DepartmentRelation relation);
        #endregion

        #region Create

        /// <summary>
        /// Store the given subject in the repository.
        /// </summary>
        /// <param name="subject">The subject to create.</param>
        /// <returns>The created subject.</returns>
        ITTSubject CreateSubject(string subject);
        #endregion

        #region Delete
        /// <summary>
        /// Removes the subject from the database.
        /// </summary>
        /// <param name="subject">The subject to delete.</param>
        void DeleteSubject(ITTSubject subject);
        #endregion
        #endregion

        #region SubjectGroup
        #region Retrieve
        /// <summary>
        /// Return the subject group with the given name. Can be null if there is no subject group with the given name.
        /// </summary>
        /// <param name="name">The name of the subject group.</param>
        /// <returns>The subject group with the given name.</returns>
        ITTSubjectGroup GetSubjectGroupByName(string name);

        /// <summary>
        /// Return all subject groups available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all subject groups.</returns>
        IReadOnlyList<ITTSubjectGroup> GetAllSubjectGroups();

        /// <summary>
        /// Return all subject groups of the given subject. Can be empty if none.
        /// </summary>
        /// <param name="subject">The subject to search for.</param>
        /// <returns>An <c>IEnumerable</c> of all subject groups of the subject.</returns>
        IEnumerable<ITTSubjectGroup> GetSubjectGroupsBySubject(ITTSubject subject);

        /// <summary>
        /// Return all subject groups that contain both of the given subjects. Can be empty if none.
        /// </summary>
        /// <param name="first">The first subject.</param>
        /// <param name="second">The second subject.</param>
        /// <returns>An <c>IEnumerable</c> of all common subject groups.</returns>
        IEnumerable<ITTSubjectGroup> GetMutualSubjectGroups(ITTSubject first, ITTSubject second);
        #endregion

        #region Delete
        /// <summary>
        /// Removes the subject group from the database.
        /// </summary>
        /// <param name="subjectGroup">The subject group to delete.</param>
        void DeleteSubjectGroup(ITTSubjectGroup subjectGroup);
        #endregion
        #endregion
        #endregion
    }
}
