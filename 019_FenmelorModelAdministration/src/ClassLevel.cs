/*
 * Class level record identified by Name. Equality accepts any IClassLevel with the same Name, and
 * the hash is the Name's hash, so same-named levels collapse in hashed collections.
 */
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public sealed class ClassLevel : IClassLevel
    {
        public long Id { get; set; }
        public bool Valid { get; set; } = true;
        public bool Marked { get; set; }

        public string Name { get; set; }
        public string LongName { get; set; }

        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public int SortKey { get; set; }
        public bool Printable { get; set; }

        public override bool Equals(object obj)
        {
            var c = obj as IClassLevel;
            return c != null && Name.Equals(c.Name);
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
