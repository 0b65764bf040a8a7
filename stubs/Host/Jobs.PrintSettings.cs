// Stand-in for the native program's menu: the entries of this area (017's print settings pages).
using Fenmelor.Host.PrintSettings;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] PrintSettings =
        {
            new HostJob("Forms", "PrintSettingsAbsenceHeader", PrintSettingsJobs.AbsenceHeader),
            new HostJob("Forms", "PrintSettingsLessonView", PrintSettingsJobs.LessonView),
            new HostJob("Forms", "PrintSettingsMiscView", PrintSettingsJobs.MiscView),
            new HostJob("Forms", "PrintSettingsSPEinzel", PrintSettingsJobs.SPEinzel),
            new HostJob("Forms", "PrintSettingsSPOverviewInlineHeader", PrintSettingsJobs.SPOverviewInlineHeader),
            new HostJob("Forms", "PrintSettingsSPOverviewRowsCols", PrintSettingsJobs.SPOverviewRowsCols),
            new HostJob("Forms", "PrintSettingsSubstView", PrintSettingsJobs.SubstView),
            new HostJob("Forms", "PrintSettingsSP0110", PrintSettingsJobs.SP0110),
            new HostJob("Forms", "PrintSettingsSPOverview", PrintSettingsJobs.SPOverview),
            new HostJob("Forms", "PrintSettingsListDru", PrintSettingsJobs.ListDru),
        };
    }
}
