

/*
 * Class level entity whose id and long name can both be set.
 */
namespace Fenmelor.Model.Administration
{
    /// <summary> Klassenstufe </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IClassLevel : IElement, IEntity
    {
        long Id { get; set; }

        string LongName { get; set; }
    }
}
