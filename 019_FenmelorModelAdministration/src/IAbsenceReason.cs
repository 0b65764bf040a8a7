
/*
 * Absence reason entity with a settable id and long name.
 */
namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IAbsenceReason : IElement, IEntity
    {
        long Id { get; set; }
        string LongName { get; set; }
    }
}
