
namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// Implementations must never hand out an id or sort key that was registered via AddUsed*.
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IIdProvider
    {
        /// <summary> Creates a new unique id. </summary>
        int GetNewId();

        /// <summary> Creates a new unique sort key. </summary>
        int GetNewSortKey();

        /// <summary>
        /// Records an id already in use, so GetNewId never returns it.
        /// </summary>
        void AddUsedId(int id);

        void AddUsedSortKey(int key);

        /// <summary>
        /// Resets to the initial state, forgetting all registered values.
        /// </summary>
        void Clear();
    }
}
