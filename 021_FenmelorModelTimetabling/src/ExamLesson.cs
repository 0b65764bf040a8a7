/*
 * Holds a lesson number with the teachers and rooms an exam uses in it; the constructor starts
 * both as empty lists, so they are not null unless reassigned.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class]
    public class ExamLesson
    {
        public ExamLesson()
        {
            Teachers = new List<ITTTeacher>();
            Rooms = new List<ITTRoom>();
        }

        public int Lesson { get; set; }

        public IEnumerable<ITTTeacher> Teachers { get; set; }

        public IEnumerable<ITTRoom> Rooms { get; set; }
    }
}
