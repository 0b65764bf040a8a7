using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.VtrStatistik
{
    /// <summary>
    /// Column numbers of the grid listing substitutions per teacher and subject.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LehrerFachVertretungenGridInfo : GridInfo
    {
        #region Konstruktoren

        public LehrerFachVertretungenGridInfo()
        {
        }

        #endregion

        #region Felder mit den Spaltennummern

        /// <summary>
        /// Columns are numbered from zero in display order; each value must stay distinct, since it
        /// identifies exactly one grid column.
        /// </summary>
        public const int FachColumn = 0;
        public const int LehrerColumn = 1;
        public const int VerteilungColumn = 2;

        #endregion

    }
}
