/*
 * Wraps a C1FlexGrid MultiColumnDictionary behind IC1MultiColumnDictionary and adds support for
 * keys that are comma-separated lists, plus a side table that maps element names to IntPtr values.
 * Most IDictionary members pass straight to the inner dictionary. Contains and GetDisplayValue
 * split a string key on commas and check or translate each part. The four-argument Add also
 * records a pointer, and the Add overload that takes another instance copies that instance's
 * entries and pointers.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, true, true, false, false, false, false)]
    public class UntisMultiColumnDictionaryBase : IC1MultiColumnDictionary
    {
        private MultiColumnDictionary dictionary;
        /// <summary>
        /// Keyed by element name. The merging Add uses each key as its element name, which is why
        /// GetElementForKey can look pointers up by key.
        /// </summary>
        private Dictionary<string, IntPtr> elementsMap;

        private static string[] SplitKey(object key)
        {
            // Casts to string, so a non-string key throws InvalidCastException. "1,2" gives
            // ["1","2"], and a key without commas gives one part.
            return ((string)key).Split(',');
        }

        public UntisMultiColumnDictionaryBase(string items, int displayColumn, bool autoKeys)
        {
            this.dictionary = new MultiColumnDictionary(items, displayColumn, autoKeys);
            this.elementsMap = new Dictionary<string, IntPtr>();
        }

        public IDictionaryEnumerator GetEnumerator()
        {
            return ((IDictionary)this.dictionary).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IDictionary)this.dictionary).GetEnumerator();
        }

        public override bool Equals(object obj)
        {
            UntisMultiColumnDictionaryBase other = obj as UntisMultiColumnDictionaryBase;

            if (other == null)
            {
                return false;
            }

            // Equality looks only at keys: both dictionaries must have the same count and every
            // key of this one must be present in the other. Values and element pointers are
            // ignored.
            if (((IDictionary)this.dictionary).Count != ((IDictionary)other.dictionary).Count)
            {
                return false;
            }

            foreach (object key in ((IDictionary)this.dictionary).Keys)
            {
                if (!((IDictionary)other.dictionary).Contains(key))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            return this.dictionary.GetHashCode();
        }

        public bool Contains(object key)
        {
            // A null key goes straight to the inner dictionary and is not split.
            if (key == null)
            {
                return ((IDictionary)this.dictionary).Contains(key);
            }
            // Every comma-separated part must exist as a key on its own. With keys 1 and 2
            // present, "1,2" is true and "1,3" is false. Parts are not trimmed, so " 2" must match
            // exactly.
            foreach (string k in SplitKey(key))
            {
                if (!((IDictionary)this.dictionary).Contains(k))
                {
                    return false;
                }
            }
            return true;
        }

        public string GetDisplayValue(object key)
        {
            if (key == null)
            {
                // A null key displays as an empty string.
                return "";
            }
            IC1MultiColumnDictionary dict = this.dictionary;
            // Looks up each part separately, falls back to the part itself when its display value
            // is empty, then rejoins the parts with commas. For example, if the inner dictionary
            // gives "Math" for 1 and "" for 9, then "1,9" becomes "Math,9".
            return string.Join(",", from k in SplitKey(key) let displayValue = dict.GetDisplayValue(k) select displayValue.Length > 0 ? displayValue : k);
        }

        public void Add(object key, object value)
        {
            this.dictionary.Add(key, value);
        }

        public void Add(object key, object value, string elementName, IntPtr element)
        {
            // The entry goes into the inner dictionary first, so if that Add throws, no pointer is
            // recorded.
            this.Add(key, value);
            // A zero pointer records nothing and keeps any pointer already stored under
            // elementName; a non-zero pointer replaces it.
            if (element != IntPtr.Zero)
            {
                if (this.elementsMap.ContainsKey(elementName))
                {
                    this.elementsMap[elementName] = (IntPtr)element;
                }
                else
                {
                    this.elementsMap.Add(elementName, (IntPtr)element);
                }
            }
        }

        public void Add(UntisMultiColumnDictionaryBase dict)
        {
            // Casts each key of dict to string and also uses it as the element name, so pointers
            // are stored under the key. Keys whose pointer is zero add no table entry.
            foreach (string key in dict.Keys)
            {
                this.Add(key, dict[key], key, dict.GetElementForKey(key));
            }
        }

        public IntPtr GetElementForKey(object key)
        {
            // Casts to string, so a non-string key throws. A null key or an unknown name gives
            // IntPtr.Zero, because TryGetValue leaves result at its default on a miss.
            string str = (string)key;
            IntPtr result;
            if (str != null)
            {
                this.elementsMap.TryGetValue(str, out result);
                return result;
            }
            return default;
        }

        public void Clear()
        {
            // Clears only the inner entries. elementsMap keeps its pointers, as it also does in
            // Remove, so GetElementForKey still returns pointers for keys that were removed.
            this.dictionary.Clear();
        }

        public void CopyTo(Array array, int index)
        {
            this.dictionary.CopyTo(array, index);
        }

        public void Remove(object key)
        {
            this.dictionary.Remove(key);
        }

        public object this[object key]
        {
            get
            {
                return this.dictionary[key];
            }
            set
            {
                this.dictionary[key] = value;
            }
        }

        public int Count
        {
            get
            {
                return this.dictionary.Count;
            }
        }

        public ICollection Keys
        {
            get
            {
                return this.dictionary.Keys;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return this.dictionary.IsReadOnly;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return this.dictionary.IsFixedSize;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return this.dictionary.IsSynchronized;
            }
        }

        public object SyncRoot
        {
            get
            {
                return this.dictionary.SyncRoot;
            }
        }

        public ICollection Values
        {
            get
            {
                return this.dictionary.Values;
            }
        }
    }
}
