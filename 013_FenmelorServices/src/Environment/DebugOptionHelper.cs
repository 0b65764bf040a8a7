/*
 * Holds one debug setting as three strings: section, option and value.
 */
using CppExport;

namespace Fenmelor.Services.Environment
{
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public class DebugOptionHelper
    {
        public string section;
        public string option;
        public string value;
    }
}
