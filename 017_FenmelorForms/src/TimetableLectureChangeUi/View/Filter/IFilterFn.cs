using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    /// <summary>
    /// Predicate used to keep or drop patch groups from the lecture change view.
    /// </summary>
    public interface IFilterFn
    {
        /// <summary>
        /// Text form of this filter.
        /// </summary>
        string AsString();

        /// <returns>false if patchGroup should be filtered out, true if retained</returns>
        bool Matches(PatchGroup patchGroup);
    }
}
