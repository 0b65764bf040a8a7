/*
 * Converts a DateScheme into a serializable object that holds one converted date range for each
 * range the scheme enumerates, in the scheme's order.
 */
using NodaTime;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.FrameworkExtensions.Time.Json;

namespace Fenmelor.Model.Administration.Json
{
    [DataContract]
    public class JsonDateScheme
    {
        [DataMember]
        public List<JsonDateRange> dateRanges { get; set; }
    }

    public static class JsonDateSchemeExtensions
    {
        public static JsonDateScheme ToJson(this DateScheme dateScheme)
        {
            var jsonScheme = new JsonDateScheme();
            // Starts from an empty list, so a scheme without ranges serializes as an empty array
            // rather than null.
            jsonScheme.dateRanges = new List<JsonDateRange>();

            foreach (var dateRange in dateScheme)
            {
                jsonScheme.dateRanges.Add(dateRange.ToJson());
            }
            return jsonScheme;
        }
    }
}
