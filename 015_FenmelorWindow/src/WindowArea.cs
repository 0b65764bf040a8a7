using Fenmelor.FrameworkExtensions.Collections.Generic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;

namespace Fenmelor.Window {
	/// <summary>
	/// Maps a region of the gui window to a physical window
	/// </summary>
	public abstract class WindowArea : IEnumerable<WindowArea>, INotifyCollectionChanged, ICloneable {

		/// <summary>
		/// Enumerators handed out by this area; they are all marked invalid when the child
		/// hierarchy changes.
		/// </summary>
		private List<WindowAreaEnumerator> _validEnumerators;
        private WindowCompound _windowCompound;
		private ObservableCollection<ChildArea> _childAreas;
        private Rectangle _bounds;

		public WindowArea() {
			_childAreas = new ObservableCollection<ChildArea>();
			_childAreas.CollectionChanged += childAreas_CollectionChanged;
            _validEnumerators = new List<WindowAreaEnumerator>();
            _bounds = new Rectangle();
		}

		/// <summary>
		/// The window compound that shall be resized automatically.
		/// If null, the area contains only child areas.
		/// </summary>
		public WindowCompound WindowCompound {
			get {
				return _windowCompound;
			}
			set {
				// An area holds either child areas or a window compound, never both; ChildAreas'
				// change handler enforces the reverse.
				if (ChildAreas.Count > 0) {
					throw new WindowManagerException("A window area cannot have child areas and a window assigned at the same time");
				}
				_windowCompound = value;
			}
		}

		public IList<ChildArea> ChildAreas {
			get {
				return _childAreas;
			}
			private set {
				// Hooks each child's change event so that changes deeper in the tree also
				// invalidate this area's enumerators.
				value.ForEach(area => area.CollectionChanged += ChildHierarchyChanged);

				_childAreas = new ObservableCollection<ChildArea>(value);
				_childAreas.CollectionChanged += childAreas_CollectionChanged;
			}
		}

        public Rectangle Bounds {
            get {
                return _bounds;
            }
            set {
                _bounds = value;
                // Setting the area bounds also moves the attached window, so the area and window
                // stay in sync.
                if (_windowCompound != null && _windowCompound.Window != null)
                    _windowCompound.Window.Bounds = _bounds;
            }
        }

        public Size Size {
            get {
                return _bounds.Size;
            }
            set {
                // Rectangle is a struct, so the copy is changed and passed back through Bounds to
                // reach the window as well.
                var bounds = _bounds;
                bounds.Size = value;
                this.Bounds = bounds;
            }
        }

        public Point Location {
            get {
                return _bounds.Location;
            }
            set {
                var bounds = _bounds;
                bounds.Location = value;
                this.Bounds = bounds;
            }
        }

		/// <summary>
		/// Determines the minimal width of the area and all of its children recursively.
		/// In case of window compound areas, the width is taken from the compounds width
		/// minimum property.
		/// In case of child areas, the width is a sum of/or maximum out of the children's
		/// widths, depending on the stacking type.
		/// The width is 0 if no width minimum is specified in case of compound areas or
		/// if no children are present in case of child areas.
		/// </summary>
		public int WidthMin {
			get {
                if (_windowCompound != null) {
                    if (_windowCompound.WidthMin != null)
                        return _windowCompound.WidthMin.Pixels;
                    return 0;
                } else {
					if (_childAreas.Count == 0) return 0;
					// Horizontal children sit side by side, so widths add up; e.g. minimums 100
					// and 200 give 300. Vertical children use the widest, 200.
					if (this.ChildStacking == ChildStackingOption.Horizontal) {
						return this.ChildAreas.Sum(area => area.WidthMin);
					} else {
						return this.ChildAreas.Max(area => area.WidthMin);
					}
				}
			}
		}

		/// <summary>
		/// Determines the maximal width of the area and all of its children recursively.
		/// In case of window compound areas, the width-max is the window's current width if
		/// the compound must not stretch horizontally, otherwise the compounds width maximum property.
		/// In case of child areas, the width-max is a sum of/or minimum out of the children's
		/// widths-max, depending on the stacking type.
		/// The width-max value is int.MaxValue if no width maximum is specified in case
		/// of compound areas or if no children are present in case of child areas.
		/// </summary>
		public int WidthMax {
			get {
				if (_windowCompound != null) {
                    // NoStretch pins the area to the window's current width when a window is
                    // attached.
                    if ((_windowCompound.NoStretch & DimensionEnum.Horizontal) > 0 && _windowCompound.Window != null)
                        return _windowCompound.Window.Bounds.Width;
                    if (_windowCompound.WidthMax != null)
						return _windowCompound.WidthMax.Pixels;
					return int.MaxValue;
				} else {
					if (_childAreas.Count == 0) return int.MaxValue;
					int val;
					if (this.ChildStacking == ChildStackingOption.Horizontal) {
						// Sum is checked arithmetic, so adding int.MaxValue for an unbounded child
						// overflows; the result is capped at int.MaxValue.
						try {
							val = this.ChildAreas.Sum(area => area.WidthMax);
						} catch (OverflowException) { //this might happen if one of the sub-areas has no windowmax set
							val = int.MaxValue;
						}
					} else {
						// Vertically stacked children share one width, so the tightest maximum
						// wins; e.g. 300 and int.MaxValue give 300.
						val = this.ChildAreas.Min(area => area.WidthMax);
					}
					return val;
				}
			}
		}

		/// <summary>
		/// Determines the minimal height of the area and all of it's children recursively.
		/// In case of window compound areas, the height-min is taken from the compounds height
		/// minimum property.
		/// In case of child areas, the height is a sum of/or maximum out of the children's
		/// height-mins, depending on the stacking type.
		/// The height-min is 0 if no height minimum is specified in case
		/// of compound areas or if no children are present in case of child areas.
		/// </summary>
		public int HeightMin {
			get {
				if (_windowCompound != null) {
					if (_windowCompound.HeightMin != null)
						return _windowCompound.HeightMin.Pixels;
					return 0;
				}
                else {
					if (_childAreas.Count == 0) return 0;
					// Side-by-side children share one height, so the tallest minimum applies;
					// stacked ones add up.
					if (this.ChildStacking == ChildStackingOption.Horizontal) {
						return this.ChildAreas.Max(area => area.HeightMin);
					} else {
						return this.ChildAreas.Sum(area => area.HeightMin);
					}
				}
			}
		}

		/// <summary>
		/// Determines the maximal height of the area and all of it's children recursively.
		/// In case of window compound areas, the height-max is the window's current height if
		/// the compound must not stretch vertically, otherwise the compounds height maximum property.
		/// In case of child areas, the height is a sum of/or minimum out of the children's
		/// height-max, depending on the stacking type.
		/// The height-max value is int.MaxValue if no height maximum is specified in case
		/// of compound areas or if no children are present in case of child areas.
		/// </summary>
		public int HeightMax {
			get {
				if (_windowCompound != null) {
                    if ((_windowCompound.NoStretch & DimensionEnum.Vertical) > 0 && _windowCompound.Window != null)
                        return _windowCompound.Window.Bounds.Height;
					if (_windowCompound.HeightMax != null)
						return _windowCompound.HeightMax.Pixels;
					return int.MaxValue;
				} else {
					if (_childAreas.Count == 0) return int.MaxValue;
					int val;
					if (this.ChildStacking == ChildStackingOption.Horizontal) {
						// Side-by-side children share one height, so the smallest maximum is the
						// limit.
						return this.ChildAreas.Min(area => area.HeightMax);
					} else {
						try {
							val = this.ChildAreas.Sum(area => area.HeightMax);
						} catch (OverflowException) { //this might happen if one of the sub-areas has no windowmax set
							val = int.MaxValue;
						}
					}
					return val;
				}
			}
		}

        /// <summary>
        /// Determines wether child areas are stacked vertically or horizontally.
        /// </summary>
        public ChildStackingOption ChildStacking { get; set; }

        public enum ChildStackingOption {
			Vertical,
			Horizontal
		}

		#region ICloneable Members

		public virtual WindowArea Clone() {
            // MemberwiseClone shares the original's lists and handlers; the fields below are
            // replaced so the clone owns its own compound, bounds and children.
            WindowArea clone = (WindowArea)this.MemberwiseClone();
            if (_windowCompound != null) {
                // Goes through the setter, which checks the shared ChildAreas list; it only throws
                // when the original area was already inconsistent.
                clone.WindowCompound = _windowCompound.Clone();
            }
            clone.Bounds = new Rectangle(_bounds.Location, _bounds.Size);
			List<ChildArea> childAreaClones = new List<ChildArea>();
			foreach (ChildArea area in _childAreas) {
				ChildArea childAreaClone = (ChildArea)area.Clone();
				childAreaClones.Add(childAreaClone);
			}
			// The private setter builds a new observable collection and hooks the cloned children
			// to this clone.
			clone.ChildAreas = childAreaClones;
			return clone;
		}

		object ICloneable.Clone() {
			return this.Clone();
		}

		#endregion

		#region IEnumerable and related Methods

		/// <summary>
		/// Each enumerator is registered so a later hierarchy change can invalidate it; MoveNext
		/// then throws instead of walking a changed tree.
		/// </summary>
		public IEnumerator<WindowArea> GetEnumerator() {
			WindowAreaEnumerator enumerator = new WindowAreaEnumerator(this);
			_validEnumerators.Add(enumerator);
			return enumerator;
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		#endregion

		#region Windows and Collection Handling

		public IEnumerable<IWindow> Windows {
			get {
				var windows = this.WindowCompounds.Select(compound => compound.Window);
				return windows.Where(window => window != null); // remove those empty compounds for non-existent window names
			}
		}

		public IEnumerable<WindowCompound> WindowCompounds {
			get {
				// Enumeration is depth-first pre-order from this area, so compounds come in layout
				// order.
				var compounds = this.Select(area => area.WindowCompound);
				return compounds.Where(compound => compound != null);
			}
		}

		/// <summary>
		/// Associates the given windows with it
		/// </summary>
		/// <param name="windows">windows collection</param>
		public void SetWindows(IList<IWindow> windows) {
			if (this.ChildAreas.Count > 0) {
				foreach (var area in this.ChildAreas) {
					area.SetWindows(windows);
				}
			} else {
				if (windows.Count > 0) {
					if (_windowCompound == null) {
						_windowCompound = new WindowCompound();
					}
					_windowCompound.Window = windows[0];
					windows.RemoveAt(0);
				} else {
					if (_windowCompound != null) {
						_windowCompound.Window = null;
					}
				}
			}
		}

		public void ShowWindows() {
			if (_windowCompound != null) {
				// This area might not be associated to a window
				_windowCompound.Show();
			} else {
				foreach (ChildArea childArea in _childAreas) {
					childArea.ShowWindows();
				}
			}
		}

		#endregion

		#region INotifyCollectionChanged Members and Management

		public event NotifyCollectionChangedEventHandler CollectionChanged;

		protected void childAreas_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Do a strict check on changes
			if (e.Action == NotifyCollectionChangedAction.Add) {
				if (_windowCompound != null) {
					WindowManagerException exc = new WindowManagerException("A window area cannot have child areas and a window assigned at the same time");
                    exc.Data["child_areas"] = e.NewItems;
                    throw exc;
				} else {
					e.NewItems.Cast<WindowArea>().ForEach(area => area.CollectionChanged += ChildHierarchyChanged);
				}
			}
			InvalidateCurrentEnumerators();
			if (CollectionChanged != null) {
				CollectionChanged(this, e);
			}
		}

		protected void ChildHierarchyChanged(object sender, NotifyCollectionChangedEventArgs e) {
			InvalidateCurrentEnumerators();
			if (CollectionChanged != null) {
				CollectionChanged(this, e);
			}
		}

		protected void InvalidateCurrentEnumerators() {
			// Invalidated enumerators are dropped from the list; an invalid enumerator can never
			// be made valid again.
			_validEnumerators.ForEach(enumerator => enumerator.Valid = false);
			_validEnumerators.Clear();
		}

		#endregion
	}
}
