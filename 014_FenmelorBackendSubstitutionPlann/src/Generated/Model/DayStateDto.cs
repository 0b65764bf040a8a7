using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// State of one calendar day together with its display label.
    /// </summary>
    [DataContract(Name = "DayStateDto")]
    public class DayStateDto : IEquatable<DayStateDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DayStateDto" /> class.
        /// </summary>
        /// <param name="date">date (required).</param>
        /// <param name="displayName">displayName (required).</param>
        /// <param name="state">state (required) (default to StateEnum.Normal).</param>
        [JsonConstructorAttribute]
        protected DayStateDto() { }
        /// <summary>
        /// Date stays a string and is not parsed or checked for format here. Null throws, but an
        /// empty string is accepted.
        /// </summary>
        public DayStateDto(string date = default(string), string displayName = default(string), DayStateEnum state = DayStateEnum.Normal)
        {
            // to ensure "date" is required (not null)
            this.Date = date ?? throw new ArgumentNullException("date is a required property for DayStateDto and cannot be null");
            // to ensure "displayName" is required (not null)
            this.DisplayName = displayName ?? throw new ArgumentNullException("displayName is a required property for DayStateDto and cannot be null");
            // State defaults to Normal only through this constructor. JSON input takes the enum's
            // zero value when the field is missing.
            this.State = state;
        }
        
        /// <summary>
        /// Gets or Sets Date
        /// </summary>
        [DataMember(Name = "date", IsRequired = true, EmitDefaultValue = false)]
        public string Date { get; set; }

        /// <summary>
        /// Gets or Sets DisplayName
        /// </summary>
        [DataMember(Name = "displayName", IsRequired = true, EmitDefaultValue = false)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [DataMember(Name = "state", IsRequired = true, EmitDefaultValue = false)]
        public DayStateEnum State { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DayStateDto {\n");
            sb.Append("  Date: ").Append(Date).Append("\n");
            sb.Append("  DisplayName: ").Append(DisplayName).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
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
            return this.Equals(input as DayStateDto);
        }

        /// <summary>
        /// Returns true if DayStateDto instances are equal
        /// </summary>
        /// <param name="input">Instance of DayStateDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DayStateDto input)
        {
            if (input == null)
                return false;

            // The strings are compared ordinally and case-sensitively, so differently formatted
            // texts for the same day count as different.
            return 
                (
                    this.Date == input.Date ||
                    (this.Date != null &&
                    this.Date.Equals(input.Date))
                ) && 
                (
                    this.DisplayName == input.DisplayName ||
                    (this.DisplayName != null &&
                    this.DisplayName.Equals(input.DisplayName))
                ) && 
                (
                    this.State == input.State ||
                    (this.State.Equals(input.State))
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
                // Date and DisplayName can only be null if a setter or deserialisation put null
                // there. In that case the field is skipped and not mixed into the hash.
                if (this.Date != null)
                    hashCode = (hashCode * 59) + this.Date.GetHashCode();
                if (this.DisplayName != null)
                    hashCode = (hashCode * 59) + this.DisplayName.GetHashCode();
                    hashCode = (hashCode * 59) + this.State.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
