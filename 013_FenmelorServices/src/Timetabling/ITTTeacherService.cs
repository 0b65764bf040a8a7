using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Contract for teachers, their qualifications and their time requests. Teachers are found by
    /// name, and lookups by name may yield null.
    /// </summary>
    public interface ITTTeacherService {
        #region CRUD Operation Methods
        #region Retrieve
        /// <summary>
        /// Return the teacher with the given name. Can be null if there is no teacher with the given name.
        /// </summary>
        /// <param name="name">The name of the teacher.</param>
        /// <returns>The teacher with the given name.</returns>
        ITTTeacher GetTeacherByName(string name);

        /// <summary>
        /// Return all teachers available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all teachers.</returns>
        IReadOnlyList<ITTTeacher> GetAllTeachers();

        /// <summary>
        /// Return all teachers belonging to a certain department.
        /// </summary>
        /// <param name="department">The department to filter the teachers by.</param>
        /// <param name="relation">Whether the teachers should be related to the department or be unrelated.</param>
        /// <returns>All the teachers belonging to the passed in department.</returns>
        IEnumerable<ITTTeacher> GetTeachersByDepartment(ITTDepartment department, DepartmentRelation relation);

        /// <summary>
        /// All teachers; ConcreteTeachersOnly leaves out the question-mark teacher, the placeholder
        /// of lessons that have no teacher yet.
        /// </summary>
        IReadOnlyList<ITTTeacher> GetAllTeachers(TeacherConcreteness concreteness);

        /// <summary>
        /// The teachers of a department, of the given concreteness.
        /// </summary>
        IEnumerable<ITTTeacher> GetTeachersByDepartment(ITTDepartment department, DepartmentRelation relation, TeacherConcreteness concreteness);

        /// <summary>
        /// Returns the teachers qualified for the subject, with no filter on level.
        /// </summary>
        IEnumerable<ITTTeacher> GetTeachersQualifiedForSubject(ITTSubject subject);

        /// <summary>
        /// Narrows the result to qualifications at the listed levels. The contract does not state
        /// what an empty list of levels selects.
        /// </summary>
        IEnumerable<ITTTeacher> GetTeachersQualifiedForSubject(ITTSubject subject, IEnumerable<int> levels);

        /// <summary>
        /// Returns the qualification records held by one teacher.
        /// </summary>
        IEnumerable<ITTTeacherQualification> GetTeacherQualifications(ITTTeacher teacher);

        /// <summary>
        /// Get all time requests related to one specific teacher
        /// </summary>
        /// <param name="teacher">Teacher the time requests should belong to</param>
        /// <returns>All time requests belonging to one teacher</returns>
        TTTimeRequests GetTeacherTimeRequests(ITTTeacher teacher, DateScheme dateScheme = null);

        /// <summary>
        /// Returns the unspecific kind of time request, which is a separate type from the
        /// TTTimeRequests returned by GetTeacherTimeRequests.
        /// </summary>
        TTUnspecificTimeRequests GetUnspecificTeacherTimeRequests(ITTTeacher teacher);
        #endregion

        #region Create

        /// <summary>
        /// Store the given teacher in the repository.
        /// </summary>
        /// <param name="teacher">Teacher to be saved</param>
        /// <returns>The newly saved item with a generated key</returns>
        ITTTeacher CreateTeacher(string teacher);
        #endregion

        #region Delete
        /// <summary>
        /// Removes the teacher from the database.
        /// This method overrides the producer's CanChangeOrDelete() method and accessibility-based checks are therefore not conducted.
        /// </summary>
        /// <param name="teacher">The teacher to delete.</param>
        void DeleteTeacher(ITTTeacher teacher);
        #endregion

        #endregion
    }
}
