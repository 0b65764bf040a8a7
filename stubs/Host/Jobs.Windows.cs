// Stand-in for the native program's menu: the entries of this area.
namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Windows =
        {
            new HostJob("Windows", "Window arrangement", WindowArrangementJob.Run),
        };
    }
}
