using Fenmelor.Services.Environment;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Fixed selector columns. Numbering starts at 1, so 0 is not a valid member.
    /// </summary>
    public enum EntitySelectorColumnEnum {
        Id=1,
        Description=2
    }

    /// <summary>
    /// Supplies header captions for the fixed and the additional selector columns.
    /// </summary>
    public interface IEntitySelectorHeaderProvider
    {
        /// <summary>
        /// Number of extra columns after Id and Description.
        /// </summary>
        int AdditionalColumns { get; }

        /// <summary>
        ///     Gets the header caption.
        /// </summary>
        /// <param name="Column">Identifier of the column.</param>
        /// <returns>The header caption text.</returns>
        string GetHeaderText(EntitySelectorColumnEnum Column);

        /// <summary>
        ///     Gets the header caption.
        /// </summary>
        /// <param name="iCol">Identifier of the column.</param>
        /// <returns>The header caption text.</returns>
        string GetHeaderAdditionalColumn(int iCol);
    }
}
