using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="IClass"/> elements.
    /// </summary>
    public interface IClassService
    {
        /// <summary>
        /// Returns every class, including those created with CreateClass.
        /// </summary>
        IEnumerable<IClass> GetAllClasss();
        IClass GetClassByName(string name);
        /// <summary>
        /// Returns the class as stored.
        /// </summary>
        IClass CreateClass(string clazz);
        IEnumerable<IClass> BreakDownAuxiliaryClass(IClass auxiliaryClass);
    }
}
