/*
 * Department fixture carrying names plus fore- and background colours that may stay null.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTDepartmentData
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public System.Drawing.Color? ForeColor { get; set; }
        public System.Drawing.Color? BackColor { get; set; }
    }
}
