
namespace Fenmelor.Model.Administration
{
    /// <summary> Ein Raum, z.B. ein Unterrichtsraum oder ein Schulhof. </summary>
    /// <remarks> Mit Hilfe des <see cref="IElement"/>-Interfaces lassen sich Farben zur Anzeige im Desktop verwenden.
    /// </remarks>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IRoom : IElement, IEntity
    {
        /// <summary>
        /// Unlike IClass and ISubject, rooms use a long Id with a setter instead of a RecordId.
        /// </summary>
        long Id { get; set; }
    }
}
