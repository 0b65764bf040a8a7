/*
 * Turns ConnectionSettings into configurations for the generated SchoolAdministration, Programmes
 * and Students API clients. The constructor builds a token provider from the client id, secret and
 * scope. Each Get...Configuration call then fetches an authentication header, blocking until it
 * arrives, and combines it with the matching base URL and the API key. Subclasses such as Exporter
 * create API objects from these configurations.
 */
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Kmd.Logic.Identity.Authorization;
using Microsoft.Rest;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace Fenmelor.ImportExport.LanbeRa {
	public class Communicator {
		private ConnectionSettings Settings;
		private ITokenProvider TokenProvider;

		public Communicator(ConnectionSettings Settings) {
			// Adds TLS 1.2 to the process-wide allowed protocols and keeps any protocols already
			// enabled.
			ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
			// A null Settings fails here, before any token provider is created.
			this.Settings = Settings ?? throw new ArgumentNullException("Settings");

			var providerFactory = new LogicTokenProviderFactory(new LogicTokenProviderOptions {
				AuthorizationScope = Settings.AuthorizationScope,
				ClientId = Settings.ClientId,
				ClientSecret = Settings.ClientSecret,
			});
			this.TokenProvider = providerFactory.GetProvider(new HttpClient());
		}

		private System.Net.Http.Headers.AuthenticationHeaderValue GetAuthenticationHeader() {
			// Blocks the calling thread on the async token request, so any failure surfaces as an
			// AggregateException from Result.
			return TokenProvider.GetAuthenticationHeaderAsync(CancellationToken.None).Result;
		}

		public string GetSchoolCode() {
			return Settings.SchoolCode;
		}

		public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration
		GetSchoolAdministrationConfiguration() {
			// The header is fetched on every call. Its scheme and parameter go into ApiKeyPrefix
			// and ApiKey under "Authorization" so the generated client can join them into that
			// header, and Logic-Api-Key is sent as a default header on every request.
			var s = GetAuthenticationHeader();
			return new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration {
				BasePath = Settings.SchoolAdministrationBaseUrl,
				DefaultHeaders = new Dictionary<string, string> {
						{"Logic-Api-Key", Settings.ApiKey }
					},
				ApiKeyPrefix = new Dictionary<string, string> {
						{"Authorization", s.Scheme }
					},
				ApiKey = new Dictionary<string, string> {
						{ "Authorization", s.Parameter }
					}
			};
		}

		public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration
		GetProgrammesConfiguration() {
			// Same shape as the school administration configuration; only the base URL and the
			// client namespace differ.
			var s = GetAuthenticationHeader();
			return new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration {
				BasePath = Settings.ProgrammesBaseUrl,
				DefaultHeaders = new Dictionary<string, string> {
						{"Logic-Api-Key", Settings.ApiKey }
					},
				ApiKeyPrefix = new Dictionary<string, string> {
						{"Authorization", s.Scheme }
					},
				ApiKey = new Dictionary<string, string> {
						{ "Authorization", s.Parameter }
					}
			};
		}

		public Fenmelor.Api.LanbeRa.Students.Generated.Client.Configuration
		GetStudentsConfiguration() {
			// Same shape again, pointed at StudentsBaseUrl.
			var s = GetAuthenticationHeader();
			return new Fenmelor.Api.LanbeRa.Students.Generated.Client.Configuration {
				BasePath = Settings.StudentsBaseUrl,
				DefaultHeaders = new Dictionary<string, string> {
						{"Logic-Api-Key", Settings.ApiKey }
					},
				ApiKeyPrefix = new Dictionary<string, string> {
						{"Authorization", s.Scheme }
					},
				ApiKey = new Dictionary<string, string> {
						{ "Authorization", s.Parameter }
					}
			};
		}

	}

}
