/*
 * Entity contract for a field with a read-only identifier, name and drag text, plus settable Text
 * and Value.
 */
namespace Fenmelor.PseudoDataModel
{
    [CppExport.Class(true, true, true, false, false, false, false)]
    public interface IDataField : Fenmelor.Model.Administration.IEntity
    {
        int Identifier { get; }

        string Name { get; }

        string Text { get; set; }

        object Value { get; set; }

        string DragText { get; }
    }
}
