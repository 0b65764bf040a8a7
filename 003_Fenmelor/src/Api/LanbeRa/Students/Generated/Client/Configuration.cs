// Client infrastructure of the students client: only the settings and the error its callers use.
using System;
using System.Collections.Generic;

namespace Fenmelor.Api.LanbeRa.Students.Generated.Client
{
    /// <summary>Settings of the students client.</summary>
    public class Configuration
    {
        public string BasePath { get; set; } = "http://localhost";
        public IDictionary<string, string> DefaultHeaders { get; set; } = new Dictionary<string, string>();
        public IDictionary<string, string> ApiKey { get; set; } = new Dictionary<string, string>();
        public IDictionary<string, string> ApiKeyPrefix { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>A failed call of the students client and its status.</summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; set; }

        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
