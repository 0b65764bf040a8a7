#region Using

using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Contract for students and student groups, plus a check for conflicting lesson assignments.
    /// Students and groups are found by name, and lookups by name may yield null.
    /// </summary>
    public interface ITTStudentService {
        #region CRUD Operation Methods
        #region Student
        #region Retrieve
        /// <summary>
        /// Return the student with the given name. Can be null if there is no student with the given name.
        /// </summary>
        /// <param name="name">The name of the student.</param>
        /// <returns>The student with the given name.</returns>
        ITTStudent GetStudentByName(string name);

        /// <summary>
        /// Return all students available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all students.</returns>
        IReadOnlyList<ITTStudent> GetAllStudents();

        /// <summary>
        /// Return all students of the given class. Can be empty if none.
        /// </summary>
        /// <param name="aClass">The class to search for.</param>
        /// <returns>An <c>IEnumerable</c> of all students of the class.</returns>
        IEnumerable<ITTStudent> GetStudentsByClass(ITTClass aClass);
        #endregion

        #region Delete
        /// <summary>
        /// Removes the student from the database.
        /// </summary>
        /// <param name="student">The student to delete.</param>
        void DeleteStudent(ITTStudent student);
        #endregion
        #endregion

        #region StudentGroup
        #region Retrieve
        /// <summary>
        /// Return the studentGroup with the given name. Can be null if there is no studentGroup with the given name.
        /// </summary>
        /// <param name="name">The name of the studentGroup.</param>
        /// <returns>The studentGroup with the given name.</returns>
        ITTStudentGroup GetStudentGroupByName(string name);

        /// <summary>
        /// Return all studentGroups available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all studentGroups.</returns>
        IReadOnlyList<ITTStudentGroup> GetAllStudentGroups();
        #endregion

        #region Create

        /// <summary>
        /// Store the given student group in the repository.
        /// </summary>
        /// <param name="studentGroup">The given student group</param>
        /// <returns>The created student group.</returns>
        ITTStudentGroup CreateStudentGroup(string studentGroup, IEnumerable<ITTClass> classes);
        #endregion

        #region Delete
        /// <summary>
        /// Removes the studentGroup from the database.
        /// </summary>
        /// <param name="studentGroup">The studentGroup to delete.</param>
        void DeleteStudentGroup(ITTStudentGroup studentGroup);
        #endregion
        #endregion
        #endregion


        #region Validation Methods
        /// <summary>
        /// Determine whether the student has any conflict assignements in the given lessons.
        /// The result of that is true if a repeatly assigned lesson or two lessons in the same time span are defined.
        /// Important: Thereby the same lessons will be clear. (Criteria: Containing same teacher, subject group, scheduling unit)
        /// </summary>
        bool HasConflictsInLessonAssignment(ITTStudent student, IEnumerable<ITTLesson> lessons);
        #endregion
    }
}
