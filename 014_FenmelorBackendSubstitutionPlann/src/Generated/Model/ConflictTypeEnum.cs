/*
 * Kinds of conflict, written to and read from JSON as their EnumMember text, e.g. Overbooking as
 * "OVERBOOKING", not as numbers.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The kind of a conflict.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ConflictTypeEnum
    {
        [EnumMember(Value = "OVERBOOKING")]
        Overbooking = 1,
        [EnumMember(Value = "TEACHER_ABSENCE")]
        TeacherAbsence = 2
    }
}
