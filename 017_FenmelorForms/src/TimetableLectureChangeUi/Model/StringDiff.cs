using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    /// <summary>
    /// One element of a before/after comparison and how it changed.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class StringDiffEntry
    {
        [CppExport.Member]
        public StringDiffEntry(string element, DiffState state, ConflictState conflictState = ConflictState.NoConflict)
        {
            Element = element;
            State = state;
            ConflictState = conflictState;
        }

        public string Element { get; }
        public DiffState State { get; }
        /// <summary>
        /// A conflicting element is drawn with a warning sign after it.
        /// </summary>
        public ConflictState ConflictState { get; }

        public override bool Equals(object obj)
        {
            return obj is StringDiffEntry other && other.Element == Element && other.State == State && other.ConflictState == ConflictState;
        }

        public override int GetHashCode()
        {
            return (Element?.GetHashCode() ?? 0) ^ (int) State;
        }

        public override string ToString()
        {
            return Element;
        }
    }

    /// <summary>
    /// The elements of one field of a patch (dates, teachers, rooms, ...), each with its change
    /// state; shown comma separated in a cell.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class StringDiff
    {
        [CppExport.Member]
        public StringDiff()
        {
            Entries = new List<StringDiffEntry>();
        }

        public StringDiff(IEnumerable<StringDiffEntry> entries)
        {
            Entries = entries.ToList();
        }

        public List<StringDiffEntry> Entries { get; }

        [CppExport.Member]
        public void Add(string element, DiffState state, ConflictState conflictState = ConflictState.NoConflict)
        {
            Entries.Add(new StringDiffEntry(element, state, conflictState));
        }

        public override bool Equals(object obj)
        {
            return obj is StringDiff other && Entries.SequenceEqual(other.Entries);
        }

        public override int GetHashCode()
        {
            return Entries.Aggregate(17, (h, e) => h * 31 + e.GetHashCode());
        }

        public override string ToString()
        {
            return string.Join(", ", Entries.Select(e => e.Element));
        }
    }

    /// <summary>
    /// A teacher of a patch with the before/after value of the teacher's assignment, its
    /// statistical codes and its rooms.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TeacherDiff
    {
        [CppExport.Member]
        public TeacherDiff(string name, StringDiff value, StringDiff statisticalCodes, StringDiff rooms)
        {
            Name = name;
            Value = value;
            StatisticalCodes = statisticalCodes;
            Rooms = rooms;
        }

        public string Name { get; }
        public StringDiff Value { get; }
        public StringDiff StatisticalCodes { get; }
        public StringDiff Rooms { get; }
    }

    /// <summary>
    /// Identifies a group of patches (one WebUntis activity, exam, room change, ...); equal when
    /// category and name are equal.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class PatchGroupId
    {
        [CppExport.Member]
        public PatchGroupId(PatchGroupCategory category, string name)
        {
            Category = category;
            Name = name;
        }

        public PatchGroupCategory Category { get; }
        public string Name { get; }

        public override bool Equals(object obj)
        {
            return obj is PatchGroupId other && other.Category == Category && other.Name == Name;
        }

        public override int GetHashCode()
        {
            return (Name?.GetHashCode() ?? 0) ^ (int) Category;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
