using Fenmelor.Forms.UntisGrid;
using System;
using System.ComponentModel;


namespace Fenmelor.VtrStatistik
{
    /// <summary>
    /// Container fuer Verwaltungsdaten der FachVertretungen
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class FachVertretungenGridInfo : GridInfo
    {
        /// <summary>
        /// Die Index-Nummer der Spalten im Grid
        /// </summary>
        public const int KlasseColumn = 0;
        /// <summary>
        /// Indices must match the grid's column order; the same names have other values in
        /// VertretungenGridInfo.
        /// </summary>
        public const int FachColumn = 1;
        public const int VerteilungColumn = 2;
    }

    /// <summary>
    /// Container fuer Verwaltungsdaten der Vertretungen
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class VertretungenGridInfo : GridInfo
    {
        /// <summary>
        /// Die Index-Nummer der Spalten im Grid
        /// </summary>
        public const int DatumColumn = 0;
        /// <summary>
        /// Column 0 holds the date text that StringAsDateComparer reads. Reordering columns
        /// requires changing these indices together.
        /// </summary>
        public const int StundeColumn = 1;
        public const int ArtColumn = 2;
        public const int TextColumn = 3;
        public const int LehrerColumn = 4;
        public const int KlasseColumn = 5;
        public const int FachColumn = 6;
        public const int RaumColumn = 7;
        public const int EntfallZaehlenColumn = 8;
        public const int AbsGrundColumn = 9;
        /// <summary>
        /// Last column, index 10, so the grid needs at least 11 columns.
        /// </summary>
        public const int AbsNrColumn = 10;
    }
}
