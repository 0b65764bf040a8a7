// Client infrastructure of this generated client: settings, responses and errors, only what the API classes use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Client
{
    /// <summary>Turns a response into the exception its caller throws, or null when it is no error.</summary>
    public delegate Exception ExceptionFactory(string methodName, IApiResponse response);

    /// <summary>The settings a request is built from.</summary>
    public interface IReadableConfiguration
    {
        string BasePath { get; }
        IDictionary<string, string> DefaultHeaders { get; }
        IDictionary<string, string> ApiKey { get; }
        IDictionary<string, string> ApiKeyPrefix { get; }
        string DateFormat { get; }
        int Timeout { get; }
        string GetApiKeyWithPrefix(string apiKeyIdentifier);
    }

    /// <summary>Settings of one API instance.</summary>
    public class Configuration : IReadableConfiguration
    {
        public const string ISO8601_DATETIME_FORMAT = "o";

        /// <summary>An error status (400 and above) or no answer at all (status 0) becomes an <see cref="ApiException"/>.</summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            var status = (int)response.StatusCode;
            if (status >= 400)
                return new ApiException(status, string.Format("Error calling {0}: {1}", methodName, response.RawContent), response.RawContent, response.Headers);
            if (status == 0)
                return new ApiException(status, string.Format("Error calling {0}: {1}", methodName, response.ErrorText), response.ErrorText);
            return null;
        };

        public string BasePath { get; set; } = "http://localhost";
        public IDictionary<string, string> DefaultHeaders { get; set; } = new Dictionary<string, string>();
        public IDictionary<string, string> ApiKey { get; set; } = new Dictionary<string, string>();
        public IDictionary<string, string> ApiKeyPrefix { get; set; } = new Dictionary<string, string>();
        public string DateFormat { get; set; } = ISO8601_DATETIME_FORMAT;
        public int Timeout { get; set; } = 100000;

        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            if (!ApiKey.TryGetValue(apiKeyIdentifier, out var apiKeyValue)) return "";
            return ApiKeyPrefix.TryGetValue(apiKeyIdentifier, out var prefix) && prefix != null ? prefix + " " + apiKeyValue : apiKeyValue;
        }

        /// <summary>The second's settings over the first's; headers and keys of both, the second winning.</summary>
        public static IReadableConfiguration MergeConfigurations(IReadableConfiguration first, IReadableConfiguration second)
        {
            if (second == null) return first ?? GlobalConfiguration.Instance;
            Dictionary<string, string> Merge(IDictionary<string, string> a, IDictionary<string, string> b)
            {
                var d = a.ToDictionary(p => p.Key, p => p.Value);
                foreach (var p in b) d[p.Key] = p.Value;
                return d;
            }
            return new Configuration
            {
                BasePath = second.BasePath ?? first.BasePath,
                DefaultHeaders = Merge(first.DefaultHeaders, second.DefaultHeaders),
                ApiKey = Merge(first.ApiKey, second.ApiKey),
                ApiKeyPrefix = Merge(first.ApiKeyPrefix, second.ApiKeyPrefix),
                DateFormat = second.DateFormat ?? first.DateFormat,
                Timeout = second.Timeout
            };
        }
    }

    /// <summary>Settings every API instance starts from.</summary>
    public class GlobalConfiguration : Configuration
    {
        public static IReadableConfiguration Instance { get; set; } = new GlobalConfiguration();
    }

    /// <summary>Status, headers and raw text of an answer.</summary>
    public interface IApiResponse
    {
        Type ResponseType { get; }
        object Content { get; }
        HttpStatusCode StatusCode { get; }
        Multimap<string, string> Headers { get; }
        string ErrorText { get; set; }
        List<Cookie> Cookies { get; set; }
        string RawContent { get; }
    }

    /// <summary>An answer with its data read as <typeparamref name="T"/>.</summary>
    public class ApiResponse<T> : IApiResponse
    {
        public ApiResponse(HttpStatusCode statusCode, Multimap<string, string> headers, T data, string rawContent)
        {
            StatusCode = statusCode;
            Headers = headers;
            Data = data;
            RawContent = rawContent;
        }

        public T Data { get; set; }
        public Type ResponseType => typeof(T);
        public object Content => Data;
        public HttpStatusCode StatusCode { get; }
        public Multimap<string, string> Headers { get; }
        public string ErrorText { get; set; }
        public List<Cookie> Cookies { get; set; }
        public string RawContent { get; }
    }

    /// <summary>A failed call: its status and the text the server answered with.</summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; set; }
        public object ErrorContent { get; private set; }
        public Multimap<string, string> Headers { get; private set; }

        public ApiException() { }
        public ApiException(int errorCode, string message) : base(message) { ErrorCode = errorCode; }
        public ApiException(int errorCode, string message, object errorContent = null, Multimap<string, string> headers = null) : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
            Headers = headers;
        }
    }

    /// <summary>What every API class offers about its settings.</summary>
    public interface IApiAccessor
    {
        IReadableConfiguration Configuration { get; set; }
        string GetBasePath();
        ExceptionFactory ExceptionFactory { get; set; }
    }
}
