// Stand-in for the native program's menu: the entries of this area (017's screens in its subfolders).
using Fenmelor.Host.Screens;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Screens =
        {
            new HostJob("Forms", "Entity selector", ScreensJobs.EntitySelector),
            new HostJob("Forms", "Special duties", ScreensJobs.SpecialDuties),
            new HostJob("Forms", "Teacher conference", ScreensJobs.TeacherConference),
            new HostJob("Forms", "Settings editor", ScreensJobs.SettingsEditor),
            new HostJob("Forms", "Flags editor", ScreensJobs.FlagsEditor),
            new HostJob("Forms", "Lecture sync", ScreensJobs.LectureSync),
            new HostJob("Forms", "Booking import", ScreensJobs.BookingImport),
            new HostJob("Forms", "Report tree", ScreensJobs.ReportTree),
            new HostJob("Forms", "File deleter", ScreensJobs.FileDeleter),
            new HostJob("Forms", "Postbox submissions", ScreensJobs.PostboxSubmissions),
            new HostJob("Forms", "Strong password", ScreensJobs.StrongPassword),
            new HostJob("Forms", "Progress pane", ScreensJobs.ProgressPane),
            new HostJob("Forms", "Bubble messages", ScreensJobs.BubbleMessages),
            new HostJob("Forms", "Validation results", ScreensJobs.ValidationResults),
        };
    }
}
