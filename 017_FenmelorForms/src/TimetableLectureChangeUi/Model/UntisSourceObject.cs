/*
 * Pairs a display name with a parameterless callback that the owner can invoke to select the
 * matching source object.
 */
namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class UntisSourceObject
    {
        public string Name { get; set; }
        public SelectActionHandler SelectAction { get; set; }

        public delegate void SelectActionHandler();

        public UntisSourceObject(string name, SelectActionHandler selectAction)
        {
            Name = name;
            SelectAction = selectAction;
        }
    }
}
