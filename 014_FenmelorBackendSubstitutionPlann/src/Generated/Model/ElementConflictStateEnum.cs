/*
 * States of a period element, serialized by StringEnumConverter as their EnumMember strings;
 * numbering starts at 1, so the value 0 matches no member.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The conflict state of a period element.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ElementConflictStateEnum
    {
        [EnumMember(Value = "NO_CONFLICT")]
        NoConflict = 1,
        [EnumMember(Value = "ADDED_ELEMENT")]
        AddedElement = 2,
        [EnumMember(Value = "REMOVED_ELEMENT")]
        RemovedElement = 3
    }
}
