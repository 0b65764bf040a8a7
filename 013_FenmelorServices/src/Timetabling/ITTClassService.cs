/*
 * Declares synchronous lookup by name, creation, listing and deletion of ITTClass elements.
 */
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines a service that provides <see cref="ITTClass"/> elements.
    /// </summary>
    public interface ITTClassService
    {
        ITTClass GetClassByName(string name);
        ITTClass CreateClass(string clazz);
        IReadOnlyList<ITTClass> GetAllClasses();
        /// <summary>
        /// The relation value decides whether classes without any department are returned alongside
        /// the department's own classes.
        /// </summary>
        IEnumerable<ITTClass> GetClassesByDepartment(ITTDepartment department, DepartmentRelation relation);
        void DeleteClass(ITTClass aClass);
    }
}
