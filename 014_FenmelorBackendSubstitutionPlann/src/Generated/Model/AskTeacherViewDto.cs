using System;
using NodaTime;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Wraps the list of substitution requests shown in the ask-teacher view.
    /// </summary>
    [DataContract(Name = "AskTeacherViewDto")]
    public class AskTeacherViewDto : System.IEquatable<AskTeacherViewDto>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AskTeacherViewDto" /> class.
        /// </summary>
        /// <param name="substitutionRequests">substitutionRequests (required).</param>
        [JsonConstructorAttribute]
        protected AskTeacherViewDto() { }
        /// <summary>
        /// The list is stored as given, not copied, so later changes by the caller show through.
        /// </summary>
        public AskTeacherViewDto(List<SubstitutionRequestDto> substitutionRequests = default(List<SubstitutionRequestDto>))
        {
            // to ensure "substitutionRequests" is required (not null)
            if (substitutionRequests == null)
            {
                throw new ArgumentNullException("substitutionRequests is a required property for AskTeacherViewDto and cannot be null");
            }
            else
            {
                // An empty list is allowed. Only null is rejected.
                this.SubstitutionRequests = substitutionRequests;
            }
        }
        
        /// <summary>
        /// Gets or Sets SubstitutionRequests
        /// </summary>
        [DataMember(Name = "substitutionRequests", IsRequired = true, EmitDefaultValue = false)]
        public List<SubstitutionRequestDto> SubstitutionRequests { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AskTeacherViewDto {\n");
            sb.Append("  SubstitutionRequests: ").Append(SubstitutionRequests).Append("\n");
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
            return this.Equals(input as AskTeacherViewDto);
        }

        /// <summary>
        /// Returns true if AskTeacherViewDto instances are equal
        /// </summary>
        /// <param name="input">Instance of AskTeacherViewDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AskTeacherViewDto input)
        {
            if (input == null)
            {
                return false;
            }
            // Lists are equal when they hold the same elements in the same order, compared with
            // each element's Equals.
            return 
                (
                    this.SubstitutionRequests == input.SubstitutionRequests ||
                    this.SubstitutionRequests != null &&
                    input.SubstitutionRequests != null &&
                    this.SubstitutionRequests.SequenceEqual(input.SubstitutionRequests)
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
                int hashCode = 41;
                if (this.SubstitutionRequests != null)
                {
                    // Combines each element's hash in order, matching the SequenceEqual used by Equals.
                    foreach (var request in this.SubstitutionRequests)
                    {
                        hashCode = (hashCode * 59) + (request == null ? 0 : request.GetHashCode());
                    }
                }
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
            // Nothing is validated, not even a null list set through the property.
            yield break;
        }
    }
}
