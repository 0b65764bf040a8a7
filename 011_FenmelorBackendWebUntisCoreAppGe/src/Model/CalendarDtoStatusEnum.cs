using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets CalendarDtoStatusEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalendarDtoStatusEnum
    {

        /// <summary>
        /// Enum TAKINGPLACE for "TAKING_PLACE"
        /// </summary>
        [EnumMember(Value = "TAKING_PLACE")]
        TAKINGPLACE = 1,

        /// <summary>
        /// Enum CANCELLED for "CANCELLED"
        /// </summary>
        [EnumMember(Value = "CANCELLED")]
        CANCELLED = 2,

        /// <summary>
        /// Enum SUBSTITUTION for "SUBSTITUTION"
        /// </summary>
        [EnumMember(Value = "SUBSTITUTION")]
        SUBSTITUTION = 3,

        /// <summary>
        /// Enum MAYBE for "MAYBE"
        /// </summary>
        [EnumMember(Value = "MAYBE")]
        MAYBE = 4,

        /// <summary>
        /// Enum MOVED for "MOVED"
        /// </summary>
        [EnumMember(Value = "MOVED")]
        MOVED = 5
    }

}
