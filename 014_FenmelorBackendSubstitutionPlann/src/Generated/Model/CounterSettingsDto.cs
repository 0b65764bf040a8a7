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
    /// Record of the counter settings with a single required time period.
    /// </summary>
    [DataContract(Name = "CounterSettingsDto")]
    public class CounterSettingsDto : IEquatable<CounterSettingsDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CounterSettingsDto" /> class.
        /// </summary>
        /// <param name="defaultTimePeriod">defaultTimePeriod (required) (default to DefaultTimePeriodEnum._7Days).</param>
        [JsonConstructorAttribute]
        protected CounterSettingsDto() { }
        /// <summary>
        /// The default of _7Days applies only when this constructor is called without an argument.
        /// Deserialising through the protected constructor leaves the enum's zero value until the
        /// JSON sets the field.
        /// </summary>
        public CounterSettingsDto(CounterTimePeriod defaultTimePeriod = CounterTimePeriod._7Days)
        {
            this.DefaultTimePeriod = defaultTimePeriod;
        }
        
        /// <summary>
        /// Gets or Sets DefaultTimePeriod
        /// </summary>
        [DataMember(Name = "defaultTimePeriod", IsRequired = true, EmitDefaultValue = false)]
        public CounterTimePeriod DefaultTimePeriod { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CounterSettingsDto {\n");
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
            return this.Equals(input as CounterSettingsDto);
        }

        /// <summary>
        /// Returns true if CounterSettingsDto instances are equal
        /// </summary>
        /// <param name="input">Instance of CounterSettingsDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CounterSettingsDto input)
        {
            if (input == null)
                return false;

            // The enum cannot be null, so two instances are equal exactly when their periods
            // match.
            return 
                (
                    this.DefaultTimePeriod == input.DefaultTimePeriod ||
                    (this.DefaultTimePeriod.Equals(input.DefaultTimePeriod))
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
            yield break;
        }
    }

}
