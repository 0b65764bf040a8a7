/*
 * Provides a single small thumb that lets the user rotate an adorned TextBox by dragging it. On
 * drag start, the thumb's position is seeded with where the element's right edge lies under its
 * current rotation. Each drag delta adds the mouse movement to that point, and a new
 * RotateTransform is installed at the angle of the point from the origin. Elements that are not
 * TextBoxes are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics.Contracts;

namespace Fenmelor.Forms.Controls
{
	public class RotatingAdorner: AdornerGP
	{
		public Thumb rotating;
		// To store and manage the adorner's visual children.
		private VisualCollection visualChildren;
		/// <summary>
		/// Accumulated drag point, relative to the element origin; its direction alone sets the
		/// rotation angle.
		/// </summary>
		private Point dragRelativePosition;

		public RotatingAdorner(UIElement adornedElement) : base(adornedElement)
		{
			visualChildren = new VisualCollection(this);
			dragRelativePosition = new Point(0, 0);

			// Passed by ref so the helper can assign the public field; the helper returns early if
			// the thumb already exists.
			BuildAdornerCorner(ref rotating, Cursors.Hand);
			rotating.DragStarted += OnDragStart;
			rotating.DragDelta += OnDragDelta;
			rotating.DragCompleted += OnDragCompleted;
		}
		private void OnDragCompleted(object sender, DragCompletedEventArgs args)
		{
		}
		private void OnDragStart(object sender, DragStartedEventArgs args)
		{
			// When Dragging
			dragRelativePosition = new Point(0, 0);

			FrameworkElement frameworkElement = AdornedElement as FrameworkElement;
			Thumb thumb = sender as Thumb;
			if (AdornedElement == null || thumb == null)
				return;

			if (AdornedElement.GetType().Name != "TextBox")
			{ return; }

			TextBox translatedElement = AdornedElement as TextBox;

			// Size is enforced before Width is read below.
			DragDropCanvas.EnforceSize(frameworkElement);

			double rotatedWidth = frameworkElement.Width;
			double rotatedShift = 0.0;
			// The stored angle is used only when the transform's string form equals the
			// RotateTransform type name; otherwise the seed stays at (Width, 0), i.e. zero
			// degrees.
			if (translatedElement.RenderTransform.ToString() == typeof(RotateTransform).ToString())
			{
				// Degrees to radians; e.g. 30° with Width 100 gives the seed (86.6, 50).
				double rotateAngle = ((RotateTransform)translatedElement.RenderTransform).Angle * Math.PI / 180;
				rotatedWidth = Math.Cos(rotateAngle) * frameworkElement.Width;
				rotatedShift = Math.Sin(rotateAngle) * frameworkElement.Width;

			}

			dragRelativePosition = new Point(rotatedWidth, rotatedShift);
		}

		private void OnDragDelta(object sender, DragDeltaEventArgs args)
		{
			// while dragging, no mouse up yet
			FrameworkElement frameworkElement = AdornedElement as FrameworkElement;
			Thumb thumb = sender as Thumb;
			if (frameworkElement == null || thumb == null)
				return;

			_ = frameworkElement.Parent;

			DragDropCanvas.EnforceSize(frameworkElement);

			if (frameworkElement.GetType().Name != "TextBox")
			{ return; }

			TextBox translatedElement = frameworkElement as TextBox;
			double left = Canvas.GetLeft(frameworkElement);
			double top = Canvas.GetTop(frameworkElement);

			dragRelativePosition.Y += args.VerticalChange;
			dragRelativePosition.X += args.HorizontalChange;

			double DragToY = dragRelativePosition.Y;
			double DragToX = dragRelativePosition.X;

			// A zero X would divide by zero in the angle calculation below.
			if (DragToX == 0) return;
			RotateTransform installedTransform;
			// Atan gives an angle back in degrees; e.g. a seed of (86.6, 50) dragged down by 36.6
			// becomes (86.6, 86.6), which gives 45°.
			installedTransform = new RotateTransform(Math.Atan(DragToY / DragToX) * (180 / Math.PI));
			translatedElement.RenderTransform = installedTransform;
			translatedElement.UpdateLayout();
		}
		private void BuildAdornerCorner(ref Thumb cornerThumb, System.Windows.Input.Cursor customizedCursor)
		{
			if (cornerThumb != null) return;

			cornerThumb = new Thumb();
			//set some default value
			cornerThumb.Cursor = customizedCursor;
			cornerThumb.Height = cornerThumb.Width = 8;
			cornerThumb.Opacity = 0.4;
			cornerThumb.Background = new SolidColorBrush(Colors.Black);
			cornerThumb.Foreground = new SolidColorBrush(Colors.Black);
			visualChildren.Add(cornerThumb);
		}
		// Called by the layout system to arrange the element's children.
		protected override Size ArrangeOverride(Size finalSize)
		{
			// The thumb's rectangle sits at the bottom-right of the element's desired size,
			// horizontally centred on its right edge, and is sized to the adorner's own desired
			// size.
			double desiredWidth = AdornedElement.DesiredSize.Width;
			double desiredHeight = AdornedElement.DesiredSize.Height;

			double adornerWidth = this.DesiredSize.Width;
			double adornerHeight = this.DesiredSize.Height;

			//draw rotation thumb to let user to control shape's rotation
			rotating.Arrange(new Rect(
				desiredWidth - adornerWidth / 2,
				desiredHeight - adornerHeight,
				adornerWidth,
				adornerHeight));

			return finalSize;
		}

		// Override the VisualChildrenCount and GetVisualChild properties to
		// interface with the adorner's visual collection.
		protected override int VisualChildrenCount { get { return visualChildren.Count; } }
		/// <summary>
		/// Indexes the collection that BuildAdornerCorner fills.
		/// </summary>
		protected override Visual GetVisualChild(int index) { return visualChildren[index]; }
	}
}
