/*
 * One selectable fix: an identifier, an explanation and an ApplyFix callback that returns a bool.
 * IdentifierAndExplanation joins the first two as "Identifier: Explanation".
 */
using Fenmelor.Forms.Tools;

namespace Fenmelor.Forms.Validation.Model
{
    [CppExport.Class( allowCopyCtor: false, allowDestructor: true, allowPubMem: true, allowProtMem: false, allowPrivMem: false, allowClassMembers: false, allowEnums: false )]
    public class ValidationFix
    {
        public delegate bool ApplyFixDelegate();

        public string Identifier { get; set; }
        public string Explanation { get; set; }
        public string IdentifierAndExplanation => this.Identifier + ": " + this.Explanation;

        public ValidationFix.ApplyFixDelegate ApplyFix { get; set; }
    }
}
