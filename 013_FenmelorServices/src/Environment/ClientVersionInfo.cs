/*
 * Holds the parts of a client build's version and formats them as one dotted string, with an RC
 * suffix added only for release candidate builds.
 */
using System;

namespace Fenmelor.Services.Environment
{
    public class ClientVersionInfo
    {
        public int MajorVersion
        {
            get;
            set;
        }

        public int MinorVersion
        {
            get;
            set;
        }
        public int HotfixVersion
        {
            get;
            set;
        }

        public int RCVersion
        {
            get;
            set;
        }

        public ClientBuildType BuildType
        {
            get;
            set;
        }

        /// <summary>
        /// Kept with the version but not used in the version string.
        /// </summary>
        public DateTime BuildTimeUtc
        {
            get;
            set;
        }

        public int BuildDayNumber
        {
            get;
            set;
        }

        public string GetVersionString()
        {
            string version = String.Format("{0}.{1}.{2}.{3}", MajorVersion, MinorVersion, HotfixVersion, BuildDayNumber);
            if (BuildType == ClientBuildType.ReleaseCandidate)
            {
                version += String.Format(" RC{0}", RCVersion);
            }

            return version;
        }

        public override string ToString()
        {
            return GetVersionString();
        }
    }
}
