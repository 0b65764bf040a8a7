/*
 * An immutable record of one conflict. It holds a unique id, the element in conflict, what that
 * element conflicts with, and the resolvers offered for it. The resolver list is stored as passed,
 * so later changes the caller makes to that list show through.
 */
using System.Collections.Generic;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class Conflict
    {
        public Conflict(ulong uniqueId, string conflictingElement, string conflictingWith, List<ConflictResolver> resolvers)
        {
            UniqueId = uniqueId;
            ConflictingElement = conflictingElement;
            ConflictingWith = conflictingWith;
            Resolvers = resolvers;
        }

        public ulong UniqueId { get; }
        public string ConflictingElement { get; }
        public string ConflictingWith { get; }
        public List<ConflictResolver> Resolvers { get; }
    }
}
