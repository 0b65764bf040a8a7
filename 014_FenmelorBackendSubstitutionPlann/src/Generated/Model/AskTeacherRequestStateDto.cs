using System;
using NodaTime;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The state of one ask-teacher request together with the proposal option it refers to.
    /// </summary>
    [DataContract(Name = "AskTeacherRequestStateDto")]
    public class AskTeacherRequestStateDto : System.IEquatable<AskTeacherRequestStateDto>, IValidatableObject
    {
        
        /// <summary>
        /// Gets or Sets RequestState
        /// </summary>
        [DataMember(Name = "requestState", IsRequired = true, EmitDefaultValue = false)]
        public AskTeacherRequestStateEnum RequestState { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AskTeacherRequestStateDto" /> class.
        /// </summary>
        /// <param name="requestState">requestState (required).</param>
        /// <param name="proposalOption">proposalOption (required).</param>
        [JsonConstructorAttribute]
        protected AskTeacherRequestStateDto() { }
        /// <summary>
        /// requestState isn't checked, so its enum default is accepted. Only proposalOption must be
        /// non-null.
        /// </summary>
        public AskTeacherRequestStateDto(AskTeacherRequestStateEnum requestState = default(AskTeacherRequestStateEnum), TeacherProposalOptionDto proposalOption = default(TeacherProposalOptionDto))
        {
            // Assigned before the null check, but a throw discards the object, so the order has no
            // visible effect.
            this.RequestState = requestState;
            // to ensure "proposalOption" is required (not null)
            if (proposalOption == null)
            {
                throw new ArgumentNullException("proposalOption is a required property for AskTeacherRequestStateDto and cannot be null");
            }
            else
            {
                this.ProposalOption = proposalOption;
            }
        }
        
        /// <summary>
        /// Gets or Sets ProposalOption
        /// </summary>
        [DataMember(Name = "proposalOption", IsRequired = true, EmitDefaultValue = false)]
        public TeacherProposalOptionDto ProposalOption { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AskTeacherRequestStateDto {\n");
            sb.Append("  RequestState: ").Append(RequestState).Append("\n");
            sb.Append("  ProposalOption: ").Append(ProposalOption).Append("\n");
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
            return this.Equals(input as AskTeacherRequestStateDto);
        }

        /// <summary>
        /// Returns true if AskTeacherRequestStateDto instances are equal
        /// </summary>
        /// <param name="input">Instance of AskTeacherRequestStateDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AskTeacherRequestStateDto input)
        {
            if (input == null)
            {
                return false;
            }
            // The enum compares by value. The proposal relies on its own Equals, and two nulls
            // count as equal.
            return 
                (
                    this.RequestState == input.RequestState ||
                    this.RequestState.Equals(input.RequestState)
                ) && 
                (
                    this.ProposalOption == input.ProposalOption ||
                    (this.ProposalOption != null &&
                    this.ProposalOption.Equals(input.ProposalOption))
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
                // Example: the start value is 41, and the state hash is added to 41*59 = 2419.
                hashCode = (hashCode * 59) + this.RequestState.GetHashCode();
                // A null proposal is skipped, so it doesn't change the hash.
                if (this.ProposalOption != null)
                {
                    hashCode = (hashCode * 59) + this.ProposalOption.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
