/*
 * Base for filters that test single strings. A group matches when any string that the selector
 * yields from any of its patches passes the subclass's string test. An empty group, or one
 * yielding no strings, never matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    public abstract class AnyPatchFilter : IFilterFn
    {
        private readonly Func<Patch, IEnumerable<string>> _patchStrings;

        protected AnyPatchFilter(Func<Patch, IEnumerable<string>> patchStrings)
        {
            _patchStrings = patchStrings;
        }

        public bool Matches(PatchGroup patchGroup)
        {
            return patchGroup.Patches.SelectMany(_patchStrings).Any(Matches);
        }

        public abstract string AsString();
        protected abstract bool Matches(string s);
    }
}
