using System;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// Options a lecture patcher is created with.
    /// </summary>
    [Flags]
    public enum LecturePatcherOptions
    {
        None = 0,
        HasCalenderModule = 1
    }
}
