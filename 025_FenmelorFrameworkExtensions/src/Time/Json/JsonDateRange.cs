using System.Runtime.Serialization;
using NodaTime.Text;

namespace Fenmelor.FrameworkExtensions.Time.Json
{
    /// <summary>
    /// A date range for JSON, with both days as ISO dates (yyyy-MM-dd).
    /// </summary>
    [DataContract]
    public class JsonDateRange
    {
        [DataMember]
        public string start { get; set; }

        [DataMember]
        public string end { get; set; }
    }

    public static class JsonDateRangeExtensions
    {
        public static JsonDateRange ToJson(this DateRange dateRange)
        {
            return new JsonDateRange
            {
                start = LocalDatePattern.Iso.Format(dateRange.Start),
                end = LocalDatePattern.Iso.Format(dateRange.End),
            };
        }
    }
}
