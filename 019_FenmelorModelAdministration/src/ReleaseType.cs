
/*
 * Release stages in declaration order, from Development at 0 through Release at 4.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum ReleaseType
    {
        Development,
        EarlyAccess,
        Beta,
        ReleaseCandidate,
        Release
    }
}
