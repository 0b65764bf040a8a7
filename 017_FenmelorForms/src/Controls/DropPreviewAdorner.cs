/*
 * Shows a drag preview over an adorned element, hosted in a ContentPresenter that is the adorner's
 * only visual child and ignores hit tests. The caller builds it with a start point and then calls
 * UpdatePosition as the pointer moves. UpdatePosition stores new offsets, filtered by
 * AllowedDirection, and asks the parent adorner layer to update, which applies
 * GetDesiredTransform's translation by those offsets. When built with bShowBorder, OnRender also
 * draws a semi-transparent black frame one unit outside the preview's explicit size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Fenmelor.Forms.Controls
{
    public class DropPreviewAdorner : AdornerGP
    {
        private ContentPresenter _presenter;

        private double _left;
        private double _top;

        /// <summary>
        /// Holds 0, 1 or 2 only, because the setter maps every other value to 0.
        /// </summary>
        private int _allowedDirection;

        private bool _bShowBorder;

        #region "Properties"

        public ContentPresenter Presenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// AllowedDirection: both (0), horizontal (1) or vertical (2)
        /// </summary>
        public int AllowedDirection
        {
            get {
                return _allowedDirection;
            }
            set {
                // Values outside 1..2, negatives included, fall back to 0 (both directions); e.g.
                // setting 3 gives 0.
                if (value > 2 || value <= 0)
                    _allowedDirection = 0;
                else
                    _allowedDirection = value;
            }
        }

        public double LeftOffset
        {
            get { return _left; }
        }

        public double TopOffset
        {
            get { return _top; }
        }

        #endregion

        public DropPreviewAdorner(UIElement feedbackUI, UIElement adornedElt, Point StartPosition, bool bShowBorder) : base(adornedElt)
        {
            _presenter = new ContentPresenter();
            _presenter.Content = feedbackUI;
            // Hit testing passes through the preview to whatever lies beneath it.
            _presenter.IsHitTestVisible = false;

            // The start point becomes the first offset that GetDesiredTransform applies.
            _top = StartPosition.Y;
            _left = StartPosition.X;

            _bShowBorder = bShowBorder;
        }

        /// <summary>
        ///  Updates the location of the adorner.      
        /// </summary>        
        public void UpdatePosition(double X, double Y)
        {
            // Direction 1 keeps the top fixed and direction 2 keeps the left fixed; e.g. with 1,
            // UpdatePosition(50, 80) sets only the left offset, to 50.
            if( _allowedDirection == 0 || _allowedDirection == 1)
                _left = X;

            if (_allowedDirection == 0 || _allowedDirection == 2)
                _top = Y;

            // Parent is an AdornerLayer only after the adorner has been added to one; before that
            // the offsets are stored but no update is requested.
            AdornerLayer adornerLayer = this.Parent as AdornerLayer;

            if (adornerLayer != null)
                adornerLayer.Update(this.AdornedElement);
        }


        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            if (!_bShowBorder)
            {
                return;
            }

            // The frame size comes from the content's explicit Width and Height, not its rendered
            // size, so content sized by layout (NaN) or with a zero side gets no frame.
            FrameworkElement element = this._presenter.Content as FrameworkElement;
            if(element == null || element.Width == 0 || element.Height == 0 || 
                double.IsNaN(element.Width) || double.IsNaN(element.Height))
            {
                return;
            }

            SolidColorBrush brush = new SolidColorBrush(Colors.Black);
            brush.Opacity = 0.8;
            Pen borderPen = new Pen(brush, 1.5);

            // Pushing the content's own render transform makes the frame follow it, e.g. rotate
            // with the preview.
            if (element.RenderTransform != null)
                drawingContext.PushTransform(element.RenderTransform);

            //Top
            drawingContext.DrawLine(borderPen, new Point(-1, -1), new Point(element.Width + 1, -1));
            //Left
            drawingContext.DrawLine(borderPen, new Point(-1, -1), new Point(-1, element.Height + 1));
            //Bottom
            drawingContext.DrawLine(borderPen, new Point(-1, element.Height + 1), new Point(element.Width + 1, element.Height + 1));
            //Right
            drawingContext.DrawLine(borderPen, new Point(element.Width + 1, -1), new Point(element.Width + 1, element.Height + 1));
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // Content whose type name is Image reports its current RenderSize without measuring
            // the presenter; any other content is measured against the constraint.
            Type type = this._presenter.Content.GetType();
            if (type != null && type.Name == "Image")
            {
                return (_presenter.Content as System.Windows.Controls.Image).RenderSize;
            }
            _presenter.Measure(constraint);
            return _presenter.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The presenter fills the arranged size; placement comes from the desired transform,
            // not from this rectangle.
            _presenter.Arrange(new Rect(finalSize));
            return finalSize;
        }

        protected override Visual GetVisualChild(int index)
        {
            // The presenter is the only visual child, so the index is not checked.
            return _presenter;
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            // The translation is added before the base transform, so the offsets are applied in
            // the adorned element's own coordinates and then mapped by the layer's transform.
            GeneralTransformGroup result = new GeneralTransformGroup();
            result.Children.Add(new TranslateTransform(LeftOffset, TopOffset));
            result.Children.Add(base.GetDesiredTransform(transform));
            return result;
        }

    }
}
