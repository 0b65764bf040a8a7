using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Represents the action to perform when the column header monitored by the Grid check box is switched.
    /// </summary>
    /// <param name="sender">Object from which the event occurs.</param>
    /// <param name="e">Specified event occuring in the object.</param>
    public delegate void HeaderCheckboxChangedEventHandler(object sender, HeaderCheckboxChangedEventArgs e);
}
