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
    /// Value record for one scheduling conflict. Equality and hashing cover every property, so two
    /// instances built from the same data compare equal and hash alike.
    /// </summary>
    [DataContract(Name = "ConflictDto")]
    public class ConflictDto : IEquatable<ConflictDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictDto" /> class.
        /// </summary>
        /// <param name="overbooking">overbooking.</param>
        /// <param name="periodConflicts">periodConflicts (required).</param>
        /// <param name="teacherAbsence">teacherAbsence.</param>
        /// <param name="type">type (required) (default to TypeEnum.Overbooking).</param>
        [JsonConstructorAttribute]
        protected ConflictDto() { }
        /// <summary>
        /// The parameterless constructor is protected and marked for JSON use, so callers go
        /// through this one. Only periodConflicts is checked for null; overbooking and
        /// teacherAbsence may stay null.
        /// </summary>
        public ConflictDto(OverbookingDto overbooking = default(OverbookingDto), List<PeriodConflictDto> periodConflicts = default(List<PeriodConflictDto>), TeacherAbsenceDto teacherAbsence = default(TeacherAbsenceDto), ConflictTypeEnum type = ConflictTypeEnum.Overbooking)
        {
            // to ensure "periodConflicts" is required (not null)
            this.PeriodConflicts = periodConflicts ?? throw new ArgumentNullException("periodConflicts is a required property for ConflictDto and cannot be null");
            // Type is an enum, so it always holds a value; leaving it out gives Overbooking rather
            // than an error.
            this.Type = type;
            this.Overbooking = overbooking;
            this.TeacherAbsence = teacherAbsence;
        }
        
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name = "type", IsRequired = true, EmitDefaultValue = false)]
        public ConflictTypeEnum Type { get; set; }

        /// <summary>
        /// Gets or Sets Overbooking
        /// </summary>
        [DataMember(Name = "overbooking", EmitDefaultValue = false)]
        public OverbookingDto Overbooking { get; set; }

        /// <summary>
        /// Gets or Sets PeriodConflicts
        /// </summary>
        [DataMember(Name = "periodConflicts", IsRequired = true, EmitDefaultValue = false)]
        public List<PeriodConflictDto> PeriodConflicts { get; set; }

        /// <summary>
        /// Gets or Sets TeacherAbsence
        /// </summary>
        [DataMember(Name = "teacherAbsence", EmitDefaultValue = false)]
        public TeacherAbsenceDto TeacherAbsence { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ConflictDto {\n");
            sb.Append("  Overbooking: ").Append(Overbooking).Append("\n");
            // A List prints through its own ToString, which shows the type name and not the
            // elements.
            sb.Append("  PeriodConflicts: ").Append(PeriodConflicts).Append("\n");
            sb.Append("  TeacherAbsence: ").Append(TeacherAbsence).Append("\n");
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
            return this.Equals(input as ConflictDto);
        }

        /// <summary>
        /// Returns true if ConflictDto instances are equal
        /// </summary>
        /// <param name="input">Instance of ConflictDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConflictDto input)
        {
            if (input == null)
                return false;

            // PeriodConflicts is compared element by element in order, so the same conflicts in a
            // different order make the instances unequal. Two null lists count as equal; null
            // against an empty list does not.
            return 
                (
                    this.Overbooking == input.Overbooking ||
                    (this.Overbooking != null &&
                    this.Overbooking.Equals(input.Overbooking))
                ) && 
                (
                    this.PeriodConflicts == input.PeriodConflicts ||
                    this.PeriodConflicts != null &&
                    input.PeriodConflicts != null &&
                    this.PeriodConflicts.SequenceEqual(input.PeriodConflicts)
                ) && 
                (
                    this.TeacherAbsence == input.TeacherAbsence ||
                    (this.TeacherAbsence != null &&
                    this.TeacherAbsence.Equals(input.TeacherAbsence))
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
                if (this.Overbooking != null)
                    hashCode = (hashCode * 59) + this.Overbooking.GetHashCode();
                // This hashes the list elements in order, matching the SequenceEqual comparison
                // in Equals.
                if (this.PeriodConflicts != null)
                    foreach (var periodConflict in this.PeriodConflicts)
                        hashCode = (hashCode * 59) + (periodConflict == null ? 0 : periodConflict.GetHashCode());
                if (this.TeacherAbsence != null)
                    hashCode = (hashCode * 59) + this.TeacherAbsence.GetHashCode();
                    // Type is hashed without a null check because an enum cannot be null.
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
            // Validation reports no errors for any state, including a null PeriodConflicts set
            // after construction.
            yield break;
        }
    }

}
