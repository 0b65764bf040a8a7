using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The time period of substitution counters.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CounterTimePeriod
    {
        [EnumMember(Value = "7_DAYS")]
        _7Days = 1
    }
}
