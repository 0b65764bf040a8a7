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

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model {
    /// <summary>
    /// Reference to an absence reason: a display name plus a numeric id.
    /// </summary>
    [DataContract(Name = "AbsenceReasonRefDto")]
    public class AbsenceReasonRefDto : IEquatable<AbsenceReasonRefDto>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceReasonRefDto" /> class.
        /// </summary>
        /// <param name="displayName">displayName (required).</param>
        /// <param name="id">id (required).</param>
        [JsonConstructorAttribute]
        protected AbsenceReasonRefDto() { }
        /// <summary>
        /// Only displayName is checked here. An id left at its default of 0 is accepted.
        /// </summary>
        public AbsenceReasonRefDto(string displayName = default(string), long id = default(long))
        {
            // to ensure "displayName" is required (not null)
            if (displayName == null)
            {
                // The text passed here becomes the parameter name of the exception, since the
                // single-string constructor of ArgumentNullException takes a name, not a message.
                throw new ArgumentNullException("displayName is a required property for AbsenceReasonRefDto and cannot be null");
            }
            else
            {
                this.DisplayName = displayName;
            }
            // Not checked, so a negative id or 0 is stored as given.
            this.Id = id;
        }
        
        /// <summary>
        /// Gets or Sets DisplayName
        /// </summary>
        [DataMember(Name = "displayName", IsRequired = true, EmitDefaultValue = false)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", IsRequired = true, EmitDefaultValue = false)]
        public long Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AbsenceReasonRefDto {\n");
            sb.Append("  DisplayName: ").Append(DisplayName).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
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
            return this.Equals(input as AbsenceReasonRefDto);
        }

        /// <summary>
        /// Returns true if AbsenceReasonRefDto instances are equal
        /// </summary>
        /// <param name="input">Instance of AbsenceReasonRefDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AbsenceReasonRefDto input)
        {
            if (input == null)
            {
                return false;
            }
            // Two null names count as equal through the == branch. With a long id, == and Equals
            // always agree.
            return 
                (
                    this.DisplayName == input.DisplayName ||
                    (this.DisplayName != null &&
                    this.DisplayName.Equals(input.DisplayName))
                ) && 
                (
                    this.Id == input.Id ||
                    this.Id.Equals(input.Id)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wrapping on overflow keeps large hash values from throwing in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // A null name adds nothing, so null and a skipped field hash the same. Example: a
                // null name with id 0 gives 41*59 + 0 = 2419.
                if (this.DisplayName != null)
                {
                    hashCode = (hashCode * 59) + this.DisplayName.GetHashCode();
                }
                hashCode = (hashCode * 59) + this.Id.GetHashCode();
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
            // No rules are checked: a valid result comes back even for a null name set through the
            // property.
            yield break;
        }
    }
}
