/*
 * Fixes three grid column positions, 0 to 2, as constants on a GridInfo subclass; the constructor
 * adds nothing.
 */
using System.CodeDom.Compiler;

using C1.Win.C1FlexGrid;

using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.VtrStatistik {
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class StundenVerteilungGridInfo : GridInfo {
        /// <summary>
        /// The indexes are consecutive from zero, so adding a column in between means renumbering
        /// every later one.
        /// </summary>
        public const int NameColumn = 0;
        public const int KlassenlehrerColumn = 1;
        public const int VerteilungColumn = 2;

        public StundenVerteilungGridInfo() {
        } // ctor
    } // class StundenVerteilungGridInfo
}
