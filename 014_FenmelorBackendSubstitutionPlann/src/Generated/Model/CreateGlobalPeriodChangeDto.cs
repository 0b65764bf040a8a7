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
    /// Change applied to a whole period: cancel it and/or move it to another period id. Both fields
    /// are optional.
    /// </summary>
    [DataContract(Name = "CreateGlobalPeriodChangeDto")]
    public class CreateGlobalPeriodChangeDto : IEquatable<CreateGlobalPeriodChangeDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateGlobalPeriodChangeDto" /> class.
        /// </summary>
        /// <param name="cancelPeriod">cancelPeriod.</param>
        /// <param name="shiftedPeriodId">shiftedPeriodId.</param>
        public CreateGlobalPeriodChangeDto(bool? cancelPeriod = default(bool?), long? shiftedPeriodId = default(long?))
        {
            // Nothing here rejects setting CancelPeriod and ShiftedPeriodId together, or leaving
            // both null.
            this.CancelPeriod = cancelPeriod;
            this.ShiftedPeriodId = shiftedPeriodId;
        }
        
        /// <summary>
        /// Gets or Sets CancelPeriod
        /// </summary>
        [DataMember(Name = "cancelPeriod", EmitDefaultValue = true)]
        public bool? CancelPeriod { get; set; }

        /// <summary>
        /// Gets or Sets ShiftedPeriodId
        /// </summary>
        [DataMember(Name = "shiftedPeriodId", EmitDefaultValue = false)]
        public long? ShiftedPeriodId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CreateGlobalPeriodChangeDto {\n");
            sb.Append("  CancelPeriod: ").Append(CancelPeriod).Append("\n");
            sb.Append("  ShiftedPeriodId: ").Append(ShiftedPeriodId).Append("\n");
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
            return this.Equals(input as CreateGlobalPeriodChangeDto);
        }

        /// <summary>
        /// Returns true if CreateGlobalPeriodChangeDto instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateGlobalPeriodChangeDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateGlobalPeriodChangeDto input)
        {
            if (input == null)
                return false;

            // Nullable bools have three states. Null, false and true are all distinct for
            // equality.
            return 
                (
                    this.CancelPeriod == input.CancelPeriod ||
                    (this.CancelPeriod != null &&
                    this.CancelPeriod.Equals(input.CancelPeriod))
                ) && 
                (
                    this.ShiftedPeriodId == input.ShiftedPeriodId ||
                    (this.ShiftedPeriodId != null &&
                    this.ShiftedPeriodId.Equals(input.ShiftedPeriodId))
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
                    // A null CancelPeriod and false both hash to 0, but Equals still tells them
                    // apart.
                    hashCode = (hashCode * 59) + this.CancelPeriod.GetHashCode();
                    hashCode = (hashCode * 59) + this.ShiftedPeriodId.GetHashCode();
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
