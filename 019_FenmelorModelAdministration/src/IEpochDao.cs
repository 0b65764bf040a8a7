using CppExport;

namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// Reads the single <see cref="Epoch"/> record.
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IEpochDao
    {
        Epoch Get();
    }
}
