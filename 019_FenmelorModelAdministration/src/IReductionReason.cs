
namespace Fenmelor.Model.Administration
{
    /// <summary>
    /// A reason for a reduction, kept by name through <see cref="IReductionReasonDao"/>; shown with its
    /// element name, colours and sort key.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IReductionReason : IElement, IEntity
    {
    }
}
