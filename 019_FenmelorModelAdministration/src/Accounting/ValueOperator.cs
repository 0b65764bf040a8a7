/*
 * Maps value operators to their text signs and back through one static lookup table used in both
 * directions. Constant has no entry, so it has no sign.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Model.Administration.Accounting
{
    public enum ValueOperator
    {
        None,
        Equal,
        Sum,
        Multiply,
        Divide,
        Constant
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public static class ValueOperatorExtensions
    {
        private static readonly Dictionary<ValueOperator, string> _signLookupTable
            = new Dictionary<ValueOperator, string>
        {
            { ValueOperator.None, "" },
            { ValueOperator.Equal, "=" },
            { ValueOperator.Sum, "+" },
            { ValueOperator.Multiply, "*" },
            { ValueOperator.Divide, "/" }
        };

        public static ValueOperator GetOperatorBySign(string sign)
        {
            // Scans the table's values one by one. A null or unknown sign matches no entry, so
            // FirstOrDefault yields the default pair, and the method returns None.
            KeyValuePair<ValueOperator, string> foundSign = _signLookupTable.Where(p => p.Value.Equals(sign)).FirstOrDefault();
            if (!foundSign.Equals(default(KeyValuePair<ValueOperator,string>)))
            {
                return foundSign.Key;
            }
            return ValueOperator.None;
        }

        public static string Sign(this ValueOperator valueOperator)
        {
            if (_signLookupTable.ContainsKey(valueOperator))
            {
                return _signLookupTable[valueOperator];
            }
            // Reached for Constant or for any cast value outside the enum, such as
            // (ValueOperator)42.
            return "??";
        }
    }
}
