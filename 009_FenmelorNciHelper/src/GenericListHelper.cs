/*
 * Exposes Enumerable.FirstOrDefault for System.Drawing.Color, returning default(T), an empty
 * Color, when the sequence has no elements.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    [CppExport.AddGenericImplementation(new System.Type[] { typeof(System.Drawing.Color) })]
    public static class GenericListHelper<T>
    {
        [CppExport.Member]
        public static T FirstOrDefault(IEnumerable<T> collection)
        {
            return collection.FirstOrDefault();
        }
    }
}
