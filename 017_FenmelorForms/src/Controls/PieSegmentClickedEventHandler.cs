namespace Fenmelor.Forms.Controls
{
    /// <summary>
    ///     Eventhandler for clicked pie segments
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void PieSegmentClickedEventHandler(object sender, PieSegmentClickedEventArgs e);
}
