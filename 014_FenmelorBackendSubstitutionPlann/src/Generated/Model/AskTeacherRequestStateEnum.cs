using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The state of a request to a teacher.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AskTeacherRequestStateEnum
    {
        [EnumMember(Value = "OPEN")]
        Open = 1,
        [EnumMember(Value = "ACCEPTED")]
        Accepted = 2,
        [EnumMember(Value = "DECLINED")]
        Declined = 3
    }
}
