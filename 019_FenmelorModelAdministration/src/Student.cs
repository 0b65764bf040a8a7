/*
 * Settable student element whose identity is its Name alone: equality, hash code and string form
 * all use only that property.
 */
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public sealed class Student : IStudent
    {
        //===============================================================================
        //= Properties: IStudent
        //===============================================================================
        #region Properties

        public bool Valid { get; set; } = true;

        public IClass Class { get; set; }

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public bool Marked { get; set; }

        #endregion

        //===============================================================================
        //= Methods
        //===============================================================================
        #region Methods

        public override bool Equals(object obj)
        {
            var stud = obj as IStudent;
            // Accepts any IStudent implementation, so another type with the same Name compares
            // equal from this side. A null Name on this instance throws NullReferenceException.
            return stud != null && this.Name.Equals(stud.Name);
        }

        /// <summary>
        /// Matches Equals by hashing only Name. This keeps instances usable as dictionary keys as
        /// long as Name is unchanged.
        /// </summary>
        public override int GetHashCode() => this.Name.GetHashCode();

        public override string ToString() => this.Name;

        #endregion
    }
}
