/*
 * Describes one grid column: id, grid position, header caption, cell data type, alignment, width
 * and whether its cells accept edits.
 */
using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.Forms.FlagsEditor
{
    internal sealed class ColumnInfo
    {
        public ColumnId Id { get; set; }
        public int Index { get; set; }
        public string Caption { get; set; }
        public DataType Type { get; set; }
        public AlignmentSettings Alignment { get; set; }
        public int Width { get; set; }
        public bool Editable { get; set; }
    }
}
