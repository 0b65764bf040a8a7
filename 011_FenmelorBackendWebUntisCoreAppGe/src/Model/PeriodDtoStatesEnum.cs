using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets PeriodDtoStatesEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PeriodDtoStatesEnum
    {

        /// <summary>
        /// Enum CANCELLED for "CANCELLED"
        /// </summary>
        [EnumMember(Value = "CANCELLED")]
        CANCELLED = 1,

        /// <summary>
        /// Enum LOCKED for "LOCKED"
        /// </summary>
        [EnumMember(Value = "LOCKED")]
        LOCKED = 2
    }

}
