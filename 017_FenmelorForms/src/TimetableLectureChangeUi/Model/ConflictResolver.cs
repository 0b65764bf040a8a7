/*
 * Pairs a numeric id with a description for one way to resolve a conflict. Both values can be
 * reassigned after construction.
 */
namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ConflictResolver
    {
        public ConflictResolver(long id, string description)
        {
            Id = id;
            Description = description;
        }

        public long Id { get; set; }
        public string Description { get; set; }
    }
}
