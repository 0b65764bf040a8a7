// ReSharper disable once CheckNamespace

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// Identifies which of the three grids in the lesson matrix window is meant.
    /// </summary>
    public enum LessonMatrixGridType
    {
        /// <summary>
        ///     Displays Lessons as Matrix
        /// </summary>
        Matrix,

        /// <summary>
        ///     Displays Lessons as Grid
        /// </summary>
        Lesson,

        /// <summary>
        ///     Displays Couplings as Grid
        /// </summary>
        Coupling
    }
}
