/*
 * Holds the display options for comparing two matrices: two colours, which text effects flag a
 * differing cell, whether the background is tinted, and whether only differing rows or columns are
 * shown.
 */
using System;
using System.Drawing;
using CppExport;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    [Class]
    public class LessonMatrixCompareSettings
    {
        #region Properties
        public Color Color1              { get; set; }
        public Color Color2              { get; set; }

        public Boolean DifferencesInBold { get; set; }
        public Boolean DifferencesInRed { get; set; }
        public Boolean DifferencesItalics { get; set; }
        public Boolean DifferencesUnderline { get; set; }
        public Boolean DifferencesExclamation { get; set; }
        public Boolean MarkBackground    { get; set; }

        public Boolean ShowOnlyDifferentRows    { get; set; }
        public Boolean ShowOnlyDifferentCols    { get; set; }
        #endregion
        #region C'Tor
        public LessonMatrixCompareSettings()
        {
            // The print code uses Color1 for cells that are not compare cells and Color2 for
            // compare cells. By default only bold text and a marked background are on.
            Color1 = Color.Green;
            Color2 = Color.Red;

            DifferencesInBold      = true;
            DifferencesInRed       = false;
            DifferencesItalics     = false;
            DifferencesUnderline   = false;
            DifferencesExclamation = false;
            MarkBackground         = true;

            ShowOnlyDifferentRows  = false;
            ShowOnlyDifferentCols  = false;
        }
        #endregion
    }
}
