/*
 * Base adorner that the other adorners here derive from; its constructor turns on snapping to
 * device pixels.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Fenmelor.Forms.Controls
{
    public class AdornerGP : Adorner
    {
        public AdornerGP(UIElement adornedElement) : base(adornedElement)
        {
            SnapsToDevicePixels = true;
        }
    }
}
