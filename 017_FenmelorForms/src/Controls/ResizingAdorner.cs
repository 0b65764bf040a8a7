/*
 * Adds resize thumbs around a canvas-positioned element and turns thumb drags into changes of its
 * Width, Height and Canvas position. InitAdorner builds one ResizeAdornerThumb for each single
 * flag set in the requested directions and registers it both as a visual child and in a dictionary
 * keyed by position. Each thumb gets two kinds of handlers: ones that forward drag start, delta
 * and completion to the public callbacks, and one resize handler for its edge or corner. Edge
 * handlers resize through ResizeVertical or ResizeHorizontal, which return the old size minus the
 * new. The top and left handlers then move the element by that amount, so the opposite edge stays
 * put. ArrangeOverride places the thumbs around the element's desired size and rebuilds any
 * SimpleBorderAdorner on the same element.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Input;

namespace Fenmelor.Forms.Controls
{
    public class ResizingAdorner : AdornerGP
    {
        #region "Properties"

        /// <summary>
        /// When true, corner drags keep the element's width-to-height ratio; InitAdorner sets it to
        /// false.
        /// </summary>
        public bool KeepHeightWidthRatioOnDiagnoalDrag { get; set; }

        /// <summary>
        /// ResizeLeft and ResizeRight set this: false after an unsnapped drag that left the width
        /// unchanged, true otherwise.
        /// </summary>
        public bool ShowSnaplinesHorizontal { get; set; }

        /// <summary>
        /// ResizeTop and ResizeBottom set this by the same rule, applied to the height.
        /// </summary>
        public bool ShowSnaplinesVertical { get; set; }
        #endregion

        #region "Private Attributes"

        /// <summary>
        /// Holds the thumbs in creation order; it backs VisualChildrenCount and GetVisualChild.
        /// </summary>
        VisualCollection visualChildren;
        /// <summary>
        /// Keys are single position flags; each flag is built at most once, since Dictionary.Add
        /// rejects a duplicate key.
        /// </summary>
        private Dictionary<ResizeAdornerThumbPosition, ResizeAdornerThumb> Thumbs;

        /// <summary>
        /// Copied into each thumb's DrawEdge when BuildAdorner creates it.
        /// </summary>
        private bool _bDrawEdges = true; 

        #endregion

        /// <summary>
        /// Each single position is its own bit; HORIZONTAL, VERTICAL and ALL are unions, and ALL
        /// equals 255.
        /// </summary>
        [FlagsAttribute]
        public enum ResizeAdornerThumbPosition
        {
            NONE = 0,
            RIGHT = 1, LEFT = 2, TOP = 4, BOTTOM = 8,
            TOPLEFT = 16, TOPRIGHT = 32, BOTTOMLEFT = 64, BOTTOMRIGHT = 128,
            HORIZONTAL = ResizingAdorner.ResizeAdornerThumbPosition.RIGHT | ResizingAdorner.ResizeAdornerThumbPosition.LEFT,
            VERTICAL = ResizingAdorner.ResizeAdornerThumbPosition.TOP | ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM,
            ALL = ResizingAdorner.ResizeAdornerThumbPosition.HORIZONTAL | ResizingAdorner.ResizeAdornerThumbPosition.VERTICAL | ResizingAdorner.ResizeAdornerThumbPosition.TOPLEFT | ResizingAdorner.ResizeAdornerThumbPosition.TOPRIGHT | ResizingAdorner.ResizeAdornerThumbPosition.BOTTOMLEFT | ResizingAdorner.ResizeAdornerThumbPosition.BOTTOMRIGHT
        }

        #region "Events"

        /// <summary>
        /// Public delegate fields, invoked from the thumb drag handlers with the adorned element as
        /// sender; null means no listener.
        /// </summary>
        public DragCompletedEventHandler ResizeCompleted;
        public DragStartedEventHandler ResizeStarted;
        public DragDeltaEventHandler ResizeDelta; 
        #endregion

        public ResizingAdorner(UIElement adornedElement, ResizeAdornerThumbPosition Directions, bool bDrawEdges) : base(adornedElement)
        {
            InitAdorner(adornedElement, Directions, bDrawEdges);
        }

        public ResizingAdorner(UIElement adornedElement, ResizeAdornerThumbPosition Directions) : base(adornedElement)
        {
            // This overload draws the thumbs as visible squares.
            InitAdorner(adornedElement, Directions, true);
        }   

        protected void InitAdorner(UIElement adornedElement, ResizeAdornerThumbPosition Directions, bool bDrawEdges)
        {
            Thumbs = new Dictionary<ResizeAdornerThumbPosition, ResizeAdornerThumb>();

            // NONE (0) is treated as ALL, so passing NONE yields all eight thumbs.
            if (Directions == 0)
                Directions = ResizeAdornerThumbPosition.ALL;

            this.KeepHeightWidthRatioOnDiagnoalDrag = false;
            this.ShowSnaplinesHorizontal = true;
            this.ShowSnaplinesVertical = true;

            _bDrawEdges = bDrawEdges;

            // This must exist before BuildAdorner, which adds each thumb to it.
            visualChildren = new VisualCollection(this);

            // Flags are tested one bit at a time, so a combined value such as VERTICAL builds both
            // the TOP and BOTTOM thumbs.
            if ((Directions & (ResizeAdornerThumbPosition.TOP)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.TOP);
                builder.DragDelta += ResizeTop;
            }

            if ((Directions & (ResizeAdornerThumbPosition.BOTTOM)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.BOTTOM);
                builder.DragDelta += ResizeBottom;
            }

            if ((Directions & (ResizeAdornerThumbPosition.LEFT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.LEFT);
                builder.DragDelta += ResizeLeft;
            }

            if ((Directions & (ResizeAdornerThumbPosition.RIGHT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.RIGHT);
                builder.DragDelta += ResizeRight;
            }

            if ((Directions & (ResizeAdornerThumbPosition.TOPLEFT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.TOPLEFT);
                builder.DragDelta += ResizeTopLeft;
            }

            if ((Directions & (ResizeAdornerThumbPosition.TOPRIGHT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.TOPRIGHT);
                builder.DragDelta += ResizeTopRight;
            }

            if ((Directions & (ResizeAdornerThumbPosition.BOTTOMLEFT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.BOTTOMLEFT);
                builder.DragDelta += ResizeBottomLeft;
            }

            if ((Directions & (ResizeAdornerThumbPosition.BOTTOMRIGHT)) != 0)
            {
                var builder = BuildAdorner(adornedElement, ResizeAdornerThumbPosition.BOTTOMRIGHT);
                builder.DragDelta += ResizeBottomRight;
            }
        }

        /// <summary>
        /// Creates the thumb for one position, chooses its cursor, registers it as a visual child
        /// and dictionary entry, and hooks the forwarding handlers.
        /// </summary>
        private ResizeAdornerThumb BuildAdorner(UIElement adornedElement, ResizeAdornerThumbPosition position)
        {
            ResizeAdornerThumb resizeThumb = new ResizeAdornerThumb(adornedElement, _bDrawEdges);

            // Only a RotateTransform set directly as the render transform, at exactly 90 or -90
            // degrees, swaps the cursors; any other angle keeps the unrotated ones.
            bool bIsElementRotatedOnRightAngle = false;
            RotateTransform rotateTransform = adornedElement.RenderTransform as RotateTransform;
            if (rotateTransform != null)
            {
                if (rotateTransform.Angle == 90 || rotateTransform.Angle == -90)
                    bIsElementRotatedOnRightAngle = true;
            }

            switch (position)
            {
                case ResizeAdornerThumbPosition.BOTTOMLEFT:
                case ResizeAdornerThumbPosition.TOPRIGHT:
                    // A quarter turn swaps the element's axes on screen, so the two diagonal
                    // cursors are exchanged.
                    if (bIsElementRotatedOnRightAngle)
                        resizeThumb.Cursor = Cursors.SizeNWSE;
                    else
                        resizeThumb.Cursor = Cursors.SizeNESW;
                    break;
                case ResizeAdornerThumbPosition.BOTTOMRIGHT:
                case ResizeAdornerThumbPosition.TOPLEFT:
                    if (bIsElementRotatedOnRightAngle)
                        resizeThumb.Cursor = Cursors.SizeNESW;
                    else
                        resizeThumb.Cursor = Cursors.SizeNWSE;
                    break;
                case ResizeAdornerThumbPosition.TOP:
                case ResizeAdornerThumbPosition.BOTTOM:
                    // After a quarter turn a top or bottom edge stands vertical on screen, so it
                    // gets the west-east cursor.
                    if (bIsElementRotatedOnRightAngle)
                        resizeThumb.Cursor = Cursors.SizeWE;
                    else
                        resizeThumb.Cursor = Cursors.SizeNS;
                    break;

                case ResizeAdornerThumbPosition.LEFT:
                case ResizeAdornerThumbPosition.RIGHT:
                    if (bIsElementRotatedOnRightAngle)
                        resizeThumb.Cursor = Cursors.SizeNS;
                    else
                        resizeThumb.Cursor = Cursors.SizeWE;
                    break;
            }

            // Visual child order follows creation order: top, bottom, left, right, then the four
            // corners.
            visualChildren.Add(resizeThumb);

            resizeThumb.ThumbPosition = position;
            Thumbs.Add(position, resizeThumb);

            // These forwarding handlers are attached before InitAdorner adds the resize handler,
            // so ResizeDelta listeners run before the size changes on each drag step.
            resizeThumb.DragStarted += DragStarted;
            resizeThumb.DragDelta += DragDelta;
            resizeThumb.DragCompleted += DragCompleted;

            return resizeThumb;
        }

        /// <summary>
        /// The thumb sender is replaced by the adorned element, so listeners receive the element
        /// being resized.
        /// </summary>
        private void DragCompleted(object sender, DragCompletedEventArgs args)
        {
            if (ResizeCompleted != null)
                ResizeCompleted(this.AdornedElement, args);
        }

        private void DragStarted(object sender, DragStartedEventArgs args)
        {
            if (ResizeStarted != null)
                ResizeStarted(this.AdornedElement, args);
        }

        private void DragDelta(object sender, DragDeltaEventArgs args)
        {
            if (ResizeDelta != null)
                ResizeDelta(this.AdornedElement, args);
        }

        /// <summary>
        /// For a TextBlock this adorner decorates, the change is snapped to whole lines: with a
        /// line height of 16, a change of 20 becomes 16 (1.25 rounds to 1) and 30 becomes 32.
        /// Math.Round rounds halves to even, so 8 gives 0. Other elements, or a line height of 0 or
        /// less, keep the raw change.
        /// </summary>
        protected double CalcVerticalChange(FrameworkElement adornedElement, double verticalChange)
        {
            TextBlock textBlock = this.AdornedElement as TextBlock;
            if (textBlock != null)
            {
                double lineHeight = DragDropCanvas.GetTextblockLineHeight(textBlock);
                if (lineHeight > 0)
                {
                    double lineChange = verticalChange / lineHeight;
                    lineChange = Math.Round(lineChange);
                    verticalChange = lineHeight * lineChange;
                }
            }
            return verticalChange;
        }

        #region "Moving"

        /// <summary>
        /// Moves an element to a new position by adding the amount given
        /// to its current position. The element must be on a canvas
        /// for this to have any visual result.
        /// </summary>
        /// <param name="verticalChange">The amount to change to element's current Y coordinate by.</param>
        /// <param name="horizontalChange">The amount to change the element's current X coordinate by.</param>
        /// <param name="bVertical">True to move this element on Y coordinate</param>
        /// <param name="bHorizontal">True to move this element on X coordinate</param>
        public void MoveElement(double verticalChange, double horizontalChange, bool bVertical, bool bHorizontal)
        {
            // With neither axis enabled there is nothing to move.
            if (!bVertical && !bHorizontal)
                return;

            FrameworkElement adornedElement = this.AdornedElement as FrameworkElement;
            if (adornedElement == null)
                return;

            // The element needs explicit Canvas.Top and Canvas.Left; an unset value is NaN, and it
            // stays NaN after the addition.
            double top = Canvas.GetTop(adornedElement);
            double left = Canvas.GetLeft(adornedElement);

            double horizontal = 0;
            if(bHorizontal)
                horizontal = horizontalChange;

            double vertical = 0;
            // The vertical part goes through CalcVerticalChange, so for a TextBlock it is rounded
            // to whole lines.
            if (bVertical)
                vertical = this.CalcVerticalChange(adornedElement, verticalChange);

            //Nothing to change
            if (vertical == 0 && horizontal == 0)
                return;

            Point pointChange = new Point(horizontal, vertical);
            Point transformedPoint = pointChange;
            // With a RotateTransform the shift, given in the element's own axes, is turned into
            // canvas axes; e.g. at 90 degrees about the origin, (0, -10) maps to (10, 0), which
            // moves Left by 10.
            RotateTransform elementRotateTransform = adornedElement.RenderTransform as RotateTransform;
            if (elementRotateTransform != null)
            {
                transformedPoint = Point.Multiply(pointChange, ((RotateTransform)elementRotateTransform).Value);
            }
            top = top + transformedPoint.Y;
            left = left + transformedPoint.X;

            Canvas.SetTop(adornedElement, top);
            Canvas.SetLeft(adornedElement, left);
        }

        #endregion

        #region "Vertical Resizing"

        public void ResizeTop(object sender, DragDeltaEventArgs args)
        {
            ResizeTop(sender, args.VerticalChange, false);
        }

        /// <summary>
        /// IsSnapped lets a caller that snapped the drag keep the snaplines shown even when the
        /// size did not change.
        /// </summary>
        public void ResizeTop(object sender, double verticalChange, bool IsSnapped)
        {
            // The drag is negated so that dragging up grows the element. E.g. dragging up 10 on a
            // 100-high element gives a height of 110 and a heightChange of -10, and Top then moves
            // up 10 so the bottom edge stays.
            double heightChange = ResizeVertical(sender, -verticalChange);
            // Snaplines are hidden only when an unsnapped drag left the height unchanged, e.g.
            // when it is held at the minimum.
            if (!IsSnapped && heightChange == 0)
                this.ShowSnaplinesVertical = false;
            else
                this.ShowSnaplinesVertical = true;

            // Only the vertical axis is enabled, so a rotated element moves along its own vertical
            // axis.
            MoveElement(heightChange, 0, true, false);
        }

        public void ResizeBottom(object sender, DragDeltaEventArgs args)
        {
            ResizeBottom(sender, args.VerticalChange, false);
        }

        public void ResizeBottom(object sender, double verticalChange, bool IsSnapped)
        {
            // The bottom edge grows downward from a fixed Top, so no move follows.
            double heightChange = ResizeVertical(sender, verticalChange);
            if (!IsSnapped && heightChange == 0)
                this.ShowSnaplinesVertical = false;
            else
                this.ShowSnaplinesVertical = true;
        }

        /// <summary>
        /// Returns the old height minus the new one: negative when the element grows, and 0 when
        /// the adorned element is not a FrameworkElement or the sender is not a Thumb.
        /// </summary>
        public double ResizeVertical(object sender, double VerticalChange)
        {
            FrameworkElement adornedElement = this.AdornedElement as FrameworkElement;
            Thumb resizeThumb = sender as Thumb;

            if (adornedElement == null || resizeThumb == null)
                return 0;

            double newBottom;

            // EnforceSize first replaces a NaN Height or Width with the desired size, because
            // adding a change to NaN would leave NaN.
            EnforceSize(adornedElement);

            VerticalChange = this.CalcVerticalChange(adornedElement, VerticalChange);

            // The lower bound is the thumb's desired height, or MinHeight when that is positive.
            // E.g. with no MinHeight and an 8-high thumb, shrinking a 20-high element by 30 gives
            // max(-10, 8) = 8, so the returned change is 12.
            double desiredHeightInput = resizeThumb.DesiredSize.Height;
            if (adornedElement.MinHeight > 0)
                desiredHeightInput = adornedElement.MinHeight;

            newBottom = Math.Max(adornedElement.Height + VerticalChange, desiredHeightInput);
            double heightChange = adornedElement.Height - newBottom;
            adornedElement.Height = newBottom;
            // CenterTextBlockVertical is called only when the height actually changed.
            if(heightChange != 0)
            {
                TextBlock textBlock = this.AdornedElement as TextBlock;
                if(textBlock != null)
                {
                    DragDropCanvas.CenterTextBlockVertical(textBlock);
                }
            }

            return heightChange;
        }

        #endregion

        #region "Horizontal Resizing"

        public void ResizeLeft(object sender, DragDeltaEventArgs args)
        {
            ResizeLeft(sender, args.HorizontalChange, false);
        }

        public void ResizeLeft(object sender, double horizontalChange, bool IsSnapped)
        {
            // This mirrors ResizeTop: the drag is negated, and the element then shifts left by its
            // growth so the right edge stays put.
            double widthChange = ResizeHorizontal(sender, -horizontalChange);
            if (!IsSnapped && widthChange == 0)
                this.ShowSnaplinesHorizontal = false;
            else
                this.ShowSnaplinesHorizontal = true;

            MoveElement(0, widthChange, false, true);
        }

        public void ResizeRight(object sender, DragDeltaEventArgs args)
        {
            ResizeRight(sender, args.HorizontalChange, false);
        }

        public void ResizeRight(object sender, double horizontalChange, bool IsSnapped)
        {
            // The right edge grows from a fixed Left, so no move follows.
            double widthChange = ResizeHorizontal(sender, horizontalChange);
            if (!IsSnapped && widthChange == 0)
                this.ShowSnaplinesHorizontal = false;
            else
                this.ShowSnaplinesHorizontal = true;
        }

        /// <summary>
        /// There is no line snapping on this path. The new width is held to MinWidth and MaxWidth
        /// whenever they are positive. EnforceSize has set MaxWidth to the parent's width, so a
        /// 90-wide element in a 100-wide parent dragged by +30 ends at 100 and returns -10.
        /// </summary>
        public double ResizeHorizontal(object sender, double HorizontalChange)
        {
            FrameworkElement adornedElement = this.AdornedElement as FrameworkElement;
            Thumb resizeThumb = sender as Thumb;
            if (adornedElement == null || resizeThumb == null)
                return 0;

            EnforceSize(adornedElement);

            double newBottom = adornedElement.Width + HorizontalChange;
            if (adornedElement.MinWidth > 0 && newBottom < adornedElement.MinWidth)
            {
                newBottom = adornedElement.MinWidth;
            }
            else if (adornedElement.MaxWidth > 0 && newBottom > adornedElement.MaxWidth)
            {
                newBottom = adornedElement.MaxWidth;
            }
            double widthChange = adornedElement.Width - newBottom;
            adornedElement.Width = newBottom;

            return widthChange;
        }

        #endregion

        #region "Corner Resize"
        /// <summary>
        /// With the ratio flag off, both changes pass through unchanged. With it on, the larger of
        /// the two signed changes drives the other, scaled by the current proportions. E.g. on a
        /// 200x100 element, (20, 5) gives a width ratio of 1.1 and a height change of 10.
        /// </summary>
        private void CalcWidhHeightChangeWithRatio(double HorizontalChangeSrc, double VerticalChangeSrc,
            ref double HorizontalChangeDest, ref double VerticalChangeDest)
        {
            HorizontalChangeDest = HorizontalChangeSrc;
            VerticalChangeDest = VerticalChangeSrc;

            if (this.KeepHeightWidthRatioOnDiagnoalDrag)
            {
                FrameworkElement adornedElement = this.AdornedElement as FrameworkElement;

                // A zero width or height would make the ratio divide by zero, so the raw changes
                // are kept.
                if (adornedElement == null || adornedElement.Width == 0 || adornedElement.Height == 0)
                    return;

                if (HorizontalChangeSrc > VerticalChangeSrc)
                {
                    double widthRatio = (adornedElement.Width + HorizontalChangeDest) / adornedElement.Width;
                    VerticalChangeDest = (adornedElement.Height * widthRatio) - adornedElement.Height;
                }
                else
                {
                    double heightRatio = (adornedElement.Height + VerticalChangeDest) / adornedElement.Height;
                    HorizontalChangeDest = (adornedElement.Width * heightRatio) - adornedElement.Width;
                }
            }
        }

        /// <summary>
        /// Applies a corner drag as two edge resizes, horizontal first and then vertical, through
        /// the public edge methods, so the top and left moves apply as well.
        /// </summary>
        private void ResizeCorner(object sender, DragDeltaEventArgs args, bool bTop, bool bLeft)
        {
            FrameworkElement adornedElement = this.AdornedElement as FrameworkElement;
            if (adornedElement == null || adornedElement.Width == 0 || adornedElement.Height == 0)
                return;

            //Dragging towards the left or the top grows the element, so the direction of change is reversed there.

            int horizontalChangeDir = 1;
            int verticalChangeDir = 1;
            // E.g. a top-left drag of (-10, -6) becomes the growth (10, 6) for the ratio step, and
            // ResizeLeft then receives -10 and widens the element by 10.
            if(bLeft)
                horizontalChangeDir = -1;
            if (bTop)
                verticalChangeDir = -1;

            double verticalChange = 0;
            double horizontalChange = 0;
            // The changes are already sign-corrected for left and top. They are negated back
            // before ResizeLeft and ResizeTop, which negate them again.
            CalcWidhHeightChangeWithRatio(horizontalChangeDir*args.HorizontalChange, verticalChangeDir*args.VerticalChange,
                ref horizontalChange, ref verticalChange);

            //Horizontal
            if (bLeft)
                ResizeLeft(sender, -horizontalChange, false);
            else
                ResizeRight(sender, horizontalChange, false);

            //Vertical
            if (bTop)
                ResizeTop(sender, -verticalChange, false);
            else
                ResizeBottom(sender, verticalChange, false);
        }

        /// <summary>
        /// Each corner handler only tells ResizeCorner which edges count as top and left.
        /// </summary>
        private void ResizeTopLeft(object sender, DragDeltaEventArgs args)
        {
            ResizeCorner(sender, args, true, true);
        }

        private void ResizeTopRight(object sender, DragDeltaEventArgs args)
        {
            ResizeCorner(sender, args, true, false);
        }

        private void ResizeBottomLeft(object sender, DragDeltaEventArgs args)
        {
            ResizeCorner(sender, args, false, true);
        }

        private void ResizeBottomRight(object sender, DragDeltaEventArgs args)
        {
            ResizeCorner(sender, args, false, false);
        }


        #endregion

        protected override Size ArrangeOverride(Size finalSize)
        {
            //Calc offsets and place each thumb on its edge or corner of the element
            double desiredWidth = AdornedElement.DesiredSize.Width;
            double desiredHeight = AdornedElement.DesiredSize.Height;
            // The adorner's own DesiredSize is the width and height of every thumb rectangle. E.g.
            // a 100x40 element with an 8x8 size puts TOP at (46, -5), BOTTOM at (46, 36), LEFT at
            // (-5, 16) and RIGHT at (96, 16), centred on their edges. The top and left thumbs sit
            // one unit further out than the others.
            double adornerWidth  = this.DesiredSize.Width;
            double adornerHeight = this.DesiredSize.Height;
            double adornerWidthHalf = adornerWidth / 2;
            double adornerHeightHalf = adornerHeight / 2;
            double adornedCenterX = (desiredWidth - adornerWidth) / 2;
            double adornedCenterY = (desiredHeight - adornerHeight) / 2;

            double topAdornerCenterY = -adornerHeight/2 - 1;
            double bottomAdornerCenterY = desiredHeight - adornerHeight/2;

            double leftAdornerCenterX = -adornerWidth/2 - 1;
            double rightAdornerCenterX = desiredWidth - adornerWidthHalf;

            ResizeAdornerThumb thumb;
            thumb = GetThumb(ResizeAdornerThumbPosition.TOP);
            if (thumb != null)
                thumb.Arrange(new Rect(adornedCenterX, topAdornerCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.BOTTOM);
            if (thumb != null)
                thumb.Arrange(new Rect(adornedCenterX, bottomAdornerCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.LEFT);
            if (thumb != null)
                thumb.Arrange(new Rect(leftAdornerCenterX, adornedCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.RIGHT);
            if (thumb != null)
                thumb.Arrange(new Rect(rightAdornerCenterX, adornedCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.TOPLEFT);
            if (thumb != null)
                thumb.Arrange(new Rect(leftAdornerCenterX, topAdornerCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.TOPRIGHT);
            if (thumb != null)
                thumb.Arrange(new Rect(rightAdornerCenterX, topAdornerCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.BOTTOMLEFT);
            if (thumb != null)
                thumb.Arrange(new Rect(leftAdornerCenterX, bottomAdornerCenterY, adornerWidth, adornerHeight));

            thumb = GetThumb(ResizeAdornerThumbPosition.BOTTOMRIGHT);
            if (thumb != null)
                thumb.Arrange(new Rect(rightAdornerCenterX, bottomAdornerCenterY, adornerWidth, adornerHeight));

            // Border adorners on the element are rebuilt after each arrange, so they pick up the
            // element's current render size.
            UpdateAdornerBorders(this.AdornedElement as FrameworkElement);

            return finalSize;
        }

        /// <summary>
        /// Removes every adorner on the element's layer whose type name is SimpleBorderAdorner; if
        /// any were found, it adds one new border in the colour of the last one, so several borders
        /// collapse into one.
        /// </summary>
        protected void UpdateAdornerBorders(FrameworkElement adornedElement)
        {
            // retrieve all simple border adorners
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(adornedElement);
            // Without an adorner layer above the element there is nothing to rebuild.
            if (layer == null)
                return;
            Adorner[] borderAdorners = layer.GetAdorners(adornedElement);

            bool bFoundBorder = false;
            Color borderColor = Colors.Black;

            foreach (Adorner ad in borderAdorners)
            {
                 if (ad.GetType().Name.Equals("SimpleBorderAdorner"))
                {
                    borderColor = (ad as SimpleBorderAdorner).BorderColor;
                    layer.Remove(ad);
                    bFoundBorder = true;
                }
            }

            if (!bFoundBorder)
                return;

            // The new border reads the element's current RenderSize in its constructor, so
            // recreating it resizes the frame.
            SimpleBorderAdorner sba = new SimpleBorderAdorner(adornedElement, borderColor);
            layer.Add(sba);
        }

        private void EnforceSize(FrameworkElement adornedElement)
        {
            // Width.Equals(Double.NaN) is true for NaN, unlike ==, so this catches elements sized
            // by layout.
            if (adornedElement.Width.Equals(Double.NaN))
                adornedElement.Width = adornedElement.DesiredSize.Width;
            if (adornedElement.Height.Equals(Double.NaN))
                adornedElement.Height = adornedElement.DesiredSize.Height;

            // Only a FrameworkElement parent caps the size; otherwise MaxHeight and MaxWidth keep
            // their values.
            FrameworkElement parent = adornedElement.Parent as FrameworkElement;
            if (parent != null)
            {
                adornedElement.MaxHeight = parent.ActualHeight;
                // A parent whose actual width is 0 sets MaxWidth to 0, which ResizeHorizontal
                // treats as no upper limit.
                adornedElement.MaxWidth = parent.ActualWidth;
            }
        }

        protected override int VisualChildrenCount
        {
            // The visual children are exactly the thumbs, in creation order.
            get { return visualChildren.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return visualChildren[index];
        }

        /// <summary>
        /// Returns null for a position that has no thumb, including combined flags such as
        /// HORIZONTAL, because the keys are single positions.
        /// </summary>
        public ResizeAdornerThumb GetThumb(ResizeAdornerThumbPosition position)
        {
            ResizeAdornerThumb thumb = null;
            if (Thumbs.TryGetValue(position, out thumb))
                return thumb;

            return null;
        }

        /// <summary>
        /// ORs the keys together, so an adorner built with ALL or NONE returns ALL (255).
        /// </summary>
        public ResizeAdornerThumbPosition GetThumbPositions()
        {
            ResizeAdornerThumbPosition allPositions = ResizeAdornerThumbPosition.NONE;
            foreach (var pair in Thumbs)
            {
                allPositions = allPositions | pair.Key;
            }
            return allPositions;
        }
    }
}
