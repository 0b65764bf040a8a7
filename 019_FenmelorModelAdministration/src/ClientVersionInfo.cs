/*
 * Describes a client build's version and turns it into text such as "3.1.0-RC2". The text is the
 * major, minor and hotfix numbers, followed by a dash, the release-type token and a positive
 * release-type number whenever that token is non-empty. Build type, build time and CPU
 * architecture are stored but do not appear in the text.
 */
using CppExport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ClientVersionInfo
    {
        /// <summary>
        /// Maps each release type to its suffix token; Release maps to an empty token, so released
        /// builds get no suffix.
        /// </summary>
        private static readonly Dictionary<ReleaseType, string> _rlTypeToken = new Dictionary<ReleaseType, string>()
        { 
            { ReleaseType.Development, "Dev" },
            { ReleaseType.EarlyAccess, "EA" },
            { ReleaseType.Beta, "Beta" },
            { ReleaseType.ReleaseCandidate, "RC" },
            { ReleaseType.Release, "" }
        };

        public static IReadOnlyDictionary<ReleaseType, string> ReleaseTypeTokens
        {
            get { return _rlTypeToken; }
        }

        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int HotfixVersion { get; set; }

        public ReleaseType ReleaseType { get; set; }
        public int ReleaseTypeNumber { get; set; }

        public BuildType BuildType { get; set; }
        public DateTime BuildTimeUtc { get; set; }
        public CpuArchitecture Architecture { get; set; }

        public string GetVersionString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(String.Format("{0}.{1}.{2}",
                MajorVersion, MinorVersion, HotfixVersion));
            // A release type missing from the map gets an empty token and is treated like Release.
            string rlTypeToken = _rlTypeToken.ContainsKey(ReleaseType) ? _rlTypeToken[ReleaseType] : "";
            if(rlTypeToken.Length > 0) {
                builder.Append("-");
                builder.Append(rlTypeToken);
                // Zero or negative numbers are left out: Beta with number 0 gives "2.4.1-Beta",
                // while Beta with number 3 gives "2.4.1-Beta3".
                if (ReleaseTypeNumber > 0)
                {
                    builder.Append(ReleaseTypeNumber);
                }
            }
            return builder.ToString();
        }

        public override string ToString()
        {
            return GetVersionString();
        }
    }
}
