// Stand-in for the native program's settings of the REST jobs: read from Rest.settings.json beside the
// host, they point every client at the stand-in server (stubs/Server) on 127.0.0.1 and give its port.
using System.IO;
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

        /// <summary>The stand-in server, started in this process on the first job that needs it.</summary>
        public static StandInServer Server => _server ?? (_server = new StandInServer(StandInPort).Start());
    }
}
