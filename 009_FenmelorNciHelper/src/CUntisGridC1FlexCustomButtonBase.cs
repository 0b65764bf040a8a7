/*
 * Routes a Button's bounds changes and painting through public virtual hooks. SetBoundsCore is
 * replaced entirely by SetBoundsCoreBeforeBase, whose base body is empty, so the button's bounds
 * stay unchanged unless an override calls SetBoundsCoreCallBase. Painting runs a before hook, then
 * the normal Button paint, then an after hook.
 */
using System.Windows.Forms;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public class CUntisGridC1FlexCustomButtonBase : Button
    {
        [CppExport.Member]
        public virtual void SetBoundsCoreBeforeBase(int x, int y, int width, int height, BoundsSpecified specified)
        { }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            SetBoundsCoreBeforeBase(x, y, width, height, specified);
        }

        [CppExport.Member]
        public void SetBoundsCoreCallBase(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
        }

        [CppExport.Member]
        public virtual void OnPaintBeforeBase(PaintEventArgs args)
        {

        }

        [CppExport.Member]
        public virtual void OnPaintAfterBase(PaintEventArgs args)
        {

        }

        protected override void OnPaint(PaintEventArgs args)
        {
            OnPaintBeforeBase(args);
            base.OnPaint(args);
            OnPaintAfterBase(args);
        }
    }
}
