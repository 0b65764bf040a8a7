
namespace Fenmelor.Model.Administration
{
    /// <summary> Ein Lehrer ist eine Spezialisierung des <see cref="IElement"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITeacher : IElement, IEntity
    {
        /// <summary> Die eigene Record-Id des Lehrers.
        /// </summary>
        int RecordId { get; }

        /// <summary> Ein Lehrer mit einem Fragezeichen steht für unbekannt. </summary>
        bool IsQuestionMarkTeacher { get; }

        /// <summary> Unterricht bei dieser Lehrkraft wird nicht nach WebUntis exportiert. </summary>
        bool WebUntisExclude { get; set; }

        /// <summary> Objekte dieses Typs, welche Klassen oder Fächer darstellen werden als ignoriert markiert.
        /// </summary>
        bool Ignored { get; }
    }
}
