using System.Collections.Generic;
namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Interface for managing the manner of drawing the frame around the cell or the data inside the cell of the table.
    /// </summary>
    [CppExport.Class(true, true, true, false, false, false, false)]
    public interface IRenderStyleCustomizer
    {
        /// <summary>
        /// Sets data rendering in a cell before any rectangles, texts or images are drawn.
        /// </summary>
        /// <param name="flex">C1FlexGridBase.</param>
        /// <param name="e">OwnerDrawCellEventArgs.</param>
        void BeforeRenderingCell(C1.Win.C1FlexGrid.C1FlexGridBase flex, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e);

        /// <summary>
        /// Sets data rendering in a cell after all rectangles, text and images are drawn.
        /// </summary>
        /// <param name="flex">C1FlexGridBase.</param>
        /// <param name="e">OwnerDrawCellEventArgs.</param>
        void AfterRenderingCell(C1.Win.C1FlexGrid.C1FlexGridBase flex, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e);

        /// <summary>
        /// Sets additional FX element render.
        /// </summary>
        /// <param name="flex">C1FlexGridBase.</param>
        /// <param name="e">OwnerDrawCellEventArgs.</param>
        void RenderAdditionalFX(C1.Win.C1FlexGrid.C1FlexGridBase flex, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e);

        /// <summary>
        /// Gets desired background colors list in the order from lesser to higher priority, using the cell index.
        /// </summary>
        /// <param name="flex">C1FlexGridBase.</param>
        /// <param name="e">OwnerDrawCellEventArgs.</param>
        /// <returns>List of backgroud colors.</returns>
        IList<System.Drawing.Color> GetBackgroundColors(C1.Win.C1FlexGrid.C1FlexGridBase flex, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e);

        /// <summary>
        /// Gets a special cell style for the specified cell.
        /// </summary>
        /// <param name="flex">C1FlexGridBase.</param>
        /// <param name="e">OwnerDrawCellEventArgs.</param>
        /// <returns>Cell style to ba applied ro data inside the cell.</returns>
        C1.Win.C1FlexGrid.CellStyle GetCustomStyle(C1.Win.C1FlexGrid.C1FlexGridBase flex, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e);
    }
}
