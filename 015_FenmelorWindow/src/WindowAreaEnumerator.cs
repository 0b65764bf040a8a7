/*
 * Walks a WindowArea hierarchy depth-first in pre-order: the root first, then each area before its
 * children, and those children before the area's later siblings. WindowArea.GetEnumerator
 * registers each instance and marks it invalid when its child collections change; after that,
 * MoveNext and Reset throw. _path holds the ancestors of the current area, with the innermost one
 * last.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenmelor.Window {
	public sealed class WindowAreaEnumerator : IEnumerator<WindowArea> {
		/// <summary>
		/// Set while the next MoveNext should yield the root; only the constructor and Reset set it
		/// to true.
		/// </summary>
		private bool _reset;
		private bool _valid;
		private WindowArea _rootArea;
		private WindowArea _current;
		private List<WindowArea> _path;

		public WindowAreaEnumerator(WindowArea rootArea) {
			_reset = true;
			_rootArea = rootArea;
			_current = null;
			_path = new List<WindowArea>();
			_valid = true;
		}

		public bool Valid {
			set {
				if (_valid == false && value == true) {
					throw new InvalidOperationException("Once invalidated enumerators cannot be made valid again.");
				} else {
					_valid = value;
				}
			}
			get {
				return _valid;
			}
		}

		#region IEnumerator Members

		public WindowArea Current {
			get {
				return _current;
			}
		}

		object IEnumerator.Current {
			get {
				return this.Current;
			}
		}

		public bool MoveNext() {
			if (!_valid) {
				throw new InvalidOperationException("Enumerator is invalid. Window area hierarchy might have been changed.");
			}
			if (_current == null) {  // first call?
				if (_reset) {
					_reset = false;
					_current = _rootArea;
					return true;
				} else {
					return false; // no more windows, no more calls, ok
				}
			} else {  // subsequent calls
				if (MoveNextChild()) {
					return true;
				} else {
					// Example: root R with children A (which has child A1) and B yields R, A, A1,
					// B, then false once B has no later sibling and the path is empty.
					return MoveNextSibling(_current);
				}
			}
		}

		public void Reset() {
			if (!_valid) {
				throw new InvalidOperationException("Enumerator is invalid. Window area hierarchy might have been changed.");
			}
			_current = null;
			_path.Clear();
			_reset = true;
		}

		#endregion

		#region IDisposable Members

		public void Dispose() { }

		#endregion

		#region Private Helpers

		private bool MoveNextChild() {
			if (_current.ChildAreas.Count > 0) {
				_path.Add(_current);
				_current = _current.ChildAreas[0];
				return true;
			}
			return false;
		}

		private bool MoveNextSibling(WindowArea area) {
			if (_path.Count >= 1) {
				WindowArea parentArea = _path[_path.Count - 1];
				// A non-empty path means area was reached by descending from parentArea, so it is
				// one of its children and the cast holds.
				int index = parentArea.ChildAreas.IndexOf((ChildArea)area);
				if (index < parentArea.ChildAreas.Count - 1) {
					_current = parentArea.ChildAreas[index + 1];
					return true;
				} else {
					// The parent has no later child left, so pop it and look for the parent's own
					// next sibling one level up.
					_path.Remove(parentArea);
					return MoveNextSibling(parentArea);
				}
			} else {
				return false;
			}
		}

		#endregion
	}
}
