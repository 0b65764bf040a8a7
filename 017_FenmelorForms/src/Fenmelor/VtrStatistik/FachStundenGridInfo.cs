/*
 * Names three grid column positions, 0 to 2, as constants on a GridInfo subclass whose constructor
 * adds nothing to the base.
 */
using System.CodeDom.Compiler;

using C1.Win.C1FlexGrid;

using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.VtrStatistik {
    public class FachStundenGridInfo : GridInfo {
        public const int NameColumn = 0;
        public const int KlassenehrerColumn = 1;
        public const int VerteilungColumn = 2;

        public FachStundenGridInfo() {
        }
    } // class FachStundenGridInfo
}
