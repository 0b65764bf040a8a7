/*
 * Computes pixel rectangles for a tree of window areas and adjusts them after the windows are
 * shown. CalcAreaBounds places the root on the canvas and recursively splits each area among its
 * children along its stacking direction. AfterShow makes three passes in a fixed order: it clamps
 * window sizes to their limits, shrinks areas to the actual window bounds, and stretches the root
 * back to the canvas. The second and third passes re-run the child placement without resizing, so
 * areas are packed edge to edge again. The private Resize overloads share one scaling routine,
 * parameterised by getter and setter delegates, for width and height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Window
{
	public sealed class BasicLayouter : ILayouter
	{
		/// <summary>
		/// Starts the root at the canvas region's position and size, overrides width and height
		/// with the template sizes when they are set, then places every descendant with resize
		/// enabled.
		/// </summary>
		public void CalcAreaBounds(RootArea rootArea)
		{
			if (rootArea.Canvas == null)
				throw new LayouterException("The RootArea has no canvas set.");

			var canvasRegion = rootArea.Canvas.Region;
			var topInPixel = canvasRegion.Top;
			var leftInPixel = canvasRegion.Left;
			var widthInPixel = canvasRegion.Width;
			var heightInPixel = canvasRegion.Height;

			// Template sizes are resolved against the canvas size, so a 50% template width on a
			// 1200 pixel canvas gives 600, and a pixel template ignores the canvas.
			if (rootArea.TemplateWidth != null)
				widthInPixel = rootArea.TemplateWidth.GetPixels(widthInPixel);
			if (rootArea.TemplateHeight != null)
				heightInPixel = rootArea.TemplateHeight.GetPixels(heightInPixel);

			rootArea.Bounds = new Rectangle(leftInPixel, topInPixel, widthInPixel, heightInPixel);

			CalcChildAreaBounds(rootArea, resize: true);
		}

		public void BeforeShowWindow(WindowCompound compound)
		{
		}

		/// <summary>
		/// The compound's ResizeToOptimal flag decides whether the window resizes itself after it
		/// has been shown.
		/// </summary>
		public void AfterShowWindow(WindowCompound compound)
		{
			if (compound.ResizeToOptimal)
				compound.Window.ResizeToOptimal();
		}

		/// <summary>
		/// The order matters: windows are clamped first, so areas shrink to the clamped sizes, and
		/// the stretch to the canvas then works from those packed sizes.
		/// </summary>
		public void AfterShow(RootArea rootArea)
		{
			CorrectWindowSizeViolations(rootArea);
			CosyUpChildWindows(rootArea);
			StretchLayoutToCanvas(rootArea);
		}

		/// <summary>
		/// Lays children one after another from the parent's top-left corner along the stacking
		/// axis and recurses into each child. With resize, a child's length along the axis comes
		/// from its TemplateSize against the parent's length, and its cross size is the parent's.
		/// Without resize, the child's current size is kept and only its position changes. Areas
		/// with any other stacking value leave their children untouched.
		/// </summary>
		private void CalcChildAreaBounds(WindowArea parentArea, bool resize)
		{
			if (parentArea.ChildStacking == WindowArea.ChildStackingOption.Horizontal)
			{
				var offset = parentArea.Bounds.Top;

				int width, height, left;
				left = parentArea.Bounds.Left;
				foreach (var child in parentArea.ChildAreas)
				{
					if (resize)
					{
						var childSize = child.TemplateSize;
						// For example, a 1000 pixel wide parent with children of 30% and 70% gives
						// a 300 pixel child at the parent's left and a 700 pixel child at left
						// plus 300.
						width = childSize.GetPixels(parentArea.Bounds.Width);
						height = parentArea.Bounds.Height;
					}
					else
					{
						width = child.Bounds.Width;
						height = child.Bounds.Height;
					}

					offset = left;
					child.Bounds = new Rectangle(offset, parentArea.Bounds.Top, width, height);
					CalcChildAreaBounds(child, resize);
					// Advancing by the child's width makes the next child start exactly at this
					// child's right edge.
					left += width;
				}
			}
			else if (parentArea.ChildStacking == WindowArea.ChildStackingOption.Vertical)
			{
				var offset = parentArea.Bounds.Left;

				int width, height, top;
				top = parentArea.Bounds.Top;
				foreach (var child in parentArea.ChildAreas)
				{
					if (resize)
					{
						width = parentArea.Bounds.Width;
						var childSize = child.TemplateSize;
						height = childSize.GetPixels(parentArea.Bounds.Height);
					}
					else
					{
						width = child.Bounds.Width;
						height = child.Bounds.Height;
					}

					offset = top;
					child.Bounds = new Rectangle(parentArea.Bounds.Left, offset, width, height);
					CalcChildAreaBounds(child, resize);
					// Advancing by the child's height makes the next child start exactly at this
					// child's bottom edge.
					top += height;
				}
			}
		}

		/// <summary>
		/// Bounds are shrunk bottom-up first, and then the positions are recomputed, because
		/// shrinking changes sizes but not the children's offsets.
		/// </summary>
		private void CosyUpChildWindows(RootArea rootArea)
		{
			ResizeAreasToWindowBounds(rootArea);
			CalcChildAreaBounds(rootArea, resize: false);
		}

		/// <summary>
		/// Works depth first: an area that holds a window takes the window's bounds and stops, and
		/// other areas recurse first, so the children's sizes are final before the parent sums
		/// them.
		/// </summary>
		private void ResizeAreasToWindowBounds(WindowArea parentArea)
		{
			if (parentArea.WindowCompound != null)
			{
				parentArea.Bounds = parentArea.WindowCompound.Window.Bounds;
				return;
			}

			parentArea.ChildAreas.ForEach(area => ResizeAreasToWindowBounds(area));

			// Evaluate size
			int _width = 0, _height = 0;
			if (parentArea.ChildStacking == WindowArea.ChildStackingOption.Horizontal)
			{
				// An area with no children does not change its Bounds here; only its Size along
				// the stacking axis is set to its minimum.
				if (parentArea.ChildAreas.Count == 0)
				{
					var sizeHack = parentArea.Size;
					sizeHack.Width = parentArea.WidthMin;
					parentArea.Size = sizeHack;
					return;
				}

				// For a horizontal parent whose children are 200x300 and 100x250, the result is
				// 300 wide and 300 tall, and the shorter child is scaled to 300 so the row has an
				// even height.
				_width = parentArea.ChildAreas.Sum(area => area.Bounds.Width);
				_height = parentArea.ChildAreas.Max(area => area.Bounds.Height);

				foreach (var child in parentArea.ChildAreas)
					Resize(child, _height, DimensionEnum.Vertical);
			}
			else if (parentArea.ChildStacking == WindowArea.ChildStackingOption.Vertical)
			{
				if (parentArea.ChildAreas.Count == 0)
				{
					var sizeHack = parentArea.Size;
					sizeHack.Height = parentArea.HeightMin;
					parentArea.Size = sizeHack;
					return;
				}

				_width = parentArea.ChildAreas.Max(area => area.Bounds.Width);
				_height = parentArea.ChildAreas.Sum(area => area.Bounds.Height);

				foreach (var child in parentArea.ChildAreas)
					Resize(child, _width, DimensionEnum.Horizontal);
			}

			// The location is kept, and the corrected positions are set later by
			// CalcChildAreaBounds.
			var size = new Size(_width, _height);
			parentArea.Bounds = new Rectangle(parentArea.Bounds.Location, size);
		}

		/// <summary>
		/// Clamps each window to its minimum and then its maximum width and height. The maximum is
		/// checked last, so it wins when the minimum is larger.
		/// </summary>
		private void CorrectWindowSizeViolations(WindowArea parentArea)
		{
			foreach (var windowCompound in parentArea.WindowCompounds)
			{
				var size = windowCompound.Window.Size;

				// The limits are resolved against a container size of 0, so pixel limits keep
				// their value and a percentage limit becomes 0.
				if (windowCompound.WidthMin != null && size.Width < windowCompound.WidthMin.GetPixels(0))
					size.Width = windowCompound.WidthMin.GetPixels(0);

				if (windowCompound.WidthMax != null && size.Width > windowCompound.WidthMax.GetPixels(0))
					size.Width = windowCompound.WidthMax.GetPixels(0);

				if (windowCompound.HeightMin != null && size.Height < windowCompound.HeightMin.GetPixels(0))
					size.Height = windowCompound.HeightMin.GetPixels(0);

				if (windowCompound.HeightMax != null && size.Height > windowCompound.HeightMax.GetPixels(0))
					size.Height = windowCompound.HeightMax.GetPixels(0);

				// The window size is written only when clamping changed it.
				if (!size.Equals(windowCompound.Window.Size))
					windowCompound.Window.Size = size;
			}
		}

		/// <summary>
		/// Stretching happens only along the dimensions flagged in TemplateStretch, and only when
		/// the root is smaller than the canvas. A root that is larger is never shrunk here.
		/// </summary>
		private void StretchLayoutToCanvas(RootArea rootArea)
		{
			if ((rootArea.TemplateStretch & DimensionEnum.Horizontal) != 0)
				if (rootArea.Bounds.Width < rootArea.Canvas.Region.Width)
					Resize(rootArea, rootArea.Canvas.Region.Width, DimensionEnum.Horizontal);

			if ((rootArea.TemplateStretch & DimensionEnum.Vertical) != 0)
				if (rootArea.Bounds.Height < rootArea.Canvas.Region.Height)
					Resize(rootArea, rootArea.Canvas.Region.Height, DimensionEnum.Vertical);

			CalcChildAreaBounds(rootArea, resize: false);
		}

		/// <summary>
		/// Turns a target length into a scale factor against the current length, so a width of 400
		/// with a target of 600 gives 1.5.
		/// </summary>
		private void Resize(WindowArea parentArea, int targetSize, DimensionEnum dimension)
		{
			double sizeFactor;
			if (dimension == DimensionEnum.Horizontal)
				sizeFactor = (double)targetSize / (double)parentArea.Bounds.Width;
			else if (dimension == DimensionEnum.Vertical)
				sizeFactor = (double)targetSize / (double)parentArea.Bounds.Height;
			else
				throw new InvalidOperationException("Dimension must either be horizontal or vertical.");

			Resize(parentArea, sizeFactor, dimension);
		}

		/// <summary>
		/// Chooses the width or the height accessors and the matching stacking direction, then
		/// hands them to the shared scaling routine.
		/// </summary>
		private void Resize(WindowArea parentArea, double factor, DimensionEnum dimension)
		{
			Func<WindowArea, double> hSizeGetter, hMaxSizeGetter, hMinSizeGetter, vSizeGetter, vMaxSizeGetter, vMinSizeGetter;
			Action<WindowArea, double> hSizeSetter, vSizeSetter;

			if (dimension == DimensionEnum.Horizontal)
			{
				hSizeGetter = area => area.Bounds.Width;
				hSizeSetter = (area, newSize) => area.Bounds = new Rectangle(area.Bounds.X, area.Bounds.Y, (int)newSize, area.Bounds.Height);
				hMaxSizeGetter = area => area.WidthMax;
				hMinSizeGetter = area => area.WidthMin;

				Resize(parentArea, factor, hSizeGetter, hSizeSetter, hMaxSizeGetter, hMinSizeGetter, WindowArea.ChildStackingOption.Horizontal);
			}
			else if (dimension == DimensionEnum.Vertical)
			{
				vSizeGetter = area => area.Bounds.Height;
				vSizeSetter = (area, newSize) => area.Bounds = new Rectangle(area.Bounds.X, area.Bounds.Y, area.Bounds.Width, (int)newSize);
				vMaxSizeGetter = area => area.HeightMax;
				vMinSizeGetter = area => area.HeightMin;

				Resize(parentArea, factor, vSizeGetter, vSizeSetter, vMaxSizeGetter, vMinSizeGetter, WindowArea.ChildStackingOption.Vertical);
			}
			else
				throw new InvalidOperationException("Dimension must either be horizontal or vertical.");

		}

		/// <summary>
		/// Scales the area itself. Along its stacking axis it shares the growth among its children,
		/// honouring their maximum sizes. Across the axis it scales each child, capped at its
		/// maximum. The recursion stops at areas that hold a window.
		/// </summary>
		private void Resize(WindowArea parentArea, double factor, Func<WindowArea, double> sizeGetter, Action<WindowArea, double> sizeSetter, Func<WindowArea, double> maxSizeGetter, Func<WindowArea, double> minSizeGetter, WindowArea.ChildStackingOption childStacking)
		{
			// Resize parent area
			var newSize = sizeGetter(parentArea) * factor;
			// The setter casts to int, so fractional pixels are truncated at every level.
			sizeSetter(parentArea, newSize);

			if (parentArea.WindowCompound != null)
				return;

			if (parentArea.ChildStacking == childStacking)
			{
				// Resize children in the stacking order 
				var children = parentArea.ChildAreas.ToList();
				var childrenSize = parentArea.ChildAreas.Select(sizeGetter).Sum();
				var childrenTargetSize = childrenSize * factor;
				// The growth is first split evenly. For example, three 100 pixel children scaled
				// by 2 have a target of 600 and a share of 100 each. A child with a maximum of 150
				// has only 50 pixels of room, so it is set to 150 and removed from the list.
				var standardStretch = (childrenTargetSize - childrenSize) / children.Count;

				// Resize maximal children
				foreach (var maximalChild in children.Where(area => maxSizeGetter(area) - sizeGetter(area) < standardStretch).ToArray())
				{
					var size = maxSizeGetter(maximalChild);
					var currentSize = sizeGetter(maximalChild);
					var newFactor = size / currentSize;
					Resize(maximalChild, newFactor, sizeGetter, sizeSetter, maxSizeGetter, minSizeGetter, childStacking);

					// Remove children with maximal size from children list
					children.Remove(maximalChild);
				}

				// Recalculate sizes and resize all other children
				childrenSize = parentArea.ChildAreas.Select(sizeGetter).Sum();
				// The share is recomputed from the remaining gap over the remaining children. In
				// the example, (600 - 350) / 2 gives 125, so the other two children become 225
				// each and the total is 600.
				standardStretch = (childrenTargetSize - childrenSize) / children.Count;
				foreach (var child in children)
				{
					var size = sizeGetter(child);
					var iFactor = (size + standardStretch) / size;
					Resize(child, iFactor, sizeGetter, sizeSetter, maxSizeGetter, minSizeGetter, childStacking);
				}
			}
			else
			{
				foreach (var child in parentArea.ChildAreas)
				{
					var size = sizeGetter(child);
					var targetSize = size * factor;
					var maxSize = maxSizeGetter(child);
					// A child whose scaled size would exceed its maximum is scaled to exactly its
					// maximum instead.
					var cFactor = factor;
					if (maxSize < targetSize)
						cFactor = maxSize / size;

					Resize(child, cFactor, sizeGetter, sizeSetter, maxSizeGetter, minSizeGetter, childStacking);
				}
			}
		}
	}
}
