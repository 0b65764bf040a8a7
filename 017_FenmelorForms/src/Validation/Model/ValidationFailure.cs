/*
 * Data for one validation problem. The grid shows the title with ShortDescription, and the tooltip
 * shows it with FullDescription.
 */
namespace Fenmelor.Forms.Validation.Model
{
    [CppExport.Class( allowCopyCtor: false, allowDestructor: true, allowPubMem: true, allowProtMem: false, allowPrivMem: false, allowClassMembers: false, allowEnums: false )]
    public class ValidationFailure
    {
        public string Title;
        public string ShortDescription;
        public string FullDescription;
    }
}
