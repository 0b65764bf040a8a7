// Stand-in for the native program's menu: the entries of this area (017's screens in its subfolders).
using Fenmelor.Host.Forms2;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Forms2 =
        {
            new HostJob("Forms", "Entity selector", Forms2Jobs.EntitySelector),
            new HostJob("Forms", "Special duties", Forms2Jobs.SpecialDuties),
            new HostJob("Forms", "Teacher conference", Forms2Jobs.TeacherConference),
            new HostJob("Forms", "Settings editor", Forms2Jobs.SettingsEditor),
            new HostJob("Forms", "Flags editor", Forms2Jobs.FlagsEditor),
            new HostJob("Forms", "Lecture sync", Forms2Jobs.LectureSync),
            new HostJob("Forms", "Booking import", Forms2Jobs.BookingImport),
            new HostJob("Forms", "Report tree", Forms2Jobs.ReportTree),
            new HostJob("Forms", "File deleter", Forms2Jobs.FileDeleter),
            new HostJob("Forms", "Postbox submissions", Forms2Jobs.PostboxSubmissions),
            new HostJob("Forms", "Strong password", Forms2Jobs.StrongPassword),
            new HostJob("Forms", "Progress pane", Forms2Jobs.ProgressPane),
            new HostJob("Forms", "Bubble messages", Forms2Jobs.BubbleMessages),
            new HostJob("Forms", "Validation results", Forms2Jobs.ValidationResults),
        };
    }
}
