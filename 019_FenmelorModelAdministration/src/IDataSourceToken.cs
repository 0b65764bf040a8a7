using CppExport;

namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// Stands for one data source of the program (the main file, a compare file or a history epoch);
    /// handed out by the environment service and passed back to it unchanged.
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IDataSourceToken
    {
    }
}
