/*
 * Builds clients for two generated REST APIs: the teacher absence and calendar APIs on the main
 * server and the period API on a derived substitution server. All of them authenticate with one
 * cached JWT bearer token. Each Get...Api call creates a fresh client configuration, and that
 * configuration asks GetSecurityToken for the token. GetSecurityToken reuses the cached token
 * until it is invalidated or close to expiry; otherwise it fetches a new one over HTTP using
 * credentials from the connection settings and accepts it only if it carries the "sp" permission.
 * Every client also gets an ExceptionFactory that turns failed responses into a UnityApiException.
 */
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Tools;
using NodaTime.Text;
using System;
using System.Linq;
using System.Net;
using WuWebPelratroCore = Fenmelor.Backend.WebUntisCore.App.Generated;
using SubMock = Fenmelor.Backend.SubstitutionPlanning.Generated;

namespace Fenmelor.Backend.ApiCruncher
{

    /// <summary>
    /// The ApiProvider provides servies to call REST end points and caches the authentication token.
    /// Also contains code to fetch and cache the token.
    /// </summary>
    internal sealed class ApiProvider : IApiProvider
    {
        /// <summary>
        /// Seconds cut from the token lifetime, so a token is replaced slightly before it actually
        /// expires.
        /// </summary>
        private static readonly int tokenTimeoutBuffer = 2;

        public bool IsUnityIntegrationTest => false;

        /// <summary>
        /// Returns null for a success, which is a status below 400 that is not 0 and has no error
        /// text. Any other response becomes a UnityApiException. For example, a 200 with no error
        /// text gives null, while a 404, a status of 0 or a 200 that carries error text each give
        /// an exception.
        /// </summary>
        private static Exception ExceptionFactory(string methodName, UnityApiResponse response)
        {
            var statusCode = (int)response.StatusCode;
            if ((statusCode < 400 && statusCode != 0) && string.IsNullOrEmpty(response.ErrorText))
            {
                return null;
            }
            var msg = "";
            if (string.IsNullOrEmpty(response.ErrorText))
            {
                msg = string.Format("Error calling {0}; {1}", methodName, response.RawContent);
            }
            else
            {
                msg = string.Format("Error calling {0}: {1}; {2}", methodName, response.ErrorText, response.RawContent);
            }
            return new UnityApiException(statusCode, msg, response.RawContent);
        }

        /// <summary>
        /// cached jwt security token
        /// </summary>
        private System.IdentityModel.Tokens.Jwt.JwtSecurityToken m_jwtSecurityToken;

        /// <summary>
        /// state of the security token.
        /// </summary>
        private bool m_bSecurityTokenValid;

        /// <summary>
        /// Time, when the token was requested.
        /// </summary>
        private System.DateTime m_tokenIssuedTime;

        /// <summary>
        /// Validity duration of the token.
        /// </summary>
        private TimeSpan m_tokenValidityDuration;

        /// <summary>
        /// Settings used to communicate to the webuntis server.
        /// </summary>
        private WuConnectionSettings _wuConnectionSettings;

        /// <summary>
        /// Constructs a new instance of the ApiProvider setting connection settings an invalidating the current token.
        /// </summary>
        /// <param name="wuConnectionSettings"></param>
        public ApiProvider(WuConnectionSettings wuConnectionSettings)
        {
            _wuConnectionSettings = wuConnectionSettings;
            // Starts with no token, so the first GetSecurityToken call always asks the server for
            // one.
            ClearCurrentSecurityToken();
            // ORs TLS 1.2 into the process-wide protocol set, which keeps any protocols already
            // enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }


        /// <summary>
        /// Fetches the token while building the configuration, so every new client gets a fresh or
        /// cached token in its Authorization header.
        /// </summary>
        private WuWebPelratroCore.Client.Configuration GetWuClientConfiguration()
        {
            var conf = new WuWebPelratroCore.Client.Configuration()
            {
                DateFormat = LocalDatePattern.Iso.PatternText
            };
            // Keeps the path from the generated default BasePath and appends it under the real
            // server's path. If that default path were "/x", the result would be
            // ".../WebPelratro/x".
            var apiDefaultUrl = new Uri(conf.BasePath);
            var apiRealurl = new UriBuilder(GetWUApiBaseUrl());
            apiRealurl.Path += apiDefaultUrl.AbsolutePath;
            conf.BasePath = apiRealurl.ToString();
            var token = GetSecurityTokenString();
            conf.DefaultHeaders.Add("Authorization", "Bearer " + token);
            conf.Timeout = 30000;
            return conf;

        }

        public ITeacherAbsenceAppApi GetTeacherAbsenceApi()
        {
            return new TeacherAbsenceAppApi(GetWuClientConfiguration())
            {
                ExceptionFactory = (methodName, response) => ExceptionFactory(methodName, new UnityApiResponse(response))
            };
        }
        public ICalendarAppApi GetCalendarApi()
        {
            return new CalendarAppApi(GetWuClientConfiguration())
            {
                ExceptionFactory = (methodName, response) => ExceptionFactory(methodName, new UnityApiResponse(response))
            };
        }

        /// <summary>
        /// Unlike the main server configuration, this uses the substitution server root as BasePath
        /// without adding the generated default path.
        /// </summary>
        private SubMock.Client.Configuration GetSpClientConfiguration()
        {
            var conf = new SubMock.Client.Configuration()
            {
                DateFormat = LocalDatePattern.Iso.PatternText,
                BasePath = GetSPApiBaseUrl().ToString()
            };
            var token = GetSecurityTokenString();
            conf.DefaultHeaders.Add("Authorization", "Bearer " + token);
            conf.Timeout = 30000;
            return conf;

        }

        public SubMock.Api.IPeriodControllerApi GetSPApi()
        {
            return new SubMock.Api.PeriodControllerApi(GetSpClientConfiguration())
            {
                ExceptionFactory = (methodName, response) => ExceptionFactory(methodName, new UnityApiResponse(response))
            };

        }



        public string GetSecurityTokenString()
        {
            System.IdentityModel.Tokens.Jwt.JwtSecurityToken token;
            // Any error code is dropped here; a failed fetch leaves token null, and the method
            // then returns an empty string.
            var val = GetSecurityToken(out token);
            if (token != null)
            {
                return token.RawData;
            }
            return "";
        }

        public void InvalidateSecurityToken()
        {
            // Only clears the flag, so the next GetSecurityToken call fetches a new token, while
            // the old one stays cached until then.
            m_bSecurityTokenValid = false;
        }

        private bool TokenContainsSPScope(System.IdentityModel.Tokens.Jwt.JwtSecurityToken token)
        {
            // Reads the "per" claim as an enumerable and looks for an item whose string form is
            // exactly "sp". A missing claim gives false.
            if (token.Payload.TryGetValue("per", out object value))
            {
                foreach (var item in (System.Collections.IEnumerable)value)
                {
                    if (item.ToString() == "sp") return true;
                }
            }
            return false;
        }

        public void ClearCurrentSecurityToken()
        {
            m_bSecurityTokenValid = false;
            m_jwtSecurityToken = null;
            m_tokenValidityDuration = new TimeSpan(0);
            m_tokenIssuedTime = new DateTime();
        }
        /// <summary>
        /// Fetches a new token when none is cached, when the flag has been cleared, or when now is
        /// past issue time plus lifetime minus the buffer. For example, with a lifetime of 3600 s
        /// the token is replaced once more than 3598 s have passed since it was stored.
        /// </summary>
        private PermissionErrorCode GetSecurityToken(out System.IdentityModel.Tokens.Jwt.JwtSecurityToken token)
        {
            token = null;
            if (m_jwtSecurityToken == null ||
                m_tokenIssuedTime < DateTime.Now.AddSeconds(-m_tokenValidityDuration.TotalSeconds + tokenTimeoutBuffer) ||
                !m_bSecurityTokenValid)
            {
                string tokenString;
                var result = GetTokenStringFromServer(out tokenString);
                if (result != PermissionErrorCode.OK)
                {
                    return result;
                }
                else if (tokenString.Equals("-8504"))
                {
                    return PermissionErrorCode.INVALID_USER_OR_PW;
                }
                else if (tokenString.Equals("-8509"))
                {
                    return PermissionErrorCode.NO_PERMISSON;
                }
                System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler jwtHandler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
                try
                {
                    m_jwtSecurityToken = jwtHandler.ReadJwtToken(tokenString);
                }
                catch (Exception e)
                {
                    UntisLogger.LogError(e, "Unexpected exception thrown while parsing token response string");
                    this.m_bSecurityTokenValid = false;
                    return PermissionErrorCode.UNKNOWN_ERROR;
                }
                // Returns before the issue time and flag are updated, so a token without "sp" is
                // never treated as fresh and the next call asks the server again.
                if (!TokenContainsSPScope(m_jwtSecurityToken)) { return PermissionErrorCode.NO_PERMISSON; }
                // The lifetime comes from the token's own claims, but it is counted from local
                // receipt time, which keeps the expiry check on the local clock.
                m_tokenValidityDuration = m_jwtSecurityToken.ValidTo - m_jwtSecurityToken.IssuedAt;
                m_tokenIssuedTime = DateTime.Now;
                m_bSecurityTokenValid = true;
            }
            token = m_jwtSecurityToken;
            return PermissionErrorCode.OK;

        }

        private PermissionErrorCode GetTokenStringFromServer(out string responseString)
        {
            responseString = "";
            // A null means the mandant or the credentials are missing, so no request is sent.
            var paramStr = CreateParamStr();
            if (paramStr == null)
            {
                return PermissionErrorCode.UNKNOWN_ERROR;
            }
            var pelratroTokenUrl = new UriBuilder(GetWUApiBaseUrl());
            // Appends to the "/WebPelratro" base path, giving
            // "/WebPelratro/Remote/PelratroToken.do".
            pelratroTokenUrl.Path += "/Remote/PelratroToken.do";
            pelratroTokenUrl.Query = paramStr;
            WebRequest req;
            try
            {
                req = WebRequest.CreateHttp(pelratroTokenUrl.Uri);
            }
            catch (UriFormatException e)
            {
                // The logged text leaves out the query, which carries the password.
                UntisLogger.LogError(e, $"Uri: {pelratroTokenUrl.Scheme}://{pelratroTokenUrl.Host}:{pelratroTokenUrl.Port}{pelratroTokenUrl.Path}");
                return PermissionErrorCode.UNKNOWN_ERROR;
            }
            catch (Exception e)
            {
                UntisLogger.LogError(e, "An exception was thrown when trying to parse the uri.", "");
                return PermissionErrorCode.UNKNOWN_ERROR;
            }
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception e)
            {
                UntisLogger.LogError(e, "An exception was throwin when trying to read the response from the webserver.", "");
                return PermissionErrorCode.NO_RESPONSE;
            }
            var sr = new System.IO.StreamReader(resp.GetResponseStream());
            // Only the first line of the body is used as the token or error string.
            responseString = sr.ReadLine();
            sr.Close();
            return PermissionErrorCode.OK;
        }

        public PermissionErrorCode TokenHasSPPermission()
        {
            // OK means a token with the "sp" permission is now cached; any other code explains why
            // none could be obtained.
            return GetSecurityToken(out var _);
        }

        private Uri GetWUApiBaseUrl()
        {
            var connectionSettings = GetConnectionSettings();
            var wuUriBuilder = new UriBuilder
            {
                Scheme = (connectionSettings.Https ? "https" : "http"),
                Host = connectionSettings.Servername,
                Port = connectionSettings.Serverport,
                Path = "WebPelratro"
            };
            var uri = wuUriBuilder.Uri;
            return uri;
        }

        /// <summary>
        /// Three fixed server names have their own substitution hosts. Any other name keeps its
        /// last two labels behind "substitution". For example, "a.b.c" splits to [a,b,c], reverses
        /// and takes [c,b], adds "substitution", and reverses back to "substitution.b.c". A single
        /// label "x" gives "substitution.x".
        /// </summary>
        private string ServerToSubstitutionServer(string serverName)
        {
            var map = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "playground.webuntis.com", "substitution-playground.webuntis.com" },
                { "nightly.webuntis.com", "substitution.nightly.webuntis.com" },
                { "staging.webuntis.com", "substitution.staging.webuntis.com" },
            };
            if (map.ContainsKey(serverName))
            {
                return map[serverName];
            }
            else
            {
                System.Collections.Generic.List<String> list = serverName.Split('.').Reverse().Take(2).ToList();
                list.Add("substitution");
                list.Reverse();
                return string.Join(".", list);
            }
        }

        /// <summary>
        /// Uses the same scheme and port as the main server, only the host is mapped, and the path
        /// stays at the root.
        /// </summary>
        private Uri GetSPApiBaseUrl()
        {
            var connectionSettings = GetConnectionSettings();
            var wuUriBuilder = new UriBuilder
            {
                Path = "",
                Scheme = (connectionSettings.Https ? "https" : "http"),
                Host = this.ServerToSubstitutionServer(connectionSettings.Servername),
                Port = connectionSettings.Serverport
            };
            var uri = wuUriBuilder.Uri;
            return uri;
        }

        /// <summary>
        /// Drops the first label only when there are more than two, so "a.b.c" becomes "b.c" while
        /// "b.c" is returned unchanged.
        /// </summary>
        private string RemoveHostName(string servername)
        {
            String[] split = servername.Split('.');
            if (split.Length > 2)
            {
                return string.Join(".", split.Skip(1));
            }
            return servername;
        }

        private bool IsPlayground(string servername)
        {
            // Exact, case-sensitive comparison with a single fixed name.
            return "playground.webuntis.com".Equals(servername);
        }


        private string CreateParamStr()
        {
            var connectionSettings = GetConnectionSettings();
            if (connectionSettings.Mandant == null)
            {
                return null;
            }
            WuCredentials? credentials = WuConnectionSettingsHelper.GetCredentials(connectionSettings);
            if (!credentials.HasValue)
            {
                return null;
            }
            var cred = credentials.Value;

            // Each value is URL-encoded, so characters like "&" or "=" in a password (for example
            // "a&b" becomes "a%26b") cannot break the query string.
            return "mandant=" + WebUtility.UrlEncode(connectionSettings.Mandant)
                + "&user=" + WebUtility.UrlEncode(cred.UserName)
                + "&pw=" + WebUtility.UrlEncode(cred.Password)
                + "&sn=" + WebUtility.UrlEncode(connectionSettings.SchoolName);
        }

        public WuConnectionSettings GetConnectionSettings()
        {
            return _wuConnectionSettings;
        }

        public const string ApiSettingsSection = "WebPelratroClient";
    }
}
