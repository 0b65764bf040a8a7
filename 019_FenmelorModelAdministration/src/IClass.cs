using System;
using System.Collections.Generic;


namespace Fenmelor.Model.Administration
{
    /// <summary> 
    /// Klasse: Abbildung einer Schulklasse.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IClass : IComparable, IElement, IEntity
    {
        /// <summary> Die eigene Record-Id der Klasse. </summary>
        int RecordId { get; }

        /// <summary> Die Menge der übergeordneten Klassen.
        /// Ist diese Liste leer, so ist die Klasse selbst eine oberste Klasse.
        /// </summary>
        IEnumerable<IClass> SuperClasses { get; }

        /// <summary> Unterricht in dieser Klasse wird nicht nach WebUntis exportiert. </summary>
        bool WebUntisExclude { get; set; }

        /// <summary> Unterricht in dieser Klasse wird nicht in den Zentrumsklassen exportiert. </summary>
        bool WebUntisExcludeCentral { get; set; }

        /// <summary>
        /// Whether this class is marked as ignored; has no setter on the interface.
        /// </summary>
        bool Ignored { get; }
    }
}
