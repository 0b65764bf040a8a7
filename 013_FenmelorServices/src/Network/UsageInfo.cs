/*
 * Collects usage statistics: version, architecture, module list, country and region, school type,
 * active language, runtime, whether the client crashed, and several feature flags. It has only
 * auto-properties and no logic, so every value stays null, 0 or false until set.
 */
using CppExport;

namespace Fenmelor.Services.Network
{
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public sealed class UsageInfo
    {
        public string Version { get; set; }
        public string Architecture { get; set; }
        public string ModuleList { get; set; }
        public string CountryID { get; set; }
        public string CountryName { get; set; }
        public string RegionCode { get; set; }
        public string SchoolType { get; set; }
        public string ActiveLanguage { get; set; }
        public double RuntimeInSeconds { get; set; }
        public bool ClientCrashed { get; set; }
        public bool IsPopulateAsyncEnabled { get; set; }
        public bool UsesClassGroups { get; set; }
        public bool UsesYearlyPeriods { get; set; }
        public bool WuImportBookingsAsLessons { get; set; }
        public bool WuCombinePartialClasses { get; set; }
        public bool WuBreakDownAuxiliaryClasses { get; set; }
    }
}
