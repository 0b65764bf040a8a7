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
        IEnumerable<ITTHorizon> GetAllHorizons();
        ITTHorizon GetHorizonByName(string name);
        /// <summary>
        /// Gives the horizon set by ActivateHorizon.
        /// </summary>
        ITTHorizon GetActiveHorizon();
        void ActivateHorizon(ITTHorizon horizon);
        int GetHorizonCount();
    }
}
