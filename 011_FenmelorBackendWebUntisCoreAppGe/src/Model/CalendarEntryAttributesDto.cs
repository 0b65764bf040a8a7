/*
 * Holds the Untis attributes of a calendar entry. Newtonsoft fills it through the parameterless
 * constructor and setters; code can fill it in one call through the constructor with optional
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Untis attributes of a calendar entry.
    /// </summary>
    [DataContract(Name = "CalendarEntryAttributesDto")]
    public partial class CalendarEntryAttributesDto
    {
        public CalendarEntryAttributesDto() { }

        /// <summary>
        /// Every argument is optional and copied to its property unchanged, with no checks, and the
        /// two bools default to false.
        /// </summary>
        public CalendarEntryAttributesDto(long? absenceReasonId = default, bool countsForValueCalculation = default, string descriptionShortName = default, bool doNotPrint = default, string statisticalCodes = default, string untisForeignKey = default, long? untisTimestamp = default, long? valueForValueCalculation = default)
        {
            this.AbsenceReasonId = absenceReasonId;
            this.CountsForValueCalculation = countsForValueCalculation;
            this.DescriptionShortName = descriptionShortName;
            this.DoNotPrint = doNotPrint;
            this.StatisticalCodes = statisticalCodes;
            this.UntisForeignKey = untisForeignKey;
            this.UntisTimestamp = untisTimestamp;
            this.ValueForValueCalculation = valueForValueCalculation;
        }

        [DataMember(Name = "absenceReasonId", EmitDefaultValue = false)]
        public long? AbsenceReasonId { get; set; }

        /// <summary>
        /// A plain bool with EmitDefaultValue false never writes false, so a reader sees the field
        /// missing, and a missing field reads back as false.
        /// </summary>
        [DataMember(Name = "countsForValueCalculation", EmitDefaultValue = false)]
        public bool CountsForValueCalculation { get; set; }

        [DataMember(Name = "descriptionShortName", EmitDefaultValue = false)]
        public string DescriptionShortName { get; set; }

        /// <summary>
        /// Same rule as CountsForValueCalculation: false and absent look alike on the wire.
        /// </summary>
        [DataMember(Name = "doNotPrint", EmitDefaultValue = false)]
        public bool DoNotPrint { get; set; }

        [DataMember(Name = "statisticalCodes", EmitDefaultValue = false)]
        public string StatisticalCodes { get; set; }

        [DataMember(Name = "untisForeignKey", EmitDefaultValue = false)]
        public string UntisForeignKey { get; set; }

        /// <summary>
        /// A nullable long, so null and absent mean the same on the wire.
        /// </summary>
        [DataMember(Name = "untisTimestamp", EmitDefaultValue = false)]
        public long? UntisTimestamp { get; set; }

        [DataMember(Name = "valueForValueCalculation", EmitDefaultValue = false)]
        public long? ValueForValueCalculation { get; set; }
    }
}
