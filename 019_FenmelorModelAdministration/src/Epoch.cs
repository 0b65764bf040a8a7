using CppExport;

namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// The single epoch record, read through <see cref="IEpochDao"/>.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class Epoch
    {
    }
}
