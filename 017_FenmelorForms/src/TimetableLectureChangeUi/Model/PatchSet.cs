/*
 * Holds the ordered list of patch groups. Sort replaces that list with a new one ordered by each
 * group's SortKey; OrderBy is stable, so groups with equal keys keep their order. CloneWithout
 * returns a new set that shares the same group objects, minus those whose id is in the given
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class PatchSet
    {
        public PatchSet()
        {
            PatchGroups = new List<PatchGroup>();
        }

        public List<PatchGroup> PatchGroups { get; set; }

        public void Sort()
        {
            PatchGroups = PatchGroups.OrderBy(pg => pg.SortKey).ToList();
        }

        public PatchSet CloneWithout(IEnumerable<PatchGroupId> patchGroupIds)
        {
            var idRemovalSet = patchGroupIds.ToHashSet();
            return new PatchSet
            {
                PatchGroups = PatchGroups.Where(pg => !idRemovalSet.Contains(pg.Id)).ToList()
            };
        }
    }
}
