/*
 * Holds an absence reason's display data (names, colours, sort key, validity and print flag).
 * Equality, hashing and text form all use Name alone, so two reasons with the same name match even
 * when their other fields differ.
 */
using CppExport;
using System;
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public class AbsenceReason : IAbsenceReason
    {
        public long Id { get; set; }

        public bool Marked { get; set; }

        public string Name { get; set; }

        public string LongName { get; set; }

        public bool Valid { get; set; } = true;

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public override bool Equals(object obj)
        {
            // Any IAbsenceReason can compare equal, not only this class. Name must be set before
            // Equals or GetHashCode is called.
            IAbsenceReason other = obj as IAbsenceReason;
            return other != null && Name.Equals(other.Name);
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
