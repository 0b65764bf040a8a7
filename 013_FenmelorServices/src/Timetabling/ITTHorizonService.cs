using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines a service that provides <see cref="ITTHorizon"/> elements.
    /// </summary>
    public interface ITTHorizonService
    {
        Task<IEnumerable<ITTHorizon>> GetAllHorizons();
        Task<ITTHorizon> GetHorizonByName(string name);
        /// <summary>
        /// Gives the horizon set by ActivateHorizon.
        /// </summary>
        Task<ITTHorizon> GetActiveHorizon();
        Task ActivateHorizon(ITTHorizon horizon);
    }
}
