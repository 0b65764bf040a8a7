/*
 * Signature for handlers of the WertEingetragen event, which receive its event arguments.
 */
namespace Fenmelor.Forms.Controls
{
    public delegate void WertEingetragenEventHandler(object sender, WertEingetragenEventArgs e);
}
