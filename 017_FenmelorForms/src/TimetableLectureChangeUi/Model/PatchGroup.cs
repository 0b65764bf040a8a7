/*
 * Collects the patches of one group under its id. The group's sort key is the smallest SortKey
 * among its patches, compared by date, then time range, then class subject. An empty group gets
 * the default date and two empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class PatchGroup
    {
        public PatchGroup(PatchGroupId id)
        {
            Id = id;
            Patches = new List<Patch>();
        }

        public PatchGroupId Id { get; set; }
        public List<Patch> Patches { get; set; }

        public (DateTime, string, string) SortKey
        {
            get
            {
                return !Patches.Any() ?
                    (default(DateTime), "", "")
                    : Patches.Select(p => p.SortKey).Min();
            }
        }
    }
}
