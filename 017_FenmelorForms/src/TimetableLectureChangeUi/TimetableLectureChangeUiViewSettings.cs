/*
 * Hold the lecture change view's stored state: filter row, ordered filter strings, base font size,
 * whether applied patches show, and each column's name, width, position and visibility.
 */
using System;
using System.Collections.Generic;

namespace Fenmelor.Forms.TimetableLectureChangeUi
{
    public class BookingColumnSetting
    {
        public String Name { get; set; }
        public int ColumnWidth { get; set; }
        public int Position { get; set; } = -1;
        public bool Visibility { get; set; } = true;
    }

    public class BookingGridSettings
    {
        /// <summary>
        /// Starts empty, so new grid settings carry no column entries.
        /// </summary>
        public List<BookingColumnSetting> ColumnSettings { get; set; } = new List<BookingColumnSetting>();
    }

    public sealed class TimetableLectureChangeUiViewSettings
    {
        public bool FilterRow { get; set; } = false;
        // List to support order of elements.
        public List<(String name, String filterString)> FilterStrings { get; set; } = new List<(string, string)>(); 
        public float FontBaseSize = 8.0f; // This is actually the base font size.
        /// <summary>
        /// A new view settings object always starts with its own empty grid settings.
        /// </summary>
        public BookingGridSettings GridSettings = new BookingGridSettings();
        public bool ShowAppliedPatches { get; set; } = true; // toggles applied to not applied
            

    }
}
