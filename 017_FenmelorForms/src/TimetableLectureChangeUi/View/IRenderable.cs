using C1.Win.C1FlexGrid;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    /// <summary>
    /// Represents an item that can be rendered into a grid cell when the meaning
    /// of the item is displayed in a semantic grid (e.g. tree-like) rather than a flat one.
    /// </summary>
    internal interface IRenderable
    {
        /// <summary>
        /// Renders the object into the grid cell whose coordinates are part of the e argument.
        /// </summary>
        void RenderTo(OwnerDrawCellEventArgs e, FontVariants fonts, ColorPalette colorPalette, int regularRowHeight);
    }
}
