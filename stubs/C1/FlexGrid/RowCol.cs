// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): rows, columns, their collections and tree nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>What rows and columns share. Cell data lives in the rows, keyed by column, so it moves with them.</summary>
    public abstract class RowCol
    {
        private bool _visible = true;
        private bool _selected;
        internal int _index;
        internal int _size = -1;

        internal RowCol(C1FlexGridBase grid) { Grid = grid; }

        public C1FlexGridBase Grid { get; internal set; }
        public int Index => _index;
        public object UserData { get; set; }
        public Type DataType { get; set; }
        public string Format { get; set; }
        public bool AllowMerging { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
        public ImageAlignEnum ImageAlign { get; set; } = ImageAlignEnum.LeftCenter;
        /// <summary>Editor control used for this row's or column's cells instead of the built-in text box.</summary>
        public Control Editor { get; set; }
        public bool Visible { get { return _visible; } set { if (_visible != value) { _visible = value; Grid?.LayoutChanged(); } } }
        public abstract bool IsVisible { get; }
        public virtual bool IsCollapsed => false;
        public abstract string Caption { get; set; }
        public abstract object this[int index] { get; set; }

        public bool Selected
        {
            get
            {
                if (_selected) return true;
                return Grid != null && Grid.IsInSelection(this);
            }
            set { if (_selected != value) { _selected = value; Grid?.SelectedFlagChanged(); } }
        }
        internal bool SelectedFlag { get { return _selected; } set { _selected = value; } }
    }

    internal sealed class CellInfo
    {
        public object Data;
        public CellStyle Style;
        public Image Image;
        public CheckEnum Check;
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, CellInfo> Cells = new Dictionary<Column, CellInfo>();
        internal Node _node;
        internal bool _collapsed;
        internal int _level;

        internal Row(C1FlexGridBase grid) : base(grid) { }

        internal CellInfo Cell(Column col, bool create)
        {
            CellInfo ci;
            if (!Cells.TryGetValue(col, out ci) && create) { ci = new CellInfo(); Cells[col] = ci; }
            return ci;
        }

        public int Height { get { return _size; } set { _size = value; Grid?.LayoutChanged(); } }
        public int HeightDisplay => Grid == null ? 0 : (IsVisible ? Grid.RowHeightOf(this) : 0);

        /// <summary>True for a node (outline) row.</summary>
        public bool IsNode
        {
            get { return _node != null; }
            set
            {
                if (value && _node == null) _node = new Node(this);
                else if (!value) { _node = null; _collapsed = false; }
                Grid?.LayoutChanged();
            }
        }

        /// <summary>The row's own node, or for a plain row the node it belongs to (null above the first node).</summary>
        public Node Node
        {
            get
            {
                if (_node != null) return _node;
                if (Grid == null) return null;
                for (int i = Index - 1; i >= 0; i--)
                    if (Grid.Rows[i]._node != null) return Grid.Rows[i]._node;
                return null;
            }
        }

        public override bool IsVisible => Grid == null ? Visible : Grid.IsRowShown(this);
        public override bool IsCollapsed => _node != null && _collapsed;

        public override string Caption
        {
            get { return Grid != null && Grid.Cols.Count > 0 ? Convert.ToString(this[0]) : null; }
            set { if (Grid != null && Grid.Cols.Count > 0) this[0] = value; }
        }

        /// <summary>Data of this row in column index.</summary>
        public override object this[int index]
        {
            get { return Grid.GetData(Index, index); }
            set { Grid.SetData(Index, index, value); }
        }
    }

    public class Column : RowCol
    {
        internal Column(C1FlexGridBase grid) : base(grid) { }

        public string Name { get; set; }
        internal TextAlignEnum? _textAlign, _textAlignFixed;
        /// <summary>Alignment of the column's scrollable cells that have no style of their own.</summary>
        public TextAlignEnum TextAlign { get { return _textAlign ?? TextAlignEnum.GeneralCenter; } set { _textAlign = value; Grid?.Invalidate(); } }
        /// <summary>Alignment of the column's fixed cells that have no style of their own.</summary>
        public TextAlignEnum TextAlignFixed { get { return _textAlignFixed ?? TextAlignEnum.GeneralCenter; } set { _textAlignFixed = value; Grid?.Invalidate(); } }
        public int Width { get { return _size; } set { _size = value; Grid?.LayoutChanged(); } }
        public int WidthDisplay => Grid == null ? 0 : (Visible ? Grid.ColWidthOf(this) : 0);
        public override bool IsVisible => Visible;

        /// <summary>The text of the column's first fixed row.</summary>
        public override string Caption
        {
            get { return Grid != null && Grid.Rows.Count > 0 ? Convert.ToString(Grid.GetData(0, Index)) : null; }
            set { if (Grid != null && Grid.Rows.Count > 0) Grid.SetData(0, Index, value); }
        }

        /// <summary>Data of this column in row index.</summary>
        public override object this[int index]
        {
            get { return Grid.GetData(index, Index); }
            set { Grid.SetData(index, Index, value); }
        }
    }

    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol
    {
        internal readonly List<T> Items = new List<T>();
        internal readonly C1FlexGridBase Grid;
        private int _fixed;

        internal RowColCollection(C1FlexGridBase grid) { Grid = grid; }

        internal abstract T Create();

        public T this[int index] => Items[index];
        public int Count
        {
            get { return Items.Count; }
            set
            {
                if (value < 0) value = 0;
                while (Items.Count < value) Items.Add(Create());
                if (Items.Count > value) RemovedRange(value, Items.Count - value);
                Changed();
            }
        }
        /// <summary>Number of fixed (header) rows or columns at the start.</summary>
        public int Fixed { get { return _fixed; } set { _fixed = Math.Max(0, value); Changed(); } }

        public T Insert(int index)
        {
            var item = Create();
            Items.Insert(Math.Max(0, Math.Min(index, Items.Count)), item);
            Changed();
            return item;
        }

        public void Remove(int index)
        {
            RemovedRange(index, 1);
            Changed();
        }

        public void RemoveRange(int index, int count)
        {
            RemovedRange(index, count);
            Changed();
        }

        public void Move(int indexOld, int indexNew)
        {
            var item = Items[indexOld];
            Items.RemoveAt(indexOld);
            Items.Insert(Math.Max(0, Math.Min(indexNew, Items.Count)), item);
            Changed();
        }

        internal virtual void RemovedRange(int index, int count)
        {
            foreach (var item in Items.GetRange(index, count)) item.Grid = null;
            Items.RemoveRange(index, count);
        }

        internal void Changed()
        {
            for (int i = 0; i < Items.Count; i++) Items[i]._index = i;
            Grid.SelectionUnannounced = true;
            Grid.LayoutChanged();
        }

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGridBase grid) : base(grid) { }
        internal override Row Create() { return new Row(Grid); }

        /// <summary>Inserts a node row at index with the given outline level.</summary>
        public Node InsertNode(int index, int level)
        {
            var row = Insert(index);
            row.IsNode = true;
            row._node.Level = level;
            return row._node;
        }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid) { }
        internal override Column Create() { return new Column(Grid); }

        internal override void RemovedRange(int index, int count)
        {
            var gone = Items.GetRange(index, count);
            foreach (var row in Grid.Rows) foreach (var c in gone) row.Cells.Remove(c);
            base.RemovedRange(index, count);
        }

        public Column this[string name] => Items.FirstOrDefault(c => c.Name == name);

        /// <summary>Appends count columns.</summary>
        public void Add(int count) { Count += count; }

        /// <summary>The column layout as text: one "name:width:visible" entry per column, separated by '|'.</summary>
        public string BuildString(bool includeFixedCols)
        {
            var sb = new StringBuilder();
            for (int i = includeFixedCols ? 0 : Fixed; i < Count; i++)
            {
                if (sb.Length > 0) sb.Append('|');
                sb.Append(this[i].Name).Append(':').Append(this[i].Width).Append(':').Append(this[i].Visible ? '1' : '0');
            }
            return sb.ToString();
        }

        /// <summary>Applies a layout made by BuildString: known columns take the saved width, visibility and order; unknown names are skipped.</summary>
        public void ParseString(C1FlexGridBase grid, string layout)
        {
            if (string.IsNullOrEmpty(layout)) return;
            int pos = 0;
            foreach (var entry in layout.Split('|'))
            {
                var parts = entry.Split(':');
                var col = this[parts[0]];
                if (col == null) continue;
                int w;
                if (parts.Length > 1 && int.TryParse(parts[1], out w)) col.Width = w;
                if (parts.Length > 2) col.Visible = parts[2] == "1";
                int target = Math.Max(Fixed, Math.Min(Count - 1, Fixed + pos));
                if (col.Index >= Fixed && col.Index != target) Move(col.Index, target);
                pos++;
            }
        }
    }

    /// <summary>Outline node of a node row. Its children are the rows below it up to the next node of the same or a lower level.</summary>
    public class Node
    {
        internal Node(Row row) { Row = row; }

        public Row Row { get; private set; }
        public int Level { get { return Row._level; } set { Row._level = value; Row.Grid?.LayoutChanged(); } }
        public bool Collapsed { get { return Row._collapsed; } set { Row._collapsed = value; Row.Grid?.LayoutChanged(); } }
        public bool Expanded { get { return !Row._collapsed; } set { Collapsed = !value; } }

        /// <summary>Index after the last row belonging to this node.</summary>
        internal int EndIndex()
        {
            var rows = Row.Grid.Rows;
            int i = Row.Index + 1;
            while (i < rows.Count && !(rows[i]._node != null && rows[i]._level <= Level)) i++;
            return i;
        }

        /// <summary>Adds a node row relative to this one; data goes into the tree column.</summary>
        public Node AddNode(NodeTypeEnum type, object data)
        {
            var grid = Row.Grid;
            int index, level;
            switch (type)
            {
                case NodeTypeEnum.FirstChild: index = Row.Index + 1; level = Level + 1; break;
                case NodeTypeEnum.LastChild: index = EndIndex(); level = Level + 1; break;
                case NodeTypeEnum.PreviousSibling: index = Row.Index; level = Level; break;
                default: index = EndIndex(); level = Level; break;
            }
            var node = grid.Rows.InsertNode(index, level);
            if (data != null) grid.SetData(index, Math.Max(0, grid.Tree.Column), data);
            return node;
        }
    }

    public class GridTree
    {
        private readonly C1FlexGridBase _grid;
        private int _column = -1;
        internal GridTree(C1FlexGridBase grid) { _grid = grid; }

        /// <summary>Column that shows the outline; -1 for none.</summary>
        public int Column { get { return _column; } set { _column = value; _grid.Invalidate(); } }
        public TreeStyleFlags Style { get; set; } = TreeStyleFlags.Complete;
        public Color LineColor { get; set; } = Color.DarkGray;
        public Image NodeImageExpanded { get; set; }
        public Image NodeImageCollapsed { get; set; }
        public int Indent { get; set; } = 12;

        /// <summary>Sorts the nodes of that level among their siblings (each with the rows under it) with a comparer over their Row objects.</summary>
        public void Sort(int level, IComparer comparer)
        {
            _grid.SortNodes(level, comparer);
        }
    }

    public class GridGlyphs
    {
        private readonly Dictionary<GlyphEnum, Image> _images = new Dictionary<GlyphEnum, Image>();
        internal GridGlyphs() { }
        public Image this[GlyphEnum glyph]
        {
            get { Image img; return _images.TryGetValue(glyph, out img) ? img : null; }
            set { _images[glyph] = value; }
        }
    }
}
