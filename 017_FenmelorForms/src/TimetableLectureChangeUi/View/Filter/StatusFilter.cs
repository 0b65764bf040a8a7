/*
 * Filters patch groups by whether their patches have conflicts. The filter text is compared with
 * the localized label of each StatusFilterFunction value, and the matching value is kept. Text
 * that matches no label leaves the filter unset, so every group passes and AsString returns an
 * empty string.
 */
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    internal class StatusFilter : IFilterFn
    {
        private readonly StatusFilterFunction? _statusFilterFunction;

        public StatusFilter(string filterString)
        {
            // The comparison is exact, case included, so the text must equal a label exactly as
            // ToString produces it. The loop does not stop early, so the last matching value is
            // kept.
            foreach (StatusFilterFunction statusFilterFunction in StatusFilterFunction.GetValues(typeof(StatusFilterFunction)))
            {
                if (filterString == ToString(statusFilterFunction))
                {
                    _statusFilterFunction = statusFilterFunction;
                }
            }
        }

        public static string ToString(StatusFilterFunction statusFilterFunction)
        {
            switch (statusFilterFunction)
            {
                case StatusFilterFunction.WithoutConflicts:
                    return LingNet.Instance.GetText("BOOKING_IMPORT_STATUS_SUGGESTION_WITHOUT_CONFLICTS");
                case StatusFilterFunction.WithConflicts:
                    return LingNet.Instance.GetText("BOOKING_IMPORT_STATUS_SUGGESTION_WITH_CONFLICTS");
                default:
                    return "";
            }
        }

        public string AsString()
        {
            if (_statusFilterFunction is null)
            {
                return "";
            }
            return ToString(_statusFilterFunction.Value);
        }

        public bool Matches(PatchGroup patchGroup)
        {
            switch (_statusFilterFunction)
            {
                case null:
                    return true;
                case StatusFilterFunction.WithoutConflicts:
                    // An empty group passes WithoutConflicts, since All is true when there are no
                    // elements. The same group fails WithConflicts, since Any is false.
                    return patchGroup.Patches.All(p => p.Conflicts.Count == 0);
                case StatusFilterFunction.WithConflicts:
                    return patchGroup.Patches.Any(p => p.Conflicts.Count > 0);
            }
            return true;
        }

        public enum StatusFilterFunction
        {
            WithoutConflicts,
            WithConflicts
        }
    }
}
