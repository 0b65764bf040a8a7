
/*
 * Hands out increasing ids starting at 1 and sort keys starting at 0, skipping past any values
 * reported as used. Clear restores both starting values.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class StandardIdProvider : IIdProvider
    {
        private int _nextFreeId = 1;
        private int _nextFreeSortKey;

        #region IIdProvider

        public void AddUsedId(int id)
        {
            // Only ever raises the counter: after AddUsedId(5) the next id is 6, and a later
            // AddUsedId(3) leaves it at 6.
            if (id >= _nextFreeId)
            {
                _nextFreeId = id + 1;
            }
        }

        public void AddUsedSortKey(int key)
        {
            if (key >= _nextFreeSortKey)
            {
                _nextFreeSortKey = key + 1;
            }
        }

        public int GetNewId() => _nextFreeId++;

        public int GetNewSortKey() => _nextFreeSortKey++;

        public void Clear()
        {
            _nextFreeSortKey = 0;
            _nextFreeId = 1;
        }

        #endregion
    }
}
