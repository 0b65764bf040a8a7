using CppExport;

namespace Fenmelor.Forms
{
    /// <summary>
    ///     grid display style
    /// </summary>
    [Class(true, false)]
    public enum PelratroGridMultiButtonStyle
    {
        /// <summary>
        ///     always display normal
        /// </summary>
        PelratroGridMultiButtonRegular,

        /// <summary>
        ///     display nothing
        /// </summary>
        PelratroGridMultiButtonInvisible,

        /// <summary>
        ///     display faint
        /// </summary>
        PelratroGridMultiButtonFaint,

        /// <summary>
        ///     display in alteration color
        /// </summary>
        PelratroGridMultiButtonAltered,

        /// <summary>
        ///     faint aletration
        /// </summary>
        PelratroGridMultiButtonAlteredFaint,

        /// <summary>
        ///     canceled
        /// </summary>
        PelratroGridMultiButtonCanceled,

        /// <summary>
        ///     faint cancel
        /// </summary>
        PelratroGridMultiButtonCanceledFaint
    }
}
