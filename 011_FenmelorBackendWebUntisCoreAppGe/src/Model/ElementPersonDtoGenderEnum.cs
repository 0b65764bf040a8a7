using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets ElementPersonDtoGenderEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ElementPersonDtoGenderEnum
    {

        /// <summary>
        /// Enum FEMALE for "FEMALE"
        /// </summary>
        [EnumMember(Value = "FEMALE")]
        FEMALE = 1,

        /// <summary>
        /// Enum MALE for "MALE"
        /// </summary>
        [EnumMember(Value = "MALE")]
        MALE = 2,

        /// <summary>
        /// Enum INTER for "INTER"
        /// </summary>
        [EnumMember(Value = "INTER")]
        INTER = 3
    }

}
