// Stand-in for the native program's timetable elements that the model parts describe only as
// interfaces (departments, rooms, students): the host's plain implementations, held in HostStore.
using System.Collections.Generic;
using System.Drawing;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Host.Data
{
    internal abstract class HostElement : IElement
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public int SortKey { get; set; }
        public bool Printable { get; set; } = true;
        public bool Marked { get; set; }
        public bool Valid { get; set; } = true;

        public override string ToString() => Name;
    }

    internal sealed class HostDepartment : HostElement, ITTDepartment
    {
    }

    internal sealed class HostTTRoom : HostElement, ITTRoom
    {
        public HashSet<ITTDepartment> Departments { get; set; } = new HashSet<ITTDepartment>();
        IEnumerable<ITTDepartment> ITTRoom.Departments => Departments;
    }

    internal sealed class HostTTStudent : HostElement, ITTStudent
    {
        public ITTClass Class { get; set; }
    }
}
