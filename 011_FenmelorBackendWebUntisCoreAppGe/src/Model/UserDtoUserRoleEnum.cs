using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Gets or Sets UserDtoUserRoleEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum UserDtoUserRoleEnum
    {

        /// <summary>
        /// Enum ADMIN for "ADMIN"
        /// </summary>
        [EnumMember(Value = "ADMIN")]
        ADMIN = 1,

        /// <summary>
        /// Enum UNTIS for "UNTIS"
        /// </summary>
        [EnumMember(Value = "UNTIS")]
        UNTIS = 2,

        /// <summary>
        /// Enum DIRECTORATE for "DIRECTORATE"
        /// </summary>
        [EnumMember(Value = "DIRECTORATE")]
        DIRECTORATE = 3,

        /// <summary>
        /// Enum STAFF for "STAFF"
        /// </summary>
        [EnumMember(Value = "STAFF")]
        STAFF = 4,

        /// <summary>
        /// Enum TEACHER for "TEACHER"
        /// </summary>
        [EnumMember(Value = "TEACHER")]
        TEACHER = 5,

        /// <summary>
        /// Enum KLASSE for "KLASSE"
        /// </summary>
        [EnumMember(Value = "KLASSE")]
        KLASSE = 6,

        /// <summary>
        /// Enum STUDENT for "STUDENT"
        /// </summary>
        [EnumMember(Value = "STUDENT")]
        STUDENT = 7,

        /// <summary>
        /// Enum PARENT for "PARENT"
        /// </summary>
        [EnumMember(Value = "PARENT")]
        PARENT = 8,

        /// <summary>
        /// Enum LEGALGUARDIAN for "LEGAL_GUARDIAN"
        /// </summary>
        [EnumMember(Value = "LEGAL_GUARDIAN")]
        LEGALGUARDIAN = 9,

        /// <summary>
        /// Enum APPRENTICEREPRESENTATIVE for "APPRENTICE_REPRESENTATIVE"
        /// </summary>
        [EnumMember(Value = "APPRENTICE_REPRESENTATIVE")]
        APPRENTICEREPRESENTATIVE = 10,

        /// <summary>
        /// Enum OTHER for "OTHER"
        /// </summary>
        [EnumMember(Value = "OTHER")]
        OTHER = 11,

        /// <summary>
        /// Enum PUBLIC for "PUBLIC"
        /// </summary>
        [EnumMember(Value = "PUBLIC")]
        PUBLIC = 12
    }

}
