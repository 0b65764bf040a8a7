/*
 * Class record whose identity is its Name. Equals, GetHashCode and CompareTo all use Name, so two
 * records with the same name are interchangeable in sets. The explicit interface member exposes
 * SuperClasses to IClass callers as a read-only sequence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public sealed class Class : IClass
    {
        public int RecordId { get; set; }
        public bool Valid { get; set; } = true;
        public bool Marked { get; set; }

        public string Name { get; set; }
        public string LongName { get; set; }
        public HashSet<IClass> SuperClasses { get; set; } = new HashSet<IClass>();

        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public int SortKey { get; set; }
        public bool Printable { get; set; }

        IEnumerable<IClass> IClass.SuperClasses => SuperClasses;
        public bool WebUntisExclude { get; set; }
        public bool WebUntisExcludeCentral { get; set; }
        /// <summary>
        /// Get-only with no initializer or assignment here, so it stays false.
        /// </summary>
        public bool Ignored { get; }

        /// <summary>
        /// A null argument sorts before this instance, and a non-Class argument throws. Names are
        /// compared with string.CompareTo, which is culture-sensitive.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            var c = obj as Class;
            if (c == null)
            {
                throw new ArgumentException("Object is not a class!");
            }

            return Name.CompareTo(c.Name);
        }

        /// <summary>
        /// Accepts any IClass, so this equals another IClass implementation with the same Name. A
        /// null Name throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as IClass;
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
