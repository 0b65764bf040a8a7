// Stand-in for the backend servers the generated REST clients call: the timetable backend's app API and
// token endpoint, its substitution planning API, and the external school-administration service
// (school administration and programmes). A small in-memory HTTP/1.1 server on 127.0.0.1; the port is
// the caller's setting. It answers requests in origin form ("GET /path") and in proxy form
// ("GET http://host:port/path"), so clients whose host names have no address here can reach it
// through a proxy set to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Fenmelor.Stubs.Server
{
    /// <summary>One request as the handlers see it.</summary>
    public sealed class StandInRequest
    {
        public string Method { get; internal set; }
        public string Path { get; internal set; }
        public Dictionary<string, string> Query { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body { get; internal set; }

        public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : null;
        public string Arg(string name) => Query.TryGetValue(name, out var v) ? v : null;
    }

    /// <summary>One answer: status, content type and text.</summary>
    public sealed class StandInResponse
    {
        public StandInResponse(int status, string body, string contentType = "application/json; charset=utf-8")
        {
            Status = status;
            Body = body ?? "";
            ContentType = contentType;
        }

        public int Status { get; }
        public string Body { get; }
        public string ContentType { get; }
    }

    /// <summary>
    /// The server: listens on 127.0.0.1 at the given port, hands each request to <see cref="StandInData"/>
    /// and writes its answer, request after request on each connection.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly TcpListener _listener;
        private Thread _thread;
        private volatile bool _running;

        public StandInServer(int port, StandInData data = null)
        {
            Data = data ?? new StandInData();
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        public StandInData Data { get; }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        /// <summary>http://127.0.0.1:port, the root the clients' base URLs are built on.</summary>
        public string BaseUrl => "http://127.0.0.1:" + Port;

        /// <summary>Every request it answered, as "METHOD /path status".</summary>
        public List<string> Log { get; } = new List<string>();

        public StandInServer Start()
        {
            _listener.Start();
            _running = true;
            _thread = new Thread(Accept) { IsBackground = true, Name = "Stand-in server" };
            _thread.Start();
            return this;
        }

        public void Dispose()
        {
            _running = false;
            _listener.Stop();
        }

        private void Accept()
        {
            while (_running)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                // Serves request after request on one connection, as HTTP/1.1 clients reuse it; an
                // answer to a connection the server had already closed would be lost.
                stream.ReadTimeout = 30000;
                try
                {
                    StandInRequest request;
                    while (_running && (request = Read(stream)) != null)
                    {
                        StandInResponse response;
                        try { response = Data.Handle(request); }
                        catch (Exception e) { response = new StandInResponse(500, StandInData.Error(e.Message)); }
                        lock (Log) Log.Add(request.Method + " " + request.Path + " " + response.Status);
                        Write(stream, response);
                    }
                }
                catch (IOException) { }
            }
        }

        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n') bytes.Add((byte)b);
            if (b < 0 && bytes.Count == 0) return null;
            return Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        private static StandInRequest Read(Stream stream)
        {
            var first = ReadLine(stream);
            if (string.IsNullOrEmpty(first)) return null;
            var parts = first.Split(' ');
            var request = new StandInRequest { Method = parts[0] };
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                var colon = line.IndexOf(':');
                if (colon > 0) request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            // A request in proxy form names scheme and host before the path.
            var target = parts.Length > 1 ? parts[1] : "/";
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                var slash = target.IndexOf('/', "http://".Length);
                target = slash < 0 ? "/" : target.Substring(slash);
            }
            var q = target.IndexOf('?');
            request.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            if (q >= 0)
                foreach (var pair in target.Substring(q + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var eq = pair.IndexOf('=');
                    var key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                    request.Query[key] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                }
            var length = int.TryParse(request.Header("Content-Length"), out var n) ? n : 0;
            // A client that asks first sends its body only after this answer.
            if (string.Equals(request.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(go, 0, go.Length);
            }
            var body = new byte[length];
            for (int read = 0; read < length;)
            {
                var got = stream.Read(body, read, length - read);
                if (got <= 0) break;
                read += got;
            }
            request.Body = Encoding.UTF8.GetString(body);
            return request;
        }

        private static void Write(Stream stream, StandInResponse response)
        {
            var body = Encoding.UTF8.GetBytes(response.Body);
            var head = "HTTP/1.1 " + response.Status + " " + Reason(response.Status) + "\r\n"
                + "Content-Type: " + response.ContentType + "\r\n"
                + "Content-Length: " + body.Length + "\r\n"
                + "\r\n";
            var bytes = Encoding.ASCII.GetBytes(head);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        private static string Reason(int status)
        {
            switch (status)
            {
                case 200: return "OK";
                case 204: return "No Content";
                case 400: return "Bad Request";
                case 401: return "Unauthorized";
                case 404: return "Not Found";
                default: return status >= 500 ? "Internal Server Error" : "Status";
            }
        }
    }
}
