/*
 * The one grouping, Daily, is sent as "DAILY" by StringEnumConverter; its value is 1, not 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// How periods are grouped.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PeriodGroupByEnum
    {
        [EnumMember(Value = "DAILY")]
        Daily = 1
    }
}
