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
    /// Reference to a class by id, with its display name.
    /// </summary>
    [DataContract(Name = "KlasseRefDto")]
    public class KlasseRefDto : IEquatable<KlasseRefDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KlasseRefDto" /> class.
        /// </summary>
        /// <param name="displayName">displayName (required).</param>
        /// <param name="id">id (required).</param>
        [JsonConstructorAttribute]
        protected KlasseRefDto() { }
        /// <summary>
        /// An id of 0 is accepted. With EmitDefaultValue false, an id of 0 is left out of
        /// data-contract output even though it is required.
        /// </summary>
        public KlasseRefDto(string displayName = default(string), long id = default(long))
        {
            // to ensure "displayName" is required (not null)
            this.DisplayName = displayName ?? throw new ArgumentNullException("displayName is a required property for KlasseRefDto and cannot be null");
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
            sb.Append("class KlasseRefDto {\n");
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
            return this.Equals(input as KlasseRefDto);
        }

        /// <summary>
        /// Returns true if KlasseRefDto instances are equal
        /// </summary>
        /// <param name="input">Instance of KlasseRefDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(KlasseRefDto input)
        {
            if (input == null)
                return false;

            // Both the name and the id must match. Two references with the same id but different
            // names are unequal.
            return 
                (
                    this.DisplayName == input.DisplayName ||
                    (this.DisplayName != null &&
                    this.DisplayName.Equals(input.DisplayName))
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id.Equals(input.Id))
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
                // String hash codes in .NET Framework are stable within a process only. These
                // hashes should not be stored or compared across processes.
                if (this.DisplayName != null)
                    hashCode = (hashCode * 59) + this.DisplayName.GetHashCode();
                    hashCode = (hashCode * 59) + this.Id.GetHashCode();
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
