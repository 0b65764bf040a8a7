/*
 * Declares two message-only exceptions for lessons: one for a lesson that cannot be found and one
 * for a breach of lesson identity. Only the second carries the CppExport class attribute.
 */
using System;
using NodaTime;
using Fenmelor.FrameworkExtensions;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.FrameworkExtensions.Range;

namespace Fenmelor.Model.Administration
{
    public sealed class LessonNotFoundException : Exception
    {
        public LessonNotFoundException(string message)
            : base(message)
        {

        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class LessonIdentityViolationException : Exception
    {
        public LessonIdentityViolationException(string message)
            : base(message)
        {

        }
    }
}
