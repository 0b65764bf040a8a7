/*
 * A List of Color values under its own type name, adding no members.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ColorCollection : List<Color>
    {
    }
}
