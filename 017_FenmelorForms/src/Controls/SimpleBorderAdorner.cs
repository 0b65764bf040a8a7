/*
 * Draws a one-unit frame in BorderColor, one unit outside the adorned element's rendered size,
 * shifted by offsets the caller can set. An unfilled Rectangle, sized from the element's
 * RenderSize at construction, is the adorner's only visual child and supplies the frame size.
 * Setting LeftOffset or TopOffset asks the adorner layer to update, and the layer then applies
 * GetDesiredTransform: first the base transform, then the translation by the offsets.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace Fenmelor.Forms.Controls
{
    public class SimpleBorderAdorner : AdornerGP
    {
        private Rectangle _child;
        private double _leftOffset;
        private double _topOffset;

        public SimpleBorderAdorner(UIElement adornedElement, Color borderColor) : base(adornedElement)
        {
            if (adornedElement != null)
            {
                _child= new Rectangle();
                // The size is read once here; OnRender reads it again only when a side is zero,
                // and ResizingAdorner recreates the border to pick up new sizes.
                _child.Width = adornedElement.RenderSize.Width;
                _child.Height = adornedElement.RenderSize.Height;
                _child.Fill = null;
                this.BorderColor = borderColor;
            }

            this.SnapsToDevicePixels = true;
        }

        #region "Properties"

        public Color BorderColor
        {
            get;
            set;
        }
        #endregion

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // A zero side, e.g. when the element had not rendered yet at construction, is
            // refreshed from the current RenderSize.
            if (_child.Height == 0 || _child.Height == Double.NaN || _child.Width == 0 || _child.Width == Double.NaN)
            {
                _child.Height = AdornedElement.RenderSize.Height;
                _child.Width = AdornedElement.RenderSize.Width;
            }

            // The brush and pen are built on each render from the current BorderColor, so a new
            // colour shows at the next render.
            SolidColorBrush brush = new SolidColorBrush(this.BorderColor);
            Pen borderPen = new Pen(brush, 1.0);

            //Top
            drawingContext.DrawLine(borderPen, new Point(-1, -1), new Point(_child.Width+1, -1));
            //Left
            drawingContext.DrawLine(borderPen, new Point(-1, -1), new Point(-1, _child.Height+1));
            //Bottom
            drawingContext.DrawLine(borderPen, new Point(-1, _child.Height+1), new Point(_child.Width+1, _child.Height+1));
            //Right
            drawingContext.DrawLine(borderPen, new Point(_child.Width+1, -1), new Point(_child.Width+1, _child.Height+1));
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // The rectangle's explicit size becomes the adorner's desired size.
            _child.Measure(constraint);
            return _child.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _child.Arrange(new Rect(finalSize));
            return finalSize;
        }

        protected override Visual GetVisualChild(int index)
        {
            // There is a single child, so the index is not checked.
            return _child;
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        public double LeftOffset
        {
            get
            {
                return _leftOffset;
            }
            set
            {
                _leftOffset = value;
                // Each setter requests an update from the layer, so the new offset takes effect
                // through GetDesiredTransform.
                UpdatePosition();
            }
        }

        public double TopOffset
        {
            get
            {
                return _topOffset;
            }
            set
            {
                _topOffset = value;
                UpdatePosition();
            }
        }

        private void UpdatePosition()
        {
            // Parent is an AdornerLayer only after the adorner has been added to one; before that
            // the offset is stored and applied once the adorner is added.
            AdornerLayer adornerLayer = this.Parent as AdornerLayer;

            if (adornerLayer != null)
                adornerLayer.Update(this.AdornedElement);
        }

        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            GeneralTransformGroup result = new GeneralTransformGroup();
            // Unlike DropPreviewAdorner, the translation comes after the base transform, so the
            // offsets shift the result in the layer's coordinates.
            result.Children.Add(base.GetDesiredTransform(transform));
            result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));
            return result;
        }
    }
}
