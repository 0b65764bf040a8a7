/*
 * Plain holder naming a calendar file by name and id, with its download URI.
 */
using System;

namespace Fenmelor.Model.Administration
{
    public class CalendarFileDescriptor
    {
        public string FileName { get; set; }
        public string FileId { get; set; }
        public Uri DownloadUrl { get; set; }
    }
}
