using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when a column has been resized.
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void AfterResizeColumn(object sender, CellEventArgs e);
}
