/*
 * Static wrappers that parse strings into bool, int and double, build a WPF media colour from ARGB
 * bytes, and return the Type objects for Boolean, Int32 and Double. The TryParse wrappers do not
 * throw on bad or null text; they return false and set result to false or 0.
 */
using System;
using System.Windows.Media;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class ValueTypeStaticMethods
    {
        [CppExport.Member]
        public static bool TryParseBoolean(string toParse, out bool result)
        {
            return Boolean.TryParse(toParse, out result);
        }

        [CppExport.Member]
        public static bool TryParseInt32(string toParse, out int result)
        {
            return Int32.TryParse(toParse, out result);
        }

        [CppExport.Member]
        public static bool TryParseInt32(string toParse, System.Globalization.NumberStyles style, IFormatProvider formatProvider, out int result)
        {
            // The two-argument overload uses the current culture and NumberStyles.Integer, while
            // this one lets the caller choose both. For example, "1,000" with NumberStyles.Number
            // and the invariant culture yields 1000.
            return Int32.TryParse(toParse, style, formatProvider, out result);
        }

        [CppExport.Member]
        public static bool TryParseDouble(string toParse, System.Globalization.NumberStyles style, IFormatProvider formatProvider, out double result)
        {
            return Double.TryParse(toParse, style, formatProvider, out result);
        }

        [CppExport.Member]
        public static Color MediaColorFromArgb(byte a, byte r, byte g, byte b)
        {
            // Builds a System.Windows.Media.Color, not a System.Drawing.Color. a is the alpha
            // channel, where 255 is fully opaque.
            return Color.FromArgb(a, r, g, b);
        }


        [CppExport.Member]
        public static Type GetBoolType()
        {
            return typeof(Boolean);
        }
        [CppExport.Member]
        public static Type GetInt32Type()
        {
            return typeof(Int32);
        }
        [CppExport.Member]
        public static Type GetDoubleType()
        {
            return typeof(Double);
        }
    }
}
