// Stand-in for the native program's settings of the REST jobs: read from Rest.settings.json beside the
// host, they point every client at the stand-in server (stubs/Server) on 127.0.0.1 and give its port.
using System.IO;
using System.Net;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.ImportExport.LanbeRa;
using Fenmelor.Stubs.Server;
using Newtonsoft.Json.Linq;

namespace Fenmelor.Host.Rest
{
    internal static class RestSettings
    {
        private static JObject _settings;
        private static StandInServer _server;

        private static JObject Settings => _settings ?? (_settings = JObject.Parse(File.ReadAllText(Path.Combine(Program.Folder, "Rest", "Rest.settings.json"))));

        public static int StandInPort => (int)Settings["StandInPort"];

        /// <summary>The connection settings of the import and export, in the form the native program kept them.</summary>
        public static ConnectionSettings LanbeRa => ConnectionSettings.FromJsonString(Settings["LanbeRa"].ToString());

        /// <summary>
        /// The connection to the timetable backend; its saved log-in goes to the password manager the
        /// backend calls read it from.
        /// </summary>
        public static WuConnectionSettings WebUntis
        {
            get
            {
                var section = Settings["WebUntis"];
                WuConnectionSettingsHelper.PasswordManagerDao = new RestPasswordManager((string)section["UserName"], (string)section["Password"]);
                return section.ToObject<WuConnectionSettings>();
            }
        }

        /// <summary>
        /// The stand-in server, started in this process on the first job that needs it. It is also
        /// made the process's HTTP proxy: the substitution planning server's host name is derived
        /// from the server name and has no address here, so requests reach the stand-in through it.
        /// </summary>
        public static StandInServer Server
        {
            get
            {
                if (_server != null) return _server;
                _server = new StandInServer(StandInPort).Start();
                WebRequest.DefaultWebProxy = new WebProxy(_server.BaseUrl);
                return _server;
            }
        }
    }
}
