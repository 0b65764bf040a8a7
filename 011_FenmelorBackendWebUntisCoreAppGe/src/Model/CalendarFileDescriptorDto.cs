/*
 * Describes one file attached to a calendar entry by id, name and download URL, all kept as
 * strings.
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
    /// A file attached to a calendar entry.
    /// </summary>
    [DataContract(Name = "CalendarFileDescriptorDto")]
    public partial class CalendarFileDescriptorDto
    {
        public CalendarFileDescriptorDto() { }

        /// <summary>
        /// Each argument defaults to null, and null members are left out when written.
        /// </summary>
        public CalendarFileDescriptorDto(string downloadUrl = default, string fileId = default, string fileName = default)
        {
            this.DownloadUrl = downloadUrl;
            this.FileId = fileId;
            this.FileName = fileName;
        }

        /// <summary>
        /// Plain text rather than a Uri, so nothing checks its form.
        /// </summary>
        [DataMember(Name = "downloadUrl", EmitDefaultValue = false)]
        public string DownloadUrl { get; set; }

        [DataMember(Name = "fileId", EmitDefaultValue = false)]
        public string FileId { get; set; }

        [DataMember(Name = "fileName", EmitDefaultValue = false)]
        public string FileName { get; set; }
    }
}
