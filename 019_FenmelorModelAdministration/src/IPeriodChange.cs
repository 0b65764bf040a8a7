
namespace Fenmelor.Model.Administration
{
    /// <summary> Beschreibung von individuellen Stundenplanänderungen </summary>
    [CppExport.Class(true, true, false, false, true, true, false)]
    public interface IPeriodChange : IEntity
    {
        /// <summary>
        /// Id of the change record.
        /// </summary>
        int Id { get; }

        Period ChangedPeriod { get; }
    }
}
