/*
 * Declares an interface, exported to C++ and JS, that returns the global and the user debug
 * options as separate lists.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    ///     Provides access to an existing DebugSettingsManager.
    /// </summary>
    [Class(
        ExportInterface = true,
        ExportForCpp = true,
        ExportForJS = true)]
    public interface IDebugSettingsAccessor
    {
        List<DebugOptionHelper> GetGlobalSettings();

        List<DebugOptionHelper> GetUserSettings();
    }
}
