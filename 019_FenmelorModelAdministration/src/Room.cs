/*
 * Room record identified by Name. Equals accepts any IRoom with the same Name, and the hash is the
 * Name's hash, so equal rooms hash alike. A null Name throws in both.
 */
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public sealed class Room : IRoom, IEntity
    {
        public long Id { get; set; }
        public bool Valid { get; set; } = true;

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }
        public int SortKey { get; set; }
        public bool Printable { get; set; }
        public bool Marked { get; set; }

        public override bool Equals(object obj)
        {
            var c = obj as IRoom;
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
