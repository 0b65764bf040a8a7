using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using NodaTime;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{ 
    /// <summary>
    /// Lightweight reference to a conflict. Apart from Type, every field is optional and may be
    /// null.
    /// </summary>
    [DataContract(Name = "ConflictRefDto")]
    public class ConflictRefDto : IEquatable<ConflictRefDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictRefDto" /> class.
        /// </summary>
        /// <param name="periodModifiedTimestamp">periodModifiedTimestamp.</param>
        /// <param name="originalPeriodId">originalPeriodId.</param>
        /// <param name="teacherId">teacherId.</param>
        /// <param name="type">type (required) (default to TypeEnum.Overbooking).</param>
        [JsonConstructorAttribute]
        protected ConflictRefDto() { }
        /// <summary>
        /// No argument is checked. A reference with every optional field null is accepted and
        /// differs from another only by Type.
        /// </summary>
        public ConflictRefDto(LocalDateTime? periodModifiedTimestamp = default(LocalDateTime?), long? originalPeriodId = default(long?), long? teacherId = default(long?), ConflictTypeEnum type = ConflictTypeEnum.Overbooking)
        {
            this.Type = type;
            this.PeriodModifiedTimestamp = periodModifiedTimestamp;
            // Ids are nullable longs. Null and 0 are different values, both for equality and in
            // JSON, where null is left out.
            this.OriginalPeriodId = originalPeriodId;
            this.TeacherId = teacherId;
        }
        
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name = "type", IsRequired = true, EmitDefaultValue = false)]
        public ConflictTypeEnum Type { get; set; }

        /// <summary>
        /// Gets or Sets PeriodModifiedTimestamp
        /// </summary>
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        [DataMember(Name = "periodModifiedTimestamp", EmitDefaultValue = false)]
        public LocalDateTime? PeriodModifiedTimestamp { get; set; }

        /// <summary>
        /// Gets or Sets OriginalPeriodId
        /// </summary>
        [DataMember(Name = "originalPeriodId", EmitDefaultValue = false)]
        public long? OriginalPeriodId { get; set; }

        /// <summary>
        /// Gets or Sets TeacherId
        /// </summary>
        [DataMember(Name = "teacherId", EmitDefaultValue = false)]
        public long? TeacherId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ConflictRefDto {\n");
            sb.Append("  PeriodModifiedTimestamp: ").Append(PeriodModifiedTimestamp).Append("\n");
            sb.Append("  OriginalPeriodId: ").Append(OriginalPeriodId).Append("\n");
            sb.Append("  TeacherId: ").Append(TeacherId).Append("\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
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
            return this.Equals(input as ConflictRefDto);
        }

        /// <summary>
        /// Returns true if ConflictRefDto instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictRefDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictRefDto input)
        {
            if (input == null)
                return false;

            // Equal nullable values and two nulls both pass the first test, so the Equals call
            // after it only runs when that test fails.
            return 
                (
                    this.PeriodModifiedTimestamp == input.PeriodModifiedTimestamp ||
                    (this.PeriodModifiedTimestamp != null &&
                    this.PeriodModifiedTimestamp.Equals(input.PeriodModifiedTimestamp))
                ) && 
                (
                    this.OriginalPeriodId == input.OriginalPeriodId ||
                    (this.OriginalPeriodId != null &&
                    this.OriginalPeriodId.Equals(input.OriginalPeriodId))
                ) && 
                (
                    this.TeacherId == input.TeacherId ||
                    (this.TeacherId != null &&
                    this.TeacherId.Equals(input.TeacherId))
                ) && 
                (
                    this.Type == input.Type ||
                    (this.Type.Equals(input.Type))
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
                // The null check here is not required for correctness. GetHashCode on a null
                // Nullable returns 0, which is why the two id lines below can hash without a
                // guard.
                if (this.PeriodModifiedTimestamp != null)
                    hashCode = (hashCode * 59) + this.PeriodModifiedTimestamp.GetHashCode();
                    // A null id adds 0, and so does an id of 0, so null and 0 give the same hash
                    // but are still unequal under Equals.
                    hashCode = (hashCode * 59) + this.OriginalPeriodId.GetHashCode();
                    hashCode = (hashCode * 59) + this.TeacherId.GetHashCode();
                    hashCode = (hashCode * 59) + this.Type.GetHashCode();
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
