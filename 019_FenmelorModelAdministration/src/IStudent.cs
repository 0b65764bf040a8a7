
namespace Fenmelor.Model.Administration
{
    /// <summary> Schüler: Eigener Typ, von <see cref="IElement"/> abgeleitet. Ein Schüler gehört zu einer Klasse. </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IStudent : IElement, IEntity
    {
        /// <summary> Die Klasse des Schülers. </summary>
        IClass Class { get; }
    }
}
