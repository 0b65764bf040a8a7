using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="ISubject"/> elements.
    /// </summary>
    public interface ISubjectService
    {
        Task<IEnumerable<ISubject>> GetAllSubjects();
        /// <summary>
        /// Looks a subject up by its name.
        /// </summary>
        Task<ISubject> GetSubjectByName(string name);
        Task<ISubject> CreateSubject(ISubject subject);
    }
}
