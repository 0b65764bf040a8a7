/*
 * Names the column numbers of a grid listing substitutions per class, as constants for code that
 * reads or fills its cells; instances add no state.
 */
using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.VtrStatistik 
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class KlassenVertretungenGridInfo : GridInfo
    {
        public KlassenVertretungenGridInfo()
        {
        }

        public const int DatumColumn = 0;
        public const int StundeColumn = 1;
        public const int ArtColumn = 2;
        public const int TextColumn = 3;
        public const int LehrerColumn = 4;
        public const int KlasseColumn = 5;
        public const int FachColumn = 6;
        public const int RaumColumn = 7;
        /// <summary>
        /// No constant here names column 8.
        /// </summary>
        public const int AbsGrundColumn = 9;
        public const int AbsNrColumn = 10;
    }
}
