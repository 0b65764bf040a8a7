// Stand-in for the native program's menu: the entries of this area (017's print settings pages).
using Fenmelor.Host.PrintSettings;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] PrintSettings =
        {
            new HostJob("Print settings", "PrintSettingsAbsenceHeader", PrintSettingsJobs.AbsenceHeader),
            new HostJob("Print settings", "PrintSettingsLessonView", PrintSettingsJobs.LessonView),
            new HostJob("Print settings", "PrintSettingsMiscView", PrintSettingsJobs.MiscView),
            new HostJob("Print settings", "PrintSettingsSPEinzel", PrintSettingsJobs.SPEinzel),
            new HostJob("Print settings", "PrintSettingsSPOverviewInlineHeader", PrintSettingsJobs.SPOverviewInlineHeader),
            new HostJob("Print settings", "PrintSettingsSPOverviewRowsCols", PrintSettingsJobs.SPOverviewRowsCols),
            new HostJob("Print settings", "PrintSettingsSubstView", PrintSettingsJobs.SubstView),
            new HostJob("Print settings", "PrintSettingsSP0110", PrintSettingsJobs.SP0110),
            new HostJob("Print settings", "PrintSettingsSPOverview", PrintSettingsJobs.SPOverview),
            new HostJob("Print settings", "PrintSettingsListDru", PrintSettingsJobs.ListDru),
        };
    }
}
