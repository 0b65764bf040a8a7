using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets CalendarRoomDtoStatusEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalendarRoomDtoStatusEnum
    {

        /// <summary>
        /// Enum REGULAR for "REGULAR"
        /// </summary>
        [EnumMember(Value = "REGULAR")]
        REGULAR = 1,

        /// <summary>
        /// Enum SUBSTITUTION for "SUBSTITUTION"
        /// </summary>
        [EnumMember(Value = "SUBSTITUTION")]
        SUBSTITUTION = 2,

        /// <summary>
        /// Enum REMOVED for "REMOVED"
        /// </summary>
        [EnumMember(Value = "REMOVED")]
        REMOVED = 3
    }

}
