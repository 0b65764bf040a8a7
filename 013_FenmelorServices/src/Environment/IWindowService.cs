using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    /// Provides and manages arrangements of user windows.
    /// </summary>
    public interface IWindowService
    {
        /// <summary>
        /// Gets a window arrangement by name.
        /// </summary>
        /// <param name="name">The name of the window arrangement.</param>
        Task<WindowArrangementInfo> GetWindowArrangement(string name);

        /// <summary>
        /// Gets the the names of all saved arrangements.
        /// </summary>
        Task<IEnumerable<string>> GetAllWindowArrangements();

        /// <summary>
        /// Saves an arrangement.
        /// </summary>
        /// <param name="arrangement">The arrangement to save</param>
        Task SaveWindowArrangement(WindowArrangementInfo arrangement);

        /// <summary>
        /// Removes an existing arrangement.
        /// </summary>
        /// <param name="name">The name of the arrangement to rmove.</param>
        Task RemoveWindowArrangement(string name);
    }
}
