/*
 * Tells which kind of editor is meant: period, row header or column header.
 */
using CppExport;

namespace Fenmelor.Forms.Controls
{
    [Class(true, false)]
    public enum EditorType
    {
        TypePeriod,
        TypeRowHeader,
        TypeColumnHeader
    }
}
