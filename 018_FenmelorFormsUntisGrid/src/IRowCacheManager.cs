using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Interface for managing the row cache settings.
    /// </summary>
    [CppExport.Class(true, true, true, false, false, false, false)]
    public interface IRowCacheManager
    {
        /// <summary>
        /// Allow row cache data saving in a temporary storage device for faster accessing this rows.
        /// </summary>
        /// <param name="rowData">Pointer to the row data to attach the cache with.</param>
        /// <param name="bEnable">Enables or disables cache usage for the requested row.</param>
        void EnableCache(UInt64 rowData, Boolean bEnable);
    }
}
