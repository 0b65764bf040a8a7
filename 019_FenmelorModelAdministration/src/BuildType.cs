
/*
 * Distinguishes debug builds from release builds; Debug is 0 and Release is 1.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum BuildType
    {
        Debug,
        Release
    }
}
