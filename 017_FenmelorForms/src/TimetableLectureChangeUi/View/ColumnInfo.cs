using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.TimetableLectureChangeUi.View.Filter;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Control = System.Windows.Forms.Control;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    public class ColumnInfo
    {
        public enum Visibility
        {
            /// <summary>
            /// This column is always visible.
            /// </summary>
            Always,

            /// <summary>
            /// The Column is currently enabled/visible.
            /// </summary>
            Yes,

            /// <summary>
            /// The Column is currently disabled/invisible.
            /// </summary>
            No
        }


        /// <summary>
        /// Returns a width function that grows with the font size, e.g. widthUnit 8.5 at font size
        /// 9 gives Math.Round(76.5) = 76 pixels under .NET's default banker's rounding.
        /// </summary>
        public static Func<float, int> FontScaledWidth(float widthUnit)
        {
            return fontSize => (int) Math.Round(fontSize * widthUnit);
        }

        /// <summary>
        /// Returns a width function that ignores the font size, for columns whose content does not
        /// scale with text.
        /// </summary>
        public static Func<float, int> FontFixedWidth(int pixelWidth)
        {
            return _ => pixelWidth;
        }

        /// <summary>
        /// Both Always and Yes count as visible, so only No hides a column.
        /// </summary>
        public static bool ToBool(Visibility visibility)
        {
            return visibility != Visibility.No;
        }

        public static Visibility ToVisibility(bool visibility)
        {
            if (!visibility)
            {
                return Visibility.No;
            }

            return Visibility.Yes;
        }

        /// <summary>
        /// An Always column stays Always whatever the new value, so user toggles can never hide it.
        /// </summary>
        public static Visibility UpdateVisibility(Visibility visibility, bool newVisibility)
        {
            if (visibility == Visibility.Always)
            {
                return Visibility.Always;
            }

            return ToVisibility(newVisibility);
        }

        /// <summary>
        /// A positive user-set width wins; 0 or a negative value falls back to the default
        /// function, or to 80 pixels when none is given.
        /// </summary>
        public int ColumnWidth(float f)
        {
            if (UserSetWidth > 0)
            {
                return UserSetWidth;
            }

            return DefaultWidth != null ? DefaultWidth(f) : 80;
        }

        /// <param name="defaultWidth">Takes the user selected font size as a float (at least 9.0f) and
        /// returns the width of the column which should be used.
        /// The width in pixels for a Font with Size = 9.0f should be returned</param>
        /// <param name="collapseAnnotation">Within a group sharing the same TransferId should the annotation
        /// be collapsed (only show first)?</param>
        public ColumnInfo(int index, string name, string caption, Func<float, int> defaultWidth, 
            Visibility visible = Visibility.Yes, bool collapseAnnotation = true, int userSetWidth = 0)
        {
            Index = index;
            Name = name;
            Caption = caption;
            DefaultWidth = defaultWidth;
            UserSetWidth = userSetWidth;
            Visible = visible;
            CollapseAnnotation = collapseAnnotation;
        }

        /// <summary>
        /// Settable, unlike Name and Caption, so the column can be renumbered after construction.
        /// </summary>
        public int Index { get; set; }
        public string Name { get; }
        public string Caption { get; }
        public Func<float, int> DefaultWidth { get; }
        public int UserSetWidth { get; set; }
        public Visibility Visible { get; }

        public bool IsVisible => ToBool(Visible);

        /// <summary>
        /// Should the annotation column be collapsed if it is the same as the send row above.
        /// </summary>
        public bool CollapseAnnotation { get; set; }

        /// <summary>
        /// A factory function that given a columnValue (for the purpose of this extension
        /// a GridPatch.Text, GridPatch.Annotation, etc.) creates a filter.
        /// </summary>
        public Func<string, IFilterFn> MakeFilter { get; set; }

        /// <summary>
        /// A factory function creating a UI control given a columnValue and a List of
        /// suggestions for the edit field.
        /// </summary>
        public Func<string, List<string>, Control> MakeFilterControl { get; set; }

        /// <summary>
        /// Builds the suggestion list for a column's filter control from the current patch set.
        /// </summary>
        public Func<PatchSet, List<string>> MakeFilterSuggestions { get; set; }
    }
}
