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
    /// Patch form of the counter settings. A null DefaultTimePeriod means the field is not part of
    /// the patch, so it differs from any concrete period.
    /// </summary>
    [DataContract(Name = "CounterSettingsPatchDto")]
    public class CounterSettingsPatchDto : IEquatable<CounterSettingsPatchDto>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets DefaultTimePeriod
        /// </summary>
        [DataMember(Name = "defaultTimePeriod", EmitDefaultValue = false)]
        public CounterTimePeriod? DefaultTimePeriod { get; set; }
        /// <summary>
        /// Unlike CounterSettingsDto, this has no protected parameterless constructor, and an
        /// omitted argument gives null, not _7Days.
        /// </summary>
        public CounterSettingsPatchDto(CounterTimePeriod? defaultTimePeriod = default(CounterTimePeriod?))
        {
            this.DefaultTimePeriod = defaultTimePeriod;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CounterSettingsPatchDto {\n");
            sb.Append("  DefaultTimePeriod: ").Append(DefaultTimePeriod).Append("\n");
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
            return this.Equals(input as CounterSettingsPatchDto);
        }

        /// <summary>
        /// Returns true if CounterSettingsPatchDto instances are equal
        /// </summary>
        /// <param name="input">Instance of CounterSettingsPatchDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CounterSettingsPatchDto input)
        {
            if (input == null)
                return false;

            // Two patches that both leave the period unset compare equal.
            return 
                (
                    this.DefaultTimePeriod == input.DefaultTimePeriod ||
                    (this.DefaultTimePeriod != null &&
                    this.DefaultTimePeriod.Equals(input.DefaultTimePeriod))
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
                    // A null period adds 0 without throwing, because GetHashCode on an empty
                    // Nullable returns 0.
                    hashCode = (hashCode * 59) + this.DefaultTimePeriod.GetHashCode();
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
            // No rule is checked, so an empty patch counts as valid.
            yield break;
        }
    }

}
