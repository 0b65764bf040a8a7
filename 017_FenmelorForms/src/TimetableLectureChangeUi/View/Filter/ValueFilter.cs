/*
 * Filters patch groups by a numeric comparison written as an optional =, > or < followed by a
 * number. The constructor parses that text once into a predicate. Each patch string is then
 * reduced to the number that starts at its first digit or period and tested against that
 * predicate. Text that cannot be parsed keeps a predicate that accepts everything and clears the
 * text AsString reports.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    public class ValueFilter : AnyPatchFilter
    {
        private readonly string _filterString;

        private readonly Func<string, bool> _filterFunc = _ => true;

        private readonly char[] _numberChars = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.'};

        public ValueFilter(string filterString, Func<Patch, IEnumerable<string>> patchStrings) : base(patchStrings)
        {
            _filterString = filterString;
            // If the string has no digit or period, numberIndex is -1 and the filter matches everything.
            int numberIndex = filterString.IndexOfAny(_numberChars);
            if (numberIndex == -1)
            {
                _filterString = "";
                return;
            }
            // For ">10" the prefix is ">" and the number is 10, so the value string "12.5" passes.
            // Numbers are read with invariant culture, so the decimal separator is a period.
            // Equality allows a difference below 0.0001.
            string prefix = filterString.Substring(0, numberIndex).Trim();
            if (double.TryParse(filterString.Substring(numberIndex).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out double number))
            {
                switch (prefix)
                {
                    case "":
                    case "=":
                        _filterFunc = BuildFilterFunc(n => Math.Abs(n - number) < 0.0001);
                        break;
                    case ">":
                        _filterFunc = BuildFilterFunc(n => n > number);
                        break;
                    case "<":
                        _filterFunc = BuildFilterFunc(n => n < number);
                        break;
                    default:
                        // An unknown prefix such as ">=" keeps the accept-all predicate.
                        _filterString = "";
                        break;
                }
            }
            else
            {
                _filterString = "";
            }
        }

        private Func<string, bool> BuildFilterFunc(Func<double, bool> f)
        {
            return s =>
            {
                double? n = ParseValueString(s);
                return n != null && f(n.Value);
            };
        }

        private double? ParseValueString(string s)
        {
            // A string with no digit or period never satisfies a comparison. Text before the first
            // digit is skipped, so "Room 12" yields 12, but trailing text other than white space
            // makes parsing fail.
            int numberIndex = s.IndexOfAny(_numberChars);
            if (numberIndex == -1)
            {
                return null;
            }
            if (double.TryParse(s.Substring(numberIndex), NumberStyles.Number, CultureInfo.InvariantCulture, out double number))
            {
                return number;
            }
            return null;
        }

        public override string AsString()
        {
            return _filterString;
        }

        protected override bool Matches(string s)
        {
            return _filterFunc(s);
        }
    }
}
