/*
 * Filters patch groups by a wildcard pattern. Characters other than letters, digits and a small
 * set of punctuation are dropped. The rest becomes an anchored, case-sensitive regular expression,
 * and a group matches when any chosen patch string matches it as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    public class WildcardFilter : AnyPatchFilter
    {
        private readonly string _correctedFilterString;
        private readonly Regex _pattern;
        private readonly HashSet<char> _validNonAlphaNumerics = new HashSet<char>("?(),_* .-/|:".AsEnumerable());

        public WildcardFilter(string filterString, Func<Patch, IEnumerable<string>> patchStrings) : base(patchStrings)
        {
            filterString = string.Concat(filterString.Where(ValidChar));
            _correctedFilterString = filterString;
            filterString = filterString.Replace(".", "\\."); // escape literal periods
            filterString = filterString.Replace("(", "\\(");
            filterString = filterString.Replace(")", "\\)");
            // Periods and question marks are escaped before * becomes .*?, so the period and
            // question mark inserted for the wildcard stay unescaped.
            filterString = filterString.Replace("?", "\\?");
            filterString = filterString.Replace("*", ".*?"); // convert wildcard character to pattern

            // Each part between | characters is trimmed and becomes one alternative, so "Ma*|Eng"
            // matches "Math" and "Eng" but not "English".
            _pattern = new Regex("^(?:" + string.Join("|", filterString.Split('|').Select(s => "(?:" + s.Trim() + ")")) + ")$");
        }

        private bool ValidChar(char c)
        {
            return (char.IsLetterOrDigit(c) || _validNonAlphaNumerics.Contains(c));
        }

        public override string AsString()
        {
            return _correctedFilterString;
        }

        protected override bool Matches(string s)
        {
            return _pattern.IsMatch(s);
        }
    }
}
