namespace Fenmelor.Forms.Controls
{
    /// <summary>
    ///     Eventhandle for lockbutton
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void LockButtonClickedEventHandler(object sender, LockButtonClickedEventArgs e); // Delegate
}
