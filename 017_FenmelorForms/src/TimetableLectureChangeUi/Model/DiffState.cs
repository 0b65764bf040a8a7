/*
 * Four change kinds: added, removed, assigned and unassigned.
 */
namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    public enum DiffState
    {
        Added,
        Removed,
        Assigned,
        Unassigned
    }
}
