/*
 * Subject fixture with short and long names and optional fore- and background colours.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTSubjectData
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public System.Drawing.Color? ForeColor { get; set; }
        public System.Drawing.Color? BackColor { get; set; }
    }
}
