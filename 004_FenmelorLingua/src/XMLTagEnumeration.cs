/*
 * Keeps each XML tag name as one shared static string, so code can use a single spelling.
 */
namespace Fenmelor.Lingua
{
    public class XMLTagEnumeration
    {
        public XMLTagEnumeration () { }
        public static readonly string LINGUA = "Lingua" ;
        public static readonly string LINGUATEXT = "LinguaText" ;
        /// <summary>
        /// XML names are case-sensitive, so these lower-case values must match the documents
        /// exactly.
        /// </summary>
        public static readonly string ID = "id" ;
        public static readonly string SUBID = "subid" ;
        public static readonly string TEXT = "Text" ;
        public static readonly string LANGUAGE = "Language" ;
    }
}
