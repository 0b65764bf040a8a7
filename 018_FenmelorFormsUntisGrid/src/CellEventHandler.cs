using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when event will occur somewhere in the grid
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void CellEventHandler(object sender, CellEventArgs e);
}
