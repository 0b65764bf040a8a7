/*
 * Exception that carries the id of a timetable lesson that was not found; the message defaults to
 * an empty string.
 */
using System;

namespace Fenmelor.Model.Timetabling
{
    public sealed class TimetableLessonNotFoundException : Exception
    {
        public TimetableLessonNotFoundException(int ttLessonId, string msg = "") : base(msg)
        {
            Id = ttLessonId;
        }

        public int Id { get; private set; }
    }
}
