// Stand-in for the native program's menu: the entries of the controls that no screen opens.
using Fenmelor.Host.Controls;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Controls =
        {
            new HostJob("Controls", "DateTimeControl", ControlsJobs.DateAndTime),
            new HostJob("Controls", "ElementSelectionDropDownForm", ControlsJobs.ElementSelection),
            new HostJob("Controls", "GpGroupCenterFields", ControlsJobs.CenterFields),
            new HostJob("Controls", "ValbeRaViewHostControl", ControlsJobs.ViewHost),
            new HostJob("Controls", "TimetablePeriodSettings", ControlsJobs.PeriodSettings),
        };
    }
}
