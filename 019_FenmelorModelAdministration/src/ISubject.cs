using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Model.Administration
{
    /// <summary> Fach: Abbildung eines Unterrichtsfaches, wie z.B. Mathematik. </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ISubject : IElement, IEntity
    {
        /// <summary> Die eigene Record-Id des Fachs.
        /// </summary>
        int RecordId { get; }

        /// <summary> Unterricht in diesem Fach wird nicht nach WebUntis exportiert. </summary>
        bool WebUntisExclude { get; set; }

        /// <summary> Unterricht in diesem Fach wird nicht in den Zentrumsklassen exportiert.</summary>
        bool WebUntisExcludeCentral { get; set; }

        /// <summary> Verwendeter Wert zur Berechnung des Unterrichts. </summary>
        IValue Factor { get; set; }

        /// <summary> Tätigkeits-Code des Fachs. </summary>
        int ActivityCode { get; }

        /// <summary> Gibt an, ob Unterricht in diesem Fach je Lehrer unterschieden wird. </summary>
        bool HasDistinctLecturePerTeacher { get; }

        /// <summary> Subjekte, welche Lehrkräfte als Fächer repräsentieren werden als ignoriert markiert.
        /// </summary>
        bool Ignored { get; }
    }
}
