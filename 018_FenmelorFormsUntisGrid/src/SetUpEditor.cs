using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when cell editing template has been set up.
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void SetUpEditor(object sender, CellEventArgs e);
}
