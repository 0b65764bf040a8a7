/*
 * An exception that carries an integer error code and an optional payload next to its message. The
 * parameterless constructor leaves ErrorCode at 0 and ErrorContent null.
 */
using CppExport;
using System;

namespace Fenmelor.Backend.ApiCruncher
{
    [Class(true, false, true, false, false, false, false)]
    public class UnityApiException : Exception
    {
        /// <summary>
        /// Error code for when the remote server responds in an unexpected way.
        /// </summary>
        public const int UnexpectedRemoteServerBehaviour = 9999;

        public int ErrorCode { get; set; }

        public object ErrorContent { get; private set; }

        public UnityApiException() { }
        public UnityApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public UnityApiException(int errorCode, string message, object errorContent) : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
        }
    }

}
