/*
 * Turns display strings, each paired with an origin value, into string combo box items. Replacing
 * the list raises ItemsChanged. The provider holds no subscriptions, so Dispose does nothing.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class StringItemProvider : IComboBoxItemProvider
	{
		private readonly List<KeyValuePair<string, object>> _stringItems = new List<KeyValuePair<string, object>>();
		public void SetStrings(IEnumerable<string> strings)
		{
			// Each string serves as its own origin.
			SetStrings(strings, strings.Cast<object>());
		}
		public void SetStrings(IEnumerable<string> strings, IEnumerable<object> originals)
		{
			// Both sequences are counted before the list is cleared, so on a size mismatch the
			// previous items stay in place.
			if (originals.Count() != strings.Count()) throw new ArgumentException("Strings and originals collections must be the same size.");
			var kvPairs = strings.Zip(originals, (s, o) => new KeyValuePair<string, object>(s, o));

			_stringItems.Clear();
			_stringItems.AddRange(kvPairs);
			ItemsChanged?.Invoke(this, new EventArgs());
		}

		public IEnumerable<IComboBoxItem> GetItems()
		{
			foreach (var item in _stringItems)
			{
				var stringItem = new StringItem
				{
					Name = item.Key,
					LongName = "",
					TypeKey = ItemType.String
				};
				// StringItem.SetOrigin casts to string, so a non-string original throws here when
				// the items are enumerated.
				stringItem.SetOrigin(item.Value);
				yield return stringItem;
			}
		}

		void IDisposable.Dispose()
		{
		}

		public event EventHandler ItemsChanged;
	}
}
