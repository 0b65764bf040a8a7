using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// AddLessonsExternalCommand
    /// </summary>
    [DataContract]
    public class AddLessonsExternalCommand :  IEquatable<AddLessonsExternalCommand>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalCommand" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected AddLessonsExternalCommand() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalCommand" /> class.
        /// </summary>
        /// <param name="newLessons">newLessons (required).</param>
        /// <param name="schoolCode">schoolCode.</param>
        public AddLessonsExternalCommand(List<NewLessonExternal> newLessons, string schoolCode=null)
        {
            this.NewLessons = newLessons;
            this.SchoolCode = schoolCode;
        }
        
        /// <summary>
        /// Gets or Sets NewLessons
        /// </summary>
        [DataMember(Name="newLessons", EmitDefaultValue=false)]
        public List<NewLessonExternal> NewLessons { get; set; }
        
        /// <summary>
        /// Gets or Sets SchoolCode
        /// </summary>
        [DataMember(Name="schoolCode", EmitDefaultValue=false)]
        public string SchoolCode { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AddLessonsExternalCommand {\n");
            sb.Append("  NewLessons: ").Append(NewLessons).Append("\n");
            sb.Append("  SchoolCode: ").Append(SchoolCode).Append("\n");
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
            return this.Equals(input as AddLessonsExternalCommand);
        }

        /// <summary>
        /// Returns true if AddLessonsExternalCommand instances are equal
        /// </summary>
        /// <param name="input">Instance of AddLessonsExternalCommand to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddLessonsExternalCommand input)
        {
            if (input == null)
                return false;

            // Lists are equal when they are the same reference or hold equal items in the same
            // order. A null list equals only another null list.
            return 
                (
                    this.NewLessons == input.NewLessons ||
                    this.NewLessons != null &&
                    input.NewLessons != null &&
                    this.NewLessons.SequenceEqual(input.NewLessons)
                ) && 
                (
                    this.SchoolCode == input.SchoolCode ||
                    (this.SchoolCode != null &&
                    this.SchoolCode.Equals(input.SchoolCode))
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
                // This uses the list's reference hash, not its contents, so two commands that are
                // equal by Equals can hash differently. Hash-based collections will then treat
                // them as different keys.
                if (this.NewLessons != null)
                    hashCode = hashCode * 59 + this.NewLessons.GetHashCode();
                if (this.SchoolCode != null)
                    hashCode = hashCode * 59 + this.SchoolCode.GetHashCode();
                return hashCode;
           }
        }

    }

}
