/*
 * Wraps the C1 drop-down control with no added behaviour.
 */
using C1.Win.C1Input;

namespace Fenmelor.Forms.Controls
{
    public class GpC1DropDownControl : C1DropDownControl
    {
        public GpC1DropDownControl() : base() { }
    }
}
