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
    /// Room change for a period: a room removed, a room added, or both, which amounts to a swap.
    /// </summary>
    [DataContract(Name = "CreateRoomChangeDto")]
    public class CreateRoomChangeDto : IEquatable<CreateRoomChangeDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateRoomChangeDto" /> class.
        /// </summary>
        /// <param name="removedRoomId">removedRoomId.</param>
        /// <param name="addedRoomId">addedRoomId.</param>
        /// <param name="isShared">isShared.</param>
        public CreateRoomChangeDto(long? removedRoomId = default(long?), long? addedRoomId = default(long?), bool? isShared = default(bool?))
        {
            // Either id may be null, for example when only adding or only removing a room; no
            // combination is rejected here.
            this.RemovedRoomId = removedRoomId;
            this.AddedRoomId = addedRoomId;
            this.IsShared = isShared;
        }
        
        /// <summary>
        /// Gets or Sets RemovedRoomId
        /// </summary>
        [DataMember(Name = "removedRoomId", EmitDefaultValue = false)]
        public long? RemovedRoomId { get; set; }

        /// <summary>
        /// Gets or Sets AddedRoomId
        /// </summary>
        [DataMember(Name = "addedRoomId", EmitDefaultValue = false)]
        public long? AddedRoomId { get; set; }

        /// <summary>
        /// Gets or Sets IsShared
        /// </summary>
        [DataMember(Name = "isShared", EmitDefaultValue = true)]
        public bool? IsShared { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CreateRoomChangeDto {\n");
            sb.Append("  RemovedRoomId: ").Append(RemovedRoomId).Append("\n");
            sb.Append("  AddedRoomId: ").Append(AddedRoomId).Append("\n");
            sb.Append("  IsShared: ").Append(IsShared).Append("\n");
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
            return this.Equals(input as CreateRoomChangeDto);
        }

        /// <summary>
        /// Returns true if CreateRoomChangeDto instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateRoomChangeDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateRoomChangeDto input)
        {
            if (input == null)
                return false;

            // All three fields must match. A change with the rooms swapped between removed and
            // added is a different change.
            return 
                (
                    this.RemovedRoomId == input.RemovedRoomId ||
                    (this.RemovedRoomId != null &&
                    this.RemovedRoomId.Equals(input.RemovedRoomId))
                ) && 
                (
                    this.AddedRoomId == input.AddedRoomId ||
                    (this.AddedRoomId != null &&
                    this.AddedRoomId.Equals(input.AddedRoomId))
                ) && 
                (
                    this.IsShared == input.IsShared ||
                    (this.IsShared != null &&
                    this.IsShared.Equals(input.IsShared))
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
                    // Null ids hash as 0, like an id of 0. The 59 multiplier makes field order
                    // matter, so swapping the removed and added ids changes the hash.
                    hashCode = (hashCode * 59) + this.RemovedRoomId.GetHashCode();
                    hashCode = (hashCode * 59) + this.AddedRoomId.GetHashCode();
                    hashCode = (hashCode * 59) + this.IsShared.GetHashCode();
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
