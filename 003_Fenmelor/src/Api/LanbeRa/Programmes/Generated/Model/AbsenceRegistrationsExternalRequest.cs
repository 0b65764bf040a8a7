using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using NodaTime;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// AbsenceRegistrationsExternalRequest
    /// </summary>
    [DataContract]
    public class AbsenceRegistrationsExternalRequest :  IEquatable<AbsenceRegistrationsExternalRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected AbsenceRegistrationsExternalRequest() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalRequest" /> class.
        /// </summary>
        /// <param name="studentId">studentId (required).</param>
        /// <param name="lessonId">lessonId (required).</param>
        /// <param name="dateFrom">dateFrom (required).</param>
        /// <param name="dateTo">dateTo (required).</param>
        /// <param name="pageNumber">pageNumber (required).</param>
        /// <param name="pageSize">pageSize (required).</param>
        /// <param name="inlineCount">inlineCount (required).</param>
        /// <param name="schoolCode">schoolCode.</param>
        public AbsenceRegistrationsExternalRequest(Guid studentId, Guid lessonId, LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode=null)
        {
            // All fields are stored with no range checks; the page number, page size and date
            // order are passed on as given.
            this.DateFrom = dateFrom;
            this.DateTo = dateTo;
            this.PageNumber = pageNumber;
            this.PageSize = pageSize;
            this.InlineCount = inlineCount;
            this.SchoolCode = schoolCode;
            this.StudentId = studentId;
            this.LessonId = lessonId;
        }
        
        /// <summary>
        /// Gets or Sets StudentId
        /// </summary>
        [DataMember(Name="studentId", EmitDefaultValue=false)]
        public Guid StudentId { get; set; }
        
        /// <summary>
        /// Gets or Sets LessonId
        /// </summary>
        [DataMember(Name="lessonId", EmitDefaultValue=false)]
        public Guid LessonId { get; set; }
        
        /// <summary>
        /// Gets or Sets DateFrom
        /// </summary>
        [DataMember(Name="dateFrom", EmitDefaultValue=false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate DateFrom { get; set; }
        
        /// <summary>
        /// Gets or Sets DateTo
        /// </summary>
        [DataMember(Name="dateTo", EmitDefaultValue=false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate DateTo { get; set; }
        
        /// <summary>
        /// Gets or Sets PageNumber
        /// </summary>
        [DataMember(Name="pageNumber", EmitDefaultValue=false)]
        public int PageNumber { get; set; }
        
        /// <summary>
        /// Gets or Sets PageSize
        /// </summary>
        [DataMember(Name="pageSize", EmitDefaultValue=false)]
        public int PageSize { get; set; }
        
        /// <summary>
        /// Gets or Sets InlineCount
        /// </summary>
        [DataMember(Name="inlineCount", EmitDefaultValue=false)]
        public bool InlineCount { get; set; }
        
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
            sb.Append("class AbsenceRegistrationsExternalRequest {\n");
            sb.Append("  StudentId: ").Append(StudentId).Append("\n");
            sb.Append("  LessonId: ").Append(LessonId).Append("\n");
            sb.Append("  DateFrom: ").Append(DateFrom).Append("\n");
            sb.Append("  DateTo: ").Append(DateTo).Append("\n");
            sb.Append("  PageNumber: ").Append(PageNumber).Append("\n");
            sb.Append("  PageSize: ").Append(PageSize).Append("\n");
            sb.Append("  InlineCount: ").Append(InlineCount).Append("\n");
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
            return this.Equals(input as AbsenceRegistrationsExternalRequest);
        }

        /// <summary>
        /// Returns true if AbsenceRegistrationsExternalRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of AbsenceRegistrationsExternalRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AbsenceRegistrationsExternalRequest input)
        {
            if (input == null)
                return false;

            // Only SchoolCode can be null. Two requests with a null SchoolCode are equal if every
            // other field matches, and the string comparison is ordinal and case-sensitive.
            return 
                (
                    this.StudentId == input.StudentId ||
                    (this.StudentId != null &&
                    this.StudentId.Equals(input.StudentId))
                ) && 
                (
                    this.LessonId == input.LessonId ||
                    (this.LessonId != null &&
                    this.LessonId.Equals(input.LessonId))
                ) && 
                (
                    this.DateFrom == input.DateFrom ||
                    (this.DateFrom != null &&
                    this.DateFrom.Equals(input.DateFrom))
                ) && 
                (
                    this.DateTo == input.DateTo ||
                    (this.DateTo != null &&
                    this.DateTo.Equals(input.DateTo))
                ) && 
                (
                    this.PageNumber == input.PageNumber ||
                    (this.PageNumber != null &&
                    this.PageNumber.Equals(input.PageNumber))
                ) && 
                (
                    this.PageSize == input.PageSize ||
                    (this.PageSize != null &&
                    this.PageSize.Equals(input.PageSize))
                ) && 
                (
                    this.InlineCount == input.InlineCount ||
                    (this.InlineCount != null &&
                    this.InlineCount.Equals(input.InlineCount))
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
           // The hash is computed the same way as the response's. A null SchoolCode is skipped
           // instead of adding zero, so it still changes the final value.
           unchecked // Overflow is fine, just wrap
           {
                int hashCode = 41;
                if (this.StudentId != null)
                    hashCode = hashCode * 59 + this.StudentId.GetHashCode();
                if (this.LessonId != null)
                    hashCode = hashCode * 59 + this.LessonId.GetHashCode();
                if (this.DateFrom != null)
                    hashCode = hashCode * 59 + this.DateFrom.GetHashCode();
                if (this.DateTo != null)
                    hashCode = hashCode * 59 + this.DateTo.GetHashCode();
                if (this.PageNumber != null)
                    hashCode = hashCode * 59 + this.PageNumber.GetHashCode();
                if (this.PageSize != null)
                    hashCode = hashCode * 59 + this.PageSize.GetHashCode();
                if (this.InlineCount != null)
                    hashCode = hashCode * 59 + this.InlineCount.GetHashCode();
                if (this.SchoolCode != null)
                    hashCode = hashCode * 59 + this.SchoolCode.GetHashCode();
                return hashCode;
           }
        }

    }

}
