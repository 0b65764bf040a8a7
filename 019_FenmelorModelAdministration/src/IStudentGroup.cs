using System.Collections.Generic;


namespace Fenmelor.Model.Administration
{
    /// <summary> Gruppe: Eine Gruppe von Schülern aus einer oder mehreren Klassen.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IStudentGroup : IElement, IEntity
    {
        /// <summary> Die Klassen der Gruppe.
        /// </summary>
        IEnumerable<IClass> Classes { get; set; }

        /// <summary>
        /// The subject of the group.
        /// </summary>
        ISubject Subject { get; set; }

        IEnumerable<IStudent> Students { get; }

        /// <summary>
        /// Id used for the WebUntis export.
        /// </summary>
        long WebUntisId { get; set; }

        /// <summary> Die eigene Record-Id der Gruppe.
        /// </summary>
        int RecordId { get; }
    }
}
