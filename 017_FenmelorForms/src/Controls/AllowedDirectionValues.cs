/*
 * Lists three direction options: Free, or limited to Horizontal or Vertical.
 */
using CppExport;

namespace Fenmelor.Forms.Controls
{
    [Class(true, false)]
    public enum AllowedDirectionValues
    {
        Free,
        Horizontal,
        Vertical
    }
}
