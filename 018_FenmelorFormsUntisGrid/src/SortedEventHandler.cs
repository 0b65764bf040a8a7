using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when grid has been sorted.
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void SortEventHandler(object sender, C1.Win.C1FlexGrid.SortColEventArgs e);
}
