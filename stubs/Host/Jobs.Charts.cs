// Stand-in for the native program's menu: the entries of this area (the substitution statistics window and 017's charts).
using Fenmelor.Host.Charts;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Charts =
        {
            new HostJob("Statistics", "Substitution statistics", ChartsJobs.SubstitutionStatistics),
            new HostJob("Statistics", "Charts", ChartsJobs.Charts),
        };
    }
}
