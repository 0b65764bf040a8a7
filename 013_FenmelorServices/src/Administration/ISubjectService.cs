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
        IEnumerable<ISubject> GetAllSubjects();
        /// <summary>
        /// Looks a subject up by its name.
        /// </summary>
        ISubject GetSubjectByName(string name);
        ISubject CreateSubject(string subject);
    }
}
