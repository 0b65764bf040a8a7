// Stand-in for the native program's menu: the entries of the controls that no screen opens.
using Fenmelor.Host.Controls;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Controls =
        {
            new HostJob("Forms", "DateTimeControl", ControlsJobs.DateAndTime),
            new HostJob("Forms", "ElementSelectionDropDownForm", ControlsJobs.ElementSelection),
            new HostJob("Forms", "GpGroupCenterFields", ControlsJobs.CenterFields),
            new HostJob("Forms", "ValbeRaViewHostControl", ControlsJobs.ViewHost),
            new HostJob("Forms", "TimetablePeriodSettings", ControlsJobs.PeriodSettings),
        };
    }
}
