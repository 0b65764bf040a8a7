// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): the embedded-editor interface, the
// multi-column dictionary used for drop-down lists, and the Excel export (written here as tab-separated text).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>Lets a control act as a cell editor of the grid.</summary>
    public interface IC1EmbeddedEditor
    {
        void C1EditorInitialize(object value, IDictionary editorAttributes);
        object C1EditorGetValue();
        bool C1EditorValueIsValid();
        void C1EditorUpdateBounds(Rectangle rc);
        bool C1EditorKeyDownFinishEdit(KeyEventArgs e);
        string C1EditorFormat(object value, string mask);
        UITypeEditorEditStyle C1EditorGetStyle();
    }

    public interface IC1MultiColumnDictionary : IDictionary
    {
        string GetDisplayValue(object key);
    }

    /// <summary>
    /// Keys mapped to rows of several columns. Built from text with rows separated by '|' and columns by tabs:
    /// with autoKeys the keys are 0, 1, 2, ... and every column is data; otherwise the first column is the key.
    /// The display value is the column displayColumn of a row.
    /// </summary>
    public class MultiColumnDictionary : IC1MultiColumnDictionary
    {
        private readonly OrderedDictionary _items = new OrderedDictionary();
        private readonly int _displayColumn;

        public MultiColumnDictionary(string items, int displayColumn, bool autoKeys)
        {
            _displayColumn = displayColumn;
            if (string.IsNullOrEmpty(items)) return;
            int n = 0;
            foreach (var line in items.Split('|'))
            {
                var cols = line.Split('\t');
                if (autoKeys) _items[n++] = cols;
                else _items[cols[0]] = cols;
            }
        }

        public string GetDisplayValue(object key)
        {
            if (key == null || !_items.Contains(key)) return string.Empty;
            var cols = _items[key] as string[];
            if (cols == null) return Convert.ToString(_items[key]);
            return _displayColumn >= 0 && _displayColumn < cols.Length ? cols[_displayColumn] : string.Empty;
        }

        public object this[object key] { get { return _items.Contains(key) ? _items[key] : null; } set { _items[key] = value; } }
        public ICollection Keys => _items.Keys;
        public ICollection Values => _items.Values;
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public int Count => _items.Count;
        public object SyncRoot => this;
        public bool IsSynchronized => false;
        public void Add(object key, object value) { _items.Add(key, value); }
        public void Clear() { _items.Clear(); }
        public bool Contains(object key) { return key != null && _items.Contains(key); }
        public IDictionaryEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
        public void Remove(object key) { _items.Remove(key); }
        public void CopyTo(Array array, int index) { _items.CopyTo(array, index); }
    }

    public static class Extensions
    {
        /// <summary>Writes the grid's visible rows and columns as tab-separated text (no Excel writer here).</summary>
        public static void SaveExcel(C1FlexGridBase grid, string fileName)
        {
            var sb = new StringBuilder();
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                if (!grid.Rows[r].Visible) continue;
                bool first = true;
                for (int c = 0; c < grid.Cols.Count; c++)
                {
                    if (!grid.Cols[c].Visible) continue;
                    if (!first) sb.Append('\t');
                    sb.Append(grid.GetDataDisplay(r, c).Replace('\t', ' ').Replace("\n", " "));
                    first = false;
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }
    }
}
