/*
 * Fixes five grid column positions, 0 to 4, as constants on a GridInfo subclass; the constructor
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
    public class StundenGridInfo : GridInfo {
        /// <summary>
        /// The indexes run in one fixed order, so inserting a column means renumbering every later
        /// one.
        /// </summary>
        public const int NameColumn = 0;
        public const int AbsColumn = 1;
        public const int EntTageColumn = 2;
        public const int EntfallColumn = 3;
        public const int VtrColumn = 4;

        public StundenGridInfo() {
        } // ctor
    } // class StundenGridInfo
}
