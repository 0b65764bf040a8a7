using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when grid has been performing cell editing validation.
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void ValidateCellEditEventHandler(object sender, ValidateCellEditEventArgs e);
}
