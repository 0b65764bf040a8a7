using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets CalendarDtoTypeEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalendarDtoTypeEnum
    {

        /// <summary>
        /// Enum MEETING for "MEETING"
        /// </summary>
        [EnumMember(Value = "MEETING")]
        MEETING = 1,

        /// <summary>
        /// Enum STANDBYPERIOD for "STAND_BY_PERIOD"
        /// </summary>
        [EnumMember(Value = "STAND_BY_PERIOD")]
        STANDBYPERIOD = 2,

        /// <summary>
        /// Enum OFFICEHOUR for "OFFICE_HOUR"
        /// </summary>
        [EnumMember(Value = "OFFICE_HOUR")]
        OFFICEHOUR = 3,

        /// <summary>
        /// Enum BREAKSUPERVISION for "BREAK_SUPERVISION"
        /// </summary>
        [EnumMember(Value = "BREAK_SUPERVISION")]
        BREAKSUPERVISION = 4,

        /// <summary>
        /// Enum NORMALTEACHINGPERIOD for "NORMAL_TEACHING_PERIOD"
        /// </summary>
        [EnumMember(Value = "NORMAL_TEACHING_PERIOD")]
        NORMALTEACHINGPERIOD = 5,

        /// <summary>
        /// Enum ADDITIONALPERIOD for "ADDITIONAL_PERIOD"
        /// </summary>
        [EnumMember(Value = "ADDITIONAL_PERIOD")]
        ADDITIONALPERIOD = 6,

        /// <summary>
        /// Enum EXAM for "EXAM"
        /// </summary>
        [EnumMember(Value = "EXAM")]
        EXAM = 7,

        /// <summary>
        /// Enum EVENT for "EVENT"
        /// </summary>
        [EnumMember(Value = "EVENT")]
        EVENT = 8,

        /// <summary>
        /// Enum CUSTOM for "CUSTOM"
        /// </summary>
        [EnumMember(Value = "CUSTOM")]
        CUSTOM = 9
    }

}
