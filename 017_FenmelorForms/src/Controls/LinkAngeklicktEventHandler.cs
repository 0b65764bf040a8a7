namespace Fenmelor.Forms.Controls
{
    /// <summary>
    ///     Eventhandler for clicked links
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void LinkAngeklicktEventHandler(object sender, LinkAngeklicktEventArgs e);
}
