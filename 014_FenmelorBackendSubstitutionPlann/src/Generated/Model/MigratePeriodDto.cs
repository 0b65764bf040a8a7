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
    /// Request to migrate one period, with an optional period-wide change and an optional list of
    /// teacher changes.
    /// </summary>
    [DataContract(Name = "MigratePeriodDto")]
    public class MigratePeriodDto : IEquatable<MigratePeriodDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MigratePeriodDto" /> class.
        /// </summary>
        /// <param name="periodId">periodId (required).</param>
        /// <param name="globalPeriodChange">globalPeriodChange.</param>
        /// <param name="teacherChanges">teacherChanges.</param>
        [JsonConstructorAttribute]
        protected MigratePeriodDto() { }
        /// <summary>
        /// PeriodId is required but not checked; omitting it gives 0. TeacherChanges may stay null,
        /// unlike PeriodConflicts in ConflictDto.
        /// </summary>
        public MigratePeriodDto(long periodId = default(long), CreateGlobalPeriodChangeDto globalPeriodChange = default(CreateGlobalPeriodChangeDto), List<CreateTeacherChangeDto> teacherChanges = default(List<CreateTeacherChangeDto>))
        {
            this.PeriodId = periodId;
            this.GlobalPeriodChange = globalPeriodChange;
            // The caller's list is assigned without copying, so later changes to that list show up
            // in this instance and in its hash.
            this.TeacherChanges = teacherChanges;
        }
        
        /// <summary>
        /// Gets or Sets PeriodId
        /// </summary>
        [DataMember(Name = "periodId", IsRequired = true, EmitDefaultValue = false)]
        public long PeriodId { get; set; }

        /// <summary>
        /// Gets or Sets GlobalPeriodChange
        /// </summary>
        [DataMember(Name = "globalPeriodChange", EmitDefaultValue = false)]
        public CreateGlobalPeriodChangeDto GlobalPeriodChange { get; set; }

        /// <summary>
        /// Gets or Sets TeacherChanges
        /// </summary>
        [DataMember(Name = "teacherChanges", EmitDefaultValue = false)]
        public List<CreateTeacherChangeDto> TeacherChanges { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class MigratePeriodDto {\n");
            sb.Append("  PeriodId: ").Append(PeriodId).Append("\n");
            sb.Append("  GlobalPeriodChange: ").Append(GlobalPeriodChange).Append("\n");
            sb.Append("  TeacherChanges: ").Append(TeacherChanges).Append("\n");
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
            return this.Equals(input as MigratePeriodDto);
        }

        /// <summary>
        /// Returns true if MigratePeriodDto instances are equal
        /// </summary>
        /// <param name="input">Instance of MigratePeriodDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MigratePeriodDto input)
        {
            if (input == null)
                return false;

            // TeacherChanges is compared element by element in order through each element's
            // Equals. A null list and an empty list count as different.
            return 
                (
                    this.PeriodId == input.PeriodId ||
                    (this.PeriodId.Equals(input.PeriodId))
                ) && 
                (
                    this.GlobalPeriodChange == input.GlobalPeriodChange ||
                    (this.GlobalPeriodChange != null &&
                    this.GlobalPeriodChange.Equals(input.GlobalPeriodChange))
                ) && 
                (
                    this.TeacherChanges == input.TeacherChanges ||
                    this.TeacherChanges != null &&
                    input.TeacherChanges != null &&
                    this.TeacherChanges.SequenceEqual(input.TeacherChanges)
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
                    hashCode = (hashCode * 59) + this.PeriodId.GetHashCode();
                if (this.GlobalPeriodChange != null)
                    hashCode = (hashCode * 59) + this.GlobalPeriodChange.GetHashCode();
                // This hashes the list elements in order, matching the SequenceEqual comparison
                // in Equals.
                if (this.TeacherChanges != null)
                    foreach (var teacherChange in this.TeacherChanges)
                        hashCode = (hashCode * 59) + (teacherChange == null ? 0 : teacherChange.GetHashCode());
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
            // Nothing is validated, not even that PeriodId is non-zero.
            yield break;
        }
    }

}
