namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Defines settings for multibutton mark box.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum UntisGridMultiButtonMarkBox
    {
        /// <summary>
        /// Shows one mark in the center.
        /// </summary>
        UntisGridMultiButtonMarkBoxSingle,
        /// <summary>
        /// Shows no marks.
        /// </summary>
        UntisGridMultiButtonMarkBoxNone,
        /// <summary>
        /// Shows mark on left.
        /// </summary>
        UntisGridMultiButtonMarkBoxLeft,
        /// <summary>
        /// Shows mark on right.
        /// </summary>
        UntisGridMultiButtonMarkBoxRight,
        /// <summary>
        /// Shows mark on top.
        /// </summary>
        UntisGridMultiButtonMarkBoxTop,
        /// <summary>
        /// Shows mark on bottom.
        /// </summary>
        UntisGridMultiButtonMarkBoxBottom,
        /// <summary>
        /// Shows mark on left and right.
        /// </summary>
        UntisGridMultiButtonMarkBoxLeftRight,
        /// <summary>
        /// Shows mark on left, right and top.
        /// </summary>
        UntisGridMultiButtonMarkBoxLeftRightTop,
        /// <summary>
        /// Shows mark on left, right and bottom.
        /// </summary>
        UntisGridMultiButtonMarkBoxLeftRightBottom,
        /// <summary>
        /// Shows mark on top and bottom.
        /// </summary>
        UntisGridMultiButtonMarkBoxTopBottom,
        /// <summary>
        /// Shows mark on top, bottom and left.
        /// </summary>
        UntisGridMultiButtonMarkBoxTopBottomLeft,
        /// <summary>
        /// Shows mark on top, bottom and right.
        /// </summary>
        UntisGridMultiButtonMarkBoxTopBottomRight,
        /// <summary>
        /// Shows mark on bottom and left.
        /// </summary>
        UntisGridMultiButtonMarkBoxBottomLeft,
        /// <summary>
        /// Shows mark on bottom and right.
        /// </summary>
        UntisGridMultiButtonMarkBoxBottomRight,
        /// <summary>
        /// Shows mark on top and left.
        /// </summary>
        UntisGridMultiButtonMarkBoxTopLeft,
        /// <summary>
        /// Shows mark on top and right.
        /// </summary>
        UntisGridMultiButtonMarkBoxTopRight,
        /// <summary>
        /// Shows mark on all four sides.
        /// </summary>
        UntisGridMultiButtonMarkBoxAll,
    }
}
