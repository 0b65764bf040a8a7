/*
 * Holds a single minute-mode flag recording whether the yearly planned hours changed.
 */
namespace Fenmelor.Services.Environment
{
    using CppExport;
    
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public class MinuteModeSettings
    {
        [Export(Target = ExportTarget.Cpp | ExportTarget.CSharp)]
        public bool YearlyHoursPlannedChanged { get; set; }
    }
}
