// Stand-in for ComponentOne FlexGrid Classic (C1.Win.C1FlexGrid.Classic): the grid with the older, index-based API.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Classic
{
    public class C1FlexGridClassic : C1FlexGridBase
    {
        private AllowUserResizeSettings _allowUserResizing = AllowUserResizeSettings.Columns;
        private EditableSettings _editable = EditableSettings.None;
        private MergeSettings _mergeCells;

        public C1FlexGridClassic()
        {
            AllowEditing = false;
        }

        /// <summary>Number of rows (the base's row collection stays reachable as C1FlexGridBase.Rows).</summary>
        public new int Rows { get { return base.Rows.Count; } set { base.Rows.Count = value; } }
        public new int Cols { get { return base.Cols.Count; } set { base.Cols.Count = value; } }
        public int FixedRows { get { return base.Rows.Fixed; } set { base.Rows.Fixed = value; } }
        public int FixedCols { get { return base.Cols.Fixed; } set { base.Cols.Fixed = value; } }

        /// <summary>Whether the user may extend the selection over several cells.</summary>
        public bool AllowSelection { get { return AllowExtendedSelection; } set { AllowExtendedSelection = value; } }
        public bool AllowBigSelection { get; set; } = true;
        public FillStyleSettings FillStyle { get; set; }

        public AllowUserResizeSettings AllowUserResizing
        {
            get { return _allowUserResizing; }
            // Only column resizing follows this setting, so Rows and Both give no row resizing in
            // this stub. In the library, those values also let the user resize rows.
            set { _allowUserResizing = value; AllowColumnResizing = value == AllowUserResizeSettings.Columns || value == AllowUserResizeSettings.Both; }
        }

        public EditableSettings Editable
        {
            get { return _editable; }
            set { _editable = value; AllowEditing = value != EditableSettings.None; }
        }

        public MergeSettings MergeCells
        {
            get { return _mergeCells; }
            set
            {
                _mergeCells = value;
                switch (value)
                {
                    case MergeSettings.flexMergeNever: AllowMerging = AllowMergingEnum.None; break;
                    case MergeSettings.flexMergeSpill: AllowMerging = AllowMergingEnum.Spill; break;
                    case MergeSettings.flexMergeOutline: AllowMerging = AllowMergingEnum.Nodes; break;
                    case MergeSettings.flexMergeFixedOnly: AllowMerging = AllowMergingEnum.FixedOnly; break;
                    // flexMergeRestrictRows, flexMergeRestrictColumns and flexMergeRestrictAll all
                    // fall to Free in this stub. The library keeps the row, column or full
                    // restriction.
                    default: AllowMerging = AllowMergingEnum.Free; break;
                }
            }
        }

        /// <summary>"rows-less layout" string: the first two numbers are the column count and the fixed column count.</summary>
        public string ColumnInfo
        {
            get { return string.Format(CultureInfo.InvariantCulture, "{0},{1},0,0,0,{2},Columns:", Cols, FixedCols, C1FlexGridBase.DefaultColWidth); }
            set
            {
                var parts = (value ?? "").Split(',');
                int n;
                if (parts.Length > 0 && int.TryParse(parts[0], out n)) Cols = n;
                if (parts.Length > 1 && int.TryParse(parts[1], out n)) FixedCols = n;
            }
        }

        public Color GridColorFixed { get { return Styles.Fixed.Border.Color; } set { Styles.Fixed.Border.Color = value; } }
        public Color TreeColor { get { return Tree.LineColor; } set { Tree.LineColor = value; } }
        public int OutlineCol { get { return Tree.Column; } set { Tree.Column = value; } }
        public Image NodeOpenPicture { get { return Tree.NodeImageExpanded; } set { Tree.NodeImageExpanded = value; } }
        public Image NodeClosedPicture { get { return Tree.NodeImageCollapsed; } set { Tree.NodeImageCollapsed = value; } }

        /// <summary>Number of selected scrollable rows.</summary>
        public int SelectedRows => SelectedRowCount();

        public int get_ColWidth(int col) { return base.Cols[col].WidthDisplay; }
        public bool get_RowHidden(int row) { return !base.Rows[row].Visible; }
        public string get_TextMatrix(int row, int col) { return GetDataDisplay(row, col); }
        public bool get_IsSubtotal(int row) { return base.Rows[row].IsNode; }
        public void set_IsSubtotal(int row, bool value) { base.Rows[row].IsNode = value; }

        /// <summary>Sets a cell property over a block of cells.</summary>
        public void set_Cell(CellPropertySettings setting, int row1, int col1, int row2, int col2, object value)
        {
            if (setting != CellPropertySettings.CellPicture) return;
            var range = GetCellRange(row1, col1, row2, col2);
            range.Image = value as Image;
        }
    }
}
