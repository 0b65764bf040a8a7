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
        Task<ITTClass> GetClassByName(string name);
        Task<ITTClass> CreateClass(ITTClass clazz);
        Task<IReadOnlyList<ITTClass>> GetAllClasses();
        /// <summary>
        /// The relation chooses whether classes with no department are included as well.
        /// </summary>
        Task<IEnumerable<ITTClass>> GetClassesByDepartment(ITTDepartment department, DepartmentRelation relation);
        Task DeleteClass(ITTClass aClass);
    }
}
