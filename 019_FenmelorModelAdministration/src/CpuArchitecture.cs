
/*
 * Target processor architecture, with X64 at value 0 and X86 at 1.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum CpuArchitecture
    {
        X64,
        X86
    }
}
