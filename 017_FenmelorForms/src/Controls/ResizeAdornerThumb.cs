/*
 * A resize handle that ResizingAdorner places on an edge or corner of an element; it keeps that
 * element and its position flag. With DrawEdge on it is an 8x8 semi-transparent black square. With
 * DrawEdge off it has zero size, and OnRender paints a small black dot centred on its origin
 * instead.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Fenmelor.Forms.Controls
{
    public class ResizeAdornerThumb : Thumb
    {
        private UIElement _adornedElement;
        private bool _bDrawEdge = true;

        public ResizeAdornerThumb(UIElement adornedElement, bool drawEdge = true)
        {
            _adornedElement = adornedElement;
            // Going through the property setter applies the size and opacity together with the
            // flag.
            DrawEdge = drawEdge;
            this.Background = new SolidColorBrush(Colors.Black);
            this.Foreground = new SolidColorBrush(Colors.Black);
        }

        public bool DrawEdge
        {
            get
            {
                return _bDrawEdge;
            }
            set
            {
                _bDrawEdge = value;
                if (_bDrawEdge)
                {
                    this.Height = this.Width = 8;
                    this.Opacity = 0.4;
                }
                else
                {
                    // Opacity is not changed here; the zero-size thumb still shows, because
                    // OnRender draws it as a dot.
                    this.Height = this.Width = 0;
                }
            }
        }

        #region "Properties"

        public UIElement m_adornedElement
        {
            get { return _adornedElement; }
        }

        public ResizingAdorner.ResizeAdornerThumbPosition ThumbPosition { get; set; }

        #endregion

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            
            //Paint dot
            if (!_bDrawEdge)
            {
                Pen borderPen = new Pen(this.Background, 1.0);
                // The square spans -2 to 2 on both axes, centred on the thumb's top-left corner,
                // which for a zero-size thumb is its arranged position.
                Rect square = new Rect(-2, -2, 4, 4);
                drawingContext.DrawRectangle(this.Background, borderPen, square);
            }
        }
    }
}
