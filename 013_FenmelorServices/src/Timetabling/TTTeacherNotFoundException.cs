using System;

namespace Fenmelor.Services.Timetabling
{

    /// <summary>
    /// Thrown to indicate that a teacher does not exist in the system.
    /// </summary>
    public sealed class TTTeacherNotFoundException : Exception
    {

        /// <summary>
        /// Creates a new exception of this type, without any description.
        /// </summary>
        public TTTeacherNotFoundException()
        {
        }
    }
}
