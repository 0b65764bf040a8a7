/*
 * Mutable student group whose classes and students default to empty sequences and whose equality,
 * hash and text all rest on Name alone. Other properties, including Subject, WebUntisId, RecordId
 * and Duration, are plain storage with no checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Gruppe: Eine Gruppe enthält eine Liste von Klassen. </summary>
    public sealed class StudentGroup : IStudentGroup
    {
        //===============================================================================
        //= Properties: IStudentGroup
        //===============================================================================
        #region Properties

        public IEnumerable<IClass> Classes { get; set; } = Enumerable.Empty<IClass>();

        public ISubject Subject { get; set; } 

        /// <summary>
        /// Starts empty rather than null, so a new group can be enumerated without a null check.
        /// </summary>
        public IEnumerable<IStudent> Students { get; set; } = Enumerable.Empty<IStudent>();

        public bool Valid { get; set; } = true;

        public long WebUntisId { get; set; }

        #endregion

        //===============================================================================
        //= Properties: IElement
        //===============================================================================
        #region Properties

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public int RecordId { get; set; }

        public bool Marked { get; set; }

        #endregion

        //===============================================================================
        //= Methods
        //===============================================================================
        #region Methods

        public override bool Equals(object obj)
        {
            var sg = obj as IStudentGroup;
            // Any IStudentGroup with an equal Name matches, whatever its classes or students. A
            // null Name on this instance throws NullReferenceException.
            return sg != null && Name.Equals(sg.Name);
        }

        public override int GetHashCode() => Name.GetHashCode();

        public override string ToString() => Name;

        #endregion

        
        /// <summary>
        /// Not declared by IStudentGroup, so it is reachable only through a StudentGroup reference.
        /// Equality and hashing ignore it.
        /// </summary>
        public DateRange Duration { get; set; }
    }
}
