using System;
using System.Net;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using NodaTime;
using System.Collections.Generic;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="AbsenceRegistrationsExternalApi"/>.
    /// </summary>
    public partial interface IAbsenceRegistrationsExternalApi : IAbsenceRegistrationsExternalApiSync, IAbsenceRegistrationsExternalApiAsync
    {
    }
}
