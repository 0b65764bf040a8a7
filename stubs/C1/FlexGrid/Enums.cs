// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): the enums and delegates the project uses.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes, Custom }
    /// <summary>
    /// Holds only four visual styles, while the library's enum has more, such as the Black and
    /// Silver Office themes.
    /// </summary>
    public enum VisualStyle { Custom, System, Office2007Blue, Office2010Blue }
    public enum DrawModeEnum { Normal, OwnerDraw }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }
    public enum BorderDirEnum { Both, Horizontal, Vertical }
    [Flags] public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2, Simple = 3, ButtonBar = 4, Complete = 7, Leaf = 8, CompleteLeaf = 15 }
    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, Scale, Stretch, Tile, Hide, General }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, ColumnResize, Checkbox, OutlineTree }
    public enum GlyphEnum { Ascending, Descending, FilterEditor }
    public enum CheckEnum { None, Checked, Unchecked, TSChecked, TSUnchecked, TSGrayed }
    public enum DisplayEnum { TextOnly, ImageOnly, Overlay, Stack, None }
    [Flags] public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }
    /// <summary>
    /// Has only the direction flags, while the library's SortFlags also has options such as
    /// IgnoreCase, AsDisplayed and UseColSort.
    /// </summary>
    [Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }
    public enum TextDirectionEnum { Normal, Up, Down }
    public enum NodeTypeEnum { Root, Parent, FirstChild, LastChild, FirstSibling, LastSibling, NextSibling, PreviousSibling }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void BeforeMouseDownEventHandler(object sender, BeforeMouseDownEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
}

namespace C1.Win.C1FlexGrid.Classic
{
    public enum AllowUserResizeSettings { None, Columns, Rows, Both }
    public enum CellPropertySettings { CellPicture }
    public enum EditableSettings { None, Kbd, KbdMouse }
    public enum FillStyleSettings { Single, Repeat }
    public enum MergeSettings { flexMergeNever, flexMergeFree, flexMergeRestrictRows, flexMergeRestrictColumns, flexMergeRestrictAll, flexMergeFixedOnly, flexMergeSpill, flexMergeOutline }
}

namespace C1.Win.C1FlexGrid.Util
{
    /// <summary>Namespace marker: the project imports this namespace but calls nothing in it.</summary>
    internal static class NamespaceMarker { }
}

namespace C1.Framework
{
    /// <summary>Namespace marker: the project imports this namespace but calls nothing in it.</summary>
    internal static class NamespaceMarker { }
}
