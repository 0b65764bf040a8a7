/*
 * A shared set of theme colors that is set up once by the static constructor and can be changed
 * later through the public setters.
 */
using CppExport;
using Fenmelor.Forms.UntisGrid;
using System.Drawing;

namespace Fenmelor.Forms
{
    [Class(true, false, true)]
    public static class ColorStore
    {
        public static Color ThemeBkColor { get; set; }
        public static Color ThemeAltBkColor { get; set; }
        public static Color ThemeBkColorDark { get; set; }
        public static Color ThemeBkColorMedium { get; set; }
        public static Color ThemeBkColorHell { get; set; }
        public static Color ThemeHighlightedColor { get; set; }
        public static GridColors GridColors { get; private set; }
        /// <summary>
        /// This default comes from the property initializer and is not set by Init.
        /// </summary>
        public static Color TooltipBackColor { get; set; } = Color.FromArgb(255, 255, 192);

        static ColorStore()
        {
            Init();
        }

        private static bool InitDone { get; set; }

        /// <summary>
        /// The InitDone guard makes later calls do nothing, so colors changed through the setters
        /// are not reset to their defaults.
        /// </summary>
        public static void Init()
        {
            if (InitDone)
            {
                return;
            }

            ThemeBkColor = Color.FromArgb(255, 199, 223, 255);
            ThemeAltBkColor = Color.White;
            ThemeBkColorDark = Color.FromArgb(111, 159, 255);
            ThemeBkColorMedium = Color.FromArgb(160, 200, 255);
            ThemeBkColorHell = Color.FromArgb(236, 244, 255);
            ThemeHighlightedColor = Color.FromArgb(255, 213, 141);
            GridColors = new GridColors();
            InitDone = true;
        }
    }
}
