/*
 * Declares an exception type whose constructors pass any message and inner exception to
 * System.Exception.
 */
using System;

namespace Fenmelor.Model.Api.WebUntis.Exceptions {
    public class CsvDeserializeException : Exception {
        public CsvDeserializeException() { }

        public CsvDeserializeException( string message ) : base( message ) { }

        /// <summary>
        /// Keeps the underlying failure reachable through InnerException.
        /// </summary>
        public CsvDeserializeException( string message, Exception inner ) : base( message, inner ) { }
    }
}
