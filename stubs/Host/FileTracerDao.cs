// Stand-in for the native program's trace sink: the ITracerDao that the native program handed to
// Tracer. It appends the trace lines to a log file beside the host.
using System.IO;
using Fenmelor.Util.Tracing;

namespace Fenmelor.Host
{
    internal sealed class FileTracerDao : ITracerDao
    {
        private readonly string _path;

        public FileTracerDao(string path) { _path = path; }

        public bool Activated => true;
        public bool TraceScopeActivated => true;
        public TracerLogLevel Level => TracerLogLevel.Debug;

        public bool TraceData(string dataLine) => Append(dataLine);
        public bool TraceHeader(string headerLine) => Append(headerLine);

        private bool Append(string line)
        {
            lock (this) File.AppendAllText(_path, line);
            return true;
        }
    }
}
