// Stand-in for the native program's menu: the entries of this area.
namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Services =
        {
            new HostJob("Services", "Import lectures from CSV", LectureCsvJobs.Import),
            new HostJob("Services", "Export lectures to CSV", LectureCsvJobs.Export),
        };
    }
}
