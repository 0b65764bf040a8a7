using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The state of a day.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DayStateEnum
    {
        [EnumMember(Value = "NORMAL")]
        Normal = 1
    }
}
