/*
 * Plain data for one scheduled period: its time, participants, lecture, subject and recorded
 * changes. The sets rely on their element types' Equals, so, for example, rooms with the same Name
 * collapse into one entry.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public sealed class Period
    {
        public DateTimeRange Time { get; set; }
        public HashSet<ITeacher> Teachers { get; set; } = new HashSet<ITeacher>();
        public HashSet<IClass> Classes { get; set; } = new HashSet<IClass>();
        public HashSet<IRoom> Rooms { get; set; } = new HashSet<IRoom>();
        public CsLecture Lecture { get; set; }
        public ISubject Subject { get; set; }
        public List<IPeriodChange> Changes { get; set; } = new List<IPeriodChange>();
        public int Flag { get; set; }
        public string Text { get; set; }
    }
}
