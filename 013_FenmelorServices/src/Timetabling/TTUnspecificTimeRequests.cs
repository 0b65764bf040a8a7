/*
 * Plain holder for unspecific slot and time-of-day requests; both properties start null and carry
 * no logic.
 */
using System.Collections.Generic;
using Fenmelor.Model.Timetabling;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTUnspecificTimeRequests
  {
    public IEnumerable<ITTUnspecificSlotTimeRequest> UnspecificSlotTimeRequests { get; set; }

    public IEnumerable<ITTUnspecificTimeOfDayRequest> UnspecificTimeOfDayRequests { get; set; }
  }
}
