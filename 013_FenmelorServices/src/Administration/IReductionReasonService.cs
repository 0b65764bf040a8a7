using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="IReductionReason"/> elements.
    /// </summary>
    public interface IReductionReasonService
    {
        IEnumerable<IReductionReason> GetAllReductionReasons();
        IReductionReason GetReductionReasonByName(string name);
        /// <summary>
        /// Takes just a name, unlike the other Create methods, which take a whole object.
        /// </summary>
        IReductionReason CreateReductionReason(string name);
    }
}
