using System;
using NodaTime;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Counts of teachers asked and teachers who declined. Nothing ties declined to at most asked.
    /// </summary>
    [DataContract(Name = "AskTeacherStatsDto")]
    public class AskTeacherStatsDto : System.IEquatable<AskTeacherStatsDto>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AskTeacherStatsDto" /> class.
        /// </summary>
        /// <param name="declined">declined (required).</param>
        /// <param name="asked">asked (required).</param>
        [JsonConstructorAttribute]
        protected AskTeacherStatsDto() { }
        /// <summary>
        /// Both counts default to 0 and accept negatives, since no range is checked.
        /// </summary>
        public AskTeacherStatsDto(int declined = default(int), int asked = default(int))
        {
            this.Declined = declined;
            this.Asked = asked;
        }
        
        /// <summary>
        /// Gets or Sets Declined
        /// </summary>
        [DataMember(Name = "declined", IsRequired = true, EmitDefaultValue = false)]
        public int Declined { get; set; }

        /// <summary>
        /// Gets or Sets Asked
        /// </summary>
        [DataMember(Name = "asked", IsRequired = true, EmitDefaultValue = false)]
        public int Asked { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AskTeacherStatsDto {\n");
            sb.Append("  Declined: ").Append(Declined).Append("\n");
            sb.Append("  Asked: ").Append(Asked).Append("\n");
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
            return this.Equals(input as AskTeacherStatsDto);
        }

        /// <summary>
        /// Returns true if AskTeacherStatsDto instances are equal
        /// </summary>
        /// <param name="input">Instance of AskTeacherStatsDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AskTeacherStatsDto input)
        {
            if (input == null)
            {
                return false;
            }
            // Plain int comparison, so the Equals half never changes the result.
            return 
                (
                    this.Declined == input.Declined ||
                    this.Declined.Equals(input.Declined)
                ) && 
                (
                    this.Asked == input.Asked ||
                    this.Asked.Equals(input.Asked)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Example: declined 1 and asked 2 give (41*59 + 1)*59 + 2 = 142,782.
                int hashCode = 41;
                hashCode = (hashCode * 59) + this.Declined.GetHashCode();
                hashCode = (hashCode * 59) + this.Asked.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
