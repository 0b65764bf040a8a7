/*
 * Declares access to named window arrangements, exported to C++ and JS: fetch one by name, list
 * all as strings, save one, or remove one by name.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Services.Environment
{
    [Class(
        ExportInterface = true,
        ExportForCpp = true,
        ExportForJS = true)]
    public interface IWindowArrangementsAccessor
    {
        WindowArrangementInfo GetWindowArrangement(string name);

        IEnumerable<string> GetAllWindowArrangements();

        void SaveWindowArrangement(WindowArrangementInfo arrangement);

        void RemoveWindowArrangement(string name);
    }
}
