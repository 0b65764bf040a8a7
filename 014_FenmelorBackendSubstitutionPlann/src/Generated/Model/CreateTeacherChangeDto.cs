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
    /// Teacher change for a period. RemovedTeacherId and AddedTeacherId describe a removal, an
    /// addition or a replacement.
    /// </summary>
    [DataContract(Name = "CreateTeacherChangeDto")]
    public class CreateTeacherChangeDto : IEquatable<CreateTeacherChangeDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateTeacherChangeDto" /> class.
        /// </summary>
        /// <param name="removedTeacherId">removedTeacherId.</param>
        /// <param name="addedTeacherId">addedTeacherId.</param>
        /// <param name="isSupervision">isSupervision.</param>
        public CreateTeacherChangeDto(long? removedTeacherId = default(long?), long? addedTeacherId = default(long?), bool? isSupervision = default(bool?))
        {
            // No argument is checked. A change with both ids null is accepted and still takes part
            // in equality.
            this.RemovedTeacherId = removedTeacherId;
            this.AddedTeacherId = addedTeacherId;
            this.IsSupervision = isSupervision;
        }
        
        /// <summary>
        /// Gets or Sets RemovedTeacherId
        /// </summary>
        [DataMember(Name = "removedTeacherId", EmitDefaultValue = false)]
        public long? RemovedTeacherId { get; set; }

        /// <summary>
        /// Gets or Sets AddedTeacherId
        /// </summary>
        [DataMember(Name = "addedTeacherId", EmitDefaultValue = false)]
        public long? AddedTeacherId { get; set; }

        /// <summary>
        /// Gets or Sets IsSupervision
        /// </summary>
        [DataMember(Name = "isSupervision", EmitDefaultValue = true)]
        public bool? IsSupervision { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CreateTeacherChangeDto {\n");
            sb.Append("  RemovedTeacherId: ").Append(RemovedTeacherId).Append("\n");
            sb.Append("  AddedTeacherId: ").Append(AddedTeacherId).Append("\n");
            sb.Append("  IsSupervision: ").Append(IsSupervision).Append("\n");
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
            return this.Equals(input as CreateTeacherChangeDto);
        }

        /// <summary>
        /// Returns true if CreateTeacherChangeDto instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateTeacherChangeDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateTeacherChangeDto input)
        {
            if (input == null)
                return false;

            // Removed and added are kept apart, so the same teacher as removed in one instance and
            // added in another makes the instances unequal.
            return 
                (
                    this.RemovedTeacherId == input.RemovedTeacherId ||
                    (this.RemovedTeacherId != null &&
                    this.RemovedTeacherId.Equals(input.RemovedTeacherId))
                ) && 
                (
                    this.AddedTeacherId == input.AddedTeacherId ||
                    (this.AddedTeacherId != null &&
                    this.AddedTeacherId.Equals(input.AddedTeacherId))
                ) && 
                (
                    this.IsSupervision == input.IsSupervision ||
                    (this.IsSupervision != null &&
                    this.IsSupervision.Equals(input.IsSupervision))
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
                    // A null id hashes as 0; the 59 multiplier makes the removed and added
                    // positions hash differently.
                    hashCode = (hashCode * 59) + this.RemovedTeacherId.GetHashCode();
                    hashCode = (hashCode * 59) + this.AddedTeacherId.GetHashCode();
                    hashCode = (hashCode * 59) + this.IsSupervision.GetHashCode();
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
