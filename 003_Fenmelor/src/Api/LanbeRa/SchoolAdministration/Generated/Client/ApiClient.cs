// Client infrastructure of this generated client, written for RestSharp 106.15.0: only what the API classes call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client
{
    /// <summary>
    /// Sends the requests the API classes build through RestSharp and turns the answers into <see cref="ApiResponse{T}"/>.
    /// </summary>
    public partial class ApiClient : ISynchronousClient, IAsynchronousClient
    {
        /// <summary>
        /// Base address for every request. Each execution builds a new RestClient on it, so no
        /// client-level state is shared between calls.
        /// </summary>
        private readonly string _baseUrl;

        /// <summary>
        /// Used both to serialize request bodies and to deserialize responses. Null properties are
        /// left out of bodies, models with a non-public parameterless constructor can still be
        /// created, and the two listed converters apply in both directions.
        /// </summary>
        internal static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            Converters = { new NodaTimeDateConverter(), new NodaTimeDateTimeConverter() }
        };

        /// <summary>
        /// Throws ArgumentException for null as well as for empty, while a whitespace-only path
        /// passes.
        /// </summary>
        public ApiClient(string basePath)
        {
            if (string.IsNullOrEmpty(basePath)) throw new ArgumentException("basePath cannot be empty");
            _baseUrl = basePath;
        }

        /// <summary>
        /// options must not be null, since its members are read without a check, but configuration
        /// may be null.
        /// </summary>
        private RestRequest NewRequest(Method method, string path, RequestOptions options, IReadableConfiguration configuration)
        {
            // Falls back to 0 when configuration is null.
            var request = new RestRequest(path, method) { Timeout = configuration?.Timeout ?? 0 };
            // Each path value fills its placeholder, e.g. path "/rooms/{id}" with id = "7" becomes
            // "/rooms/7".
            foreach (var p in options.PathParameters) request.AddParameter(p.Key, p.Value, ParameterType.UrlSegment);
            // Every value of a key becomes its own query parameter, e.g. key "ids" with values a
            // and b yields ?ids=a&ids=b.
            foreach (var p in options.QueryParameters)
                foreach (var v in p.Value) request.AddQueryParameter(p.Key, v);
            // The API classes put the configuration's default headers into the header parameters themselves.
            foreach (var p in options.HeaderParameters)
                foreach (var v in p.Value) request.AddHeader(p.Key, v);
            if (options.Data != null)
            {
                // The first Content-Type header value names the body type, and a missing header
                // gives application/json.
                var contentType = options.HeaderParameters.TryGetValue("Content-Type", out var ct) ? ct.FirstOrDefault() : "application/json";
                // In RestSharp 106 a RequestBody parameter's name is its content type, so a null
                // first header value also falls back to JSON.
                request.AddParameter(contentType ?? "application/json", JsonConvert.SerializeObject(options.Data, SerializerSettings), ParameterType.RequestBody);
            }
            return request;
        }

        /// <summary>
        /// HTTP errors do not throw. Status, headers, raw content and transport error text are
        /// always copied, and Data is filled only on a successful, non-empty answer. For example, a
        /// 404 with a body leaves Data at default(T) and keeps the body as raw content.
        /// </summary>
        private static ApiResponse<T> ToApiResponse<T>(IRestResponse response)
        {
            var headers = new Multimap<string, string>();
            // Repeated header names collect into one list, and a null value is stored as null.
            foreach (var h in response.Headers) headers.Add(h.Name, h.Value?.ToString());
            var result = new ApiResponse<T>(response.StatusCode, headers, default(T), response.Content)
            {
                ErrorText = response.ErrorMessage
            };
            // In RestSharp 106, IsSuccessful requires a 2xx status and a completed transfer. An
            // empty body, as with 204, leaves Data at default.
            if (response.IsSuccessful && !string.IsNullOrEmpty(response.Content))
            {
                // A JSON parse failure puts the parser message in ErrorText instead of throwing,
                // and other exception types propagate.
                try { result.Data = JsonConvert.DeserializeObject<T>(response.Content, SerializerSettings); }
                catch (JsonException e) { result.ErrorText = e.Message; }
            }
            return result;
        }

        private ApiResponse<T> Exec<T>(RestRequest request, IReadableConfiguration configuration)
        {
            var client = new RestClient(_baseUrl);
            return ToApiResponse<T>(client.Execute(request));
        }

        /// <summary>
        /// ConfigureAwait(false) keeps the continuation off the caller's synchronization context,
        /// so callers that block on the task do not deadlock on it.
        /// </summary>
        private async Task<ApiResponse<T>> ExecAsync<T>(RestRequest request, IReadableConfiguration configuration, CancellationToken cancellationToken)
        {
            var client = new RestClient(_baseUrl);
            return ToApiResponse<T>(await client.ExecuteAsync(request, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Builds the request and executes it in one step, and Get and Post differ only in the HTTP
        /// method.
        /// </summary>
        public ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null) => Exec<T>(NewRequest(Method.GET, path, options, configuration), configuration);
        public ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null) => Exec<T>(NewRequest(Method.POST, path, options, configuration), configuration);

        /// <summary>
        /// These are not async methods, so NewRequest runs before any task exists. A null options
        /// therefore throws at the call instead of faulting the returned task.
        /// </summary>
        public Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default) => ExecAsync<T>(NewRequest(Method.GET, path, options, configuration), configuration, cancellationToken);
        public Task<ApiResponse<T>> PostAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default) => ExecAsync<T>(NewRequest(Method.POST, path, options, configuration), configuration, cancellationToken);
    }

    /// <summary>Blocking HTTP verbs the API classes call.</summary>
    public interface ISynchronousClient
    {
        ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);
        ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);
    }

    /// <summary>Awaitable HTTP verbs the API classes call.</summary>
    public interface IAsynchronousClient
    {
        Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default);
        Task<ApiResponse<T>> PostAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default);
    }

    /// <summary>Path, query, header and body parts of one request.</summary>
    public class RequestOptions
    {
        /// <summary>
        /// Holds one value per key, so setting the same key twice keeps the last value.
        /// </summary>
        public Dictionary<string, string> PathParameters { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Holds several values per key, and each is sent as a separate query parameter.
        /// </summary>
        public Multimap<string, string> QueryParameters { get; set; } = new Multimap<string, string>();
        public Multimap<string, string> HeaderParameters { get; set; } = new Multimap<string, string>();
        /// <summary>
        /// When not null, it is sent as the JSON body.
        /// </summary>
        public object Data { get; set; }
    }

    /// <summary>A dictionary holding several values per key.</summary>
    public class Multimap<TKey, TValue> : Dictionary<TKey, IList<TValue>>
    {
        /// <summary>
        /// Unlike Dictionary.Add, a repeated key appends to its list instead of throwing, and
        /// values keep insertion order.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            if (!TryGetValue(key, out var list)) this[key] = list = new List<TValue>();
            list.Add(value);
        }

        /// <summary>
        /// Merges another multimap value by value, appending to existing keys rather than replacing
        /// their lists.
        /// </summary>
        public void Add(Multimap<TKey, TValue> other)
        {
            foreach (var p in other)
                foreach (var v in p.Value) Add(p.Key, v);
        }
    }
}
