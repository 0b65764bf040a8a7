using System;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="CalendarAppApi"/>.
    /// </summary>
    public partial interface ICalendarAppApi : ICalendarAppApiSync, ICalendarAppApiAsync
    {
    }
}
