using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets PatchDtoCalendarEntryCancelEnumValueEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PatchDtoCalendarEntryCancelEnumValueEnum
    {

        /// <summary>
        /// Enum CANCEL for "CANCEL"
        /// </summary>
        [EnumMember(Value = "CANCEL")]
        CANCEL = 1,

        /// <summary>
        /// Enum UNCANCEL for "UNCANCEL"
        /// </summary>
        [EnumMember(Value = "UNCANCEL")]
        UNCANCEL = 2
    }

}
