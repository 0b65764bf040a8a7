/*
 * Static wrappers over IReadOnlyDictionary that look up entries by value and expose the key and
 * value sequences. The attributes instantiate them for three fixed key/value type pairs.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    [CppExport.AddGenericImplementation(new System.Type[] { typeof(Model.Administration.ReleaseType), typeof(string) })]
    [CppExport.AddGenericImplementation(new System.Type[] { typeof(string), typeof(System.Drawing.Font) })]
    [CppExport.AddGenericImplementation(new System.Type[] { typeof(int), typeof(Forms.UntisGrid.CellControlContainer) })]
    public static class GenericDictionaryHelpers<K, V>
    {
        [CppExport.Member]
        public static bool ContainsValue(IReadOnlyDictionary<K, V> dict, V value)
        {
            // This is a linear scan that uses the default equality comparer for V.
            return dict.Values.Contains(value);
        }


        [CppExport.Member]
        public static K ReverseLookup(IReadOnlyDictionary<K, V> dict, V value)
        {
            // Scans entries in dictionary order and returns the key of the first one whose value
            // Equals the argument. If no value matches, it throws InvalidOperationException, and a
            // null stored value throws NullReferenceException.
            return dict.First(x => x.Value.Equals(value)).Key;
        }


        [CppExport.Member]
        public static IEnumerable<V> GetValues(IReadOnlyDictionary<K, V> dict)
        {
            return dict.Values;
        }

        [CppExport.Member]
        public static IEnumerable<K> GetKeys(IReadOnlyDictionary<K, V> dict)
        {
            return dict.Keys;
        }
    }
}
