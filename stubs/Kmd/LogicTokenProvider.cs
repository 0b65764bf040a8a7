// Stand-in for the sign-in service's token provider (package Kmd.Logic.Identity.Authorization, not served):
// the factory, its options and the provider the import/export Communicator asks for its bearer header.
// It signs in nowhere: the token it hands out is the client id and secret, base64-encoded, which the
// stand-in server (stubs/Server) checks in place of a real sign-in.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;

namespace Kmd.Logic.Identity.Authorization
{
    /// <summary>The client credentials a token is asked for with.</summary>
    public class LogicTokenProviderOptions
    {
        public string AuthorizationScope { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    /// <summary>Makes token providers for one set of client credentials.</summary>
    public class LogicTokenProviderFactory
    {
        private readonly LogicTokenProviderOptions _options;

        public LogicTokenProviderFactory(LogicTokenProviderOptions options)
        {
            _options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public ITokenProvider GetProvider(HttpClient httpClient)
        {
            return new LogicTokenProvider(_options);
        }

        private class LogicTokenProvider : ITokenProvider
        {
            private readonly LogicTokenProviderOptions _options;

            public LogicTokenProvider(LogicTokenProviderOptions options)
            {
                _options = options;
            }

            public Task<AuthenticationHeaderValue> GetAuthenticationHeaderAsync(CancellationToken cancellationToken)
            {
                if (string.IsNullOrEmpty(_options.ClientId) || string.IsNullOrEmpty(_options.ClientSecret))
                    throw new InvalidOperationException("No client credentials given for the sign-in service.");
                var token = Convert.ToBase64String(Encoding.UTF8.GetBytes(_options.ClientId + ":" + _options.ClientSecret));
                return Task.FromResult(new AuthenticationHeaderValue("Bearer", token));
            }
        }
    }
}
