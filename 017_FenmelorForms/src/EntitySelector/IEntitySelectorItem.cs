using System.Linq;
using System.Drawing;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// One row in the entity selector.
    /// </summary>
    public interface IEntitySelectorItem
    {
        /// <summary>
        ///     Returns the item's ID.
        /// </summary>
        string Id { get; }

        /// <summary>
        ///     Returns the item's description.
        /// </summary>
        string Description { get; }

        /// <summary>
        ///     BackGroundColor to overmark Elements from eg. a SearchResult
        /// </summary>
        Color BackGroundColor { get; set; }

        /// <summary>
        ///     Indicates if Element should be shown as marked.
        /// </summary>
        bool Marked { get; }

        /// <summary>
        /// Text for an extra column; iAdditionalCol should range from 0 up to the provider's
        /// AdditionalColumns.
        /// </summary>
        string GetAdditionalColumnContent(int iAdditionalCol);
    }
}
