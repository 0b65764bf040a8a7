using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines a service that provides <see cref="ITTDescription"/> elements.
    /// </summary>
    public interface ITTDescriptionService
    {
        IReadOnlyList<ITTDescription> GetAllDescriptions();
        ITTDescription GetDescription(string name);
        /// <summary>
        /// Filters the descriptions to those for one target.
        /// </summary>
        IEnumerable<ITTDescription> GetDescriptionsByTarget(DescriptionTarget target);
    }
}
