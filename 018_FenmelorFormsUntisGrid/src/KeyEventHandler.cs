using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when key event will occur somewhere in the grid
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void KeyEventHandler(object sender, System.Windows.Forms.KeyEventArgs e);
}
