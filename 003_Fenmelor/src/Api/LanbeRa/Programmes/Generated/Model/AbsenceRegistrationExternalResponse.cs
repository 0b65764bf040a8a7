using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using NodaTime;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// AbsenceRegistrationExternalResponse
    /// </summary>
    [DataContract]
    public class AbsenceRegistrationExternalResponse :  IEquatable<AbsenceRegistrationExternalResponse>
    {
        
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatusEnum
        {
            
            /// <summary>
            /// Enum Present for value: Present
            /// </summary>
            [EnumMember(Value = "Present")]
            Present = 1,
            
            /// <summary>
            /// Enum Absent for value: Absent
            /// </summary>
            [EnumMember(Value = "Absent")]
            Absent = 2,
            
            /// <summary>
            /// Enum PartialAbsence for value: PartialAbsence
            /// </summary>
            [EnumMember(Value = "PartialAbsence")]
            PartialAbsence = 3

        }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public StatusEnum Status { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationExternalResponse" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected AbsenceRegistrationExternalResponse() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationExternalResponse" /> class.
        /// </summary>
        /// <param name="studentId">studentId (required).</param>
        /// <param name="lessonId">lessonId (required).</param>
        /// <param name="absenceDate">absenceDate (required).</param>
        /// <param name="minutes">minutes (required).</param>
        /// <param name="approved">approved (required).</param>
        /// <param name="status">status (required).</param>
        public AbsenceRegistrationExternalResponse(Guid studentId, Guid lessonId, LocalDate absenceDate, int minutes, bool approved, StatusEnum status)
        {
            // Status is required here. Its enum values start at 1, so a default(StatusEnum) of 0
            // matches no named member.
            this.StudentId = studentId;
            this.LessonId = lessonId;
            this.AbsenceDate = absenceDate;
            this.Minutes = minutes;
            this.Approved = approved;
            this.Status = status;
        }
        
        /// <summary>
        /// Gets or Sets StudentId
        /// </summary>
        [DataMember(Name="studentId", EmitDefaultValue=false)]
        public Guid StudentId { get; set; }
        
        /// <summary>
        /// Gets or Sets LessonId
        /// </summary>
        [DataMember(Name="lessonId", EmitDefaultValue=false)]
        public Guid LessonId { get; set; }
        
        /// <summary>
        /// Gets or Sets AbsenceDate
        /// </summary>
        [DataMember(Name="absenceDate", EmitDefaultValue=false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate AbsenceDate { get; set; }
        
        /// <summary>
        /// Gets or Sets Minutes
        /// </summary>
        [DataMember(Name="minutes", EmitDefaultValue=false)]
        public int Minutes { get; set; }
        
        /// <summary>
        /// Gets or Sets Approved
        /// </summary>
        [DataMember(Name="approved", EmitDefaultValue=false)]
        public bool Approved { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AbsenceRegistrationExternalResponse {\n");
            sb.Append("  StudentId: ").Append(StudentId).Append("\n");
            sb.Append("  LessonId: ").Append(LessonId).Append("\n");
            sb.Append("  AbsenceDate: ").Append(AbsenceDate).Append("\n");
            sb.Append("  Minutes: ").Append(Minutes).Append("\n");
            sb.Append("  Approved: ").Append(Approved).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as AbsenceRegistrationExternalResponse);
        }

        /// <summary>
        /// Returns true if AbsenceRegistrationExternalResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of AbsenceRegistrationExternalResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AbsenceRegistrationExternalResponse input)
        {
            if (input == null)
                return false;

            // Guid, LocalDate, int, bool and the enum are value types, so each "!= null" check is
            // always true and each clause comes down to a plain equality test.
            return 
                (
                    this.StudentId == input.StudentId ||
                    (this.StudentId != null &&
                    this.StudentId.Equals(input.StudentId))
                ) && 
                (
                    this.LessonId == input.LessonId ||
                    (this.LessonId != null &&
                    this.LessonId.Equals(input.LessonId))
                ) && 
                (
                    this.AbsenceDate == input.AbsenceDate ||
                    (this.AbsenceDate != null &&
                    this.AbsenceDate.Equals(input.AbsenceDate))
                ) && 
                (
                    this.Minutes == input.Minutes ||
                    (this.Minutes != null &&
                    this.Minutes.Equals(input.Minutes))
                ) && 
                (
                    this.Approved == input.Approved ||
                    (this.Approved != null &&
                    this.Approved.Equals(input.Approved))
                ) && 
                (
                    this.Status == input.Status ||
                    (this.Status != null &&
                    this.Status.Equals(input.Status))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
           // Each field folds in as hash * 59 + field hash, starting at 41, and overflow is
           // allowed to wrap. With two fields hashing to 1 and 2, the result is (41*59+1)*59+2 =
           // 142782.
           unchecked // Overflow is fine, just wrap
           {
                int hashCode = 41;
                // These null checks always pass because the values are value types, so every field
                // always feeds into the hash.
                if (this.StudentId != null)
                    hashCode = hashCode * 59 + this.StudentId.GetHashCode();
                if (this.LessonId != null)
                    hashCode = hashCode * 59 + this.LessonId.GetHashCode();
                if (this.AbsenceDate != null)
                    hashCode = hashCode * 59 + this.AbsenceDate.GetHashCode();
                hashCode = hashCode * 59 + this.Minutes.GetHashCode();
                hashCode = hashCode * 59 + this.Approved.GetHashCode();
                hashCode = hashCode * 59 + this.Status.GetHashCode();
                return hashCode;
           }
        }

    }

}
