
/*
 * Country setting with explicit values; any other country falls under Other.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum Country
    {
        Other = 0,
        Luxembourg = 1
    }
}
