using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace GatewayStandIn
{
    /// <summary>
    /// The stand-in as an HTTP proxy listener on 127.0.0.1. Plain proxy requests (absolute URL) are
    /// served directly; CONNECT host:443 is answered 200 and then served over TLS with the loaded
    /// certificate (502 without one). Each connection runs on its own thread and may carry several
    /// requests (keep-alive). Tests may run it in-process: new Gateway(dataFile).Start(0).
    /// </summary>
    public class Gateway : IDisposable
    {
        /// <summary>
        /// Hosts of the device gateway: any path ending in wsdevice.asmx/Method is served on them.
        /// </summary>
        public static readonly string[] DeviceHosts =
        {
            "test-devices.example", "test-drivers.example", "test.terminalgateway.example",
            "device-gateway.example", "terminalgateway.example",
        };

        /// <summary>
        /// Hosts of the receipt service (wswebservices/...).
        /// </summary>
        public static readonly string[] StatsHosts = { "stats.example", "test-stats.example" };

        private readonly object _connectionsLock = new object();
        private readonly List<TcpClient> _connections = new List<TcpClient>();
        private TcpListener _listener;
        private Thread _acceptThread;
        private volatile bool _stopping;

        public Gateway(string dataFilePath)
        {
            DataFilePath = dataFilePath;
            Data = GatewayData.Load(dataFilePath);
            Devices = new DeviceService(Data);
            Receipts = new ReceiptService(Data, Devices);
        }

        /// <summary>
        /// Uses DefaultDataFilePath().
        /// </summary>
        public Gateway() : this(DefaultDataFilePath())
        {
        }

        public string DataFilePath { get; }
        public GatewayData Data { get; }
        public DeviceService Devices { get; }
        public ReceiptService Receipts { get; }

        /// <summary>
        /// The port listened on; 0 before Start.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// The value for http_proxy (and https_proxy), e.g. http://127.0.0.1:8765.
        /// </summary>
        public string ProxyUrl => "http://127.0.0.1:" + Port;

        /// <summary>
        /// The TLS server certificate (with private key) for CONNECT; null answers CONNECT with 502.
        /// </summary>
        public X509Certificate2 Certificate { get; set; }

        /// <summary>
        /// Receives one line per request and per problem. Null writes nothing.
        /// </summary>
        public Action<string> Log { get; set; }

        /// <summary>
        /// The data file beside the program (copied there by the build), else the first
        /// gateway-data.xml found in a parent folder of the program's folder.
        /// </summary>
        public static string DefaultDataFilePath()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            for (var current = dir; current != null; current = current.Parent)
            {
                var candidate = Path.Combine(current.FullName, "gateway-data.xml");
                if (File.Exists(candidate)) return candidate;
            }
            return Path.Combine(dir.FullName, "gateway-data.xml");
        }

        /// <summary>
        /// Loads the TLS certificate from a PKCS#12 file (as made by start-gateway.sh).
        /// </summary>
        public void LoadCertificate(string pkcs12Path, string password)
        {
            Certificate = new X509Certificate2(pkcs12Path, password, X509KeyStorageFlags.Exportable);
            if (!Certificate.HasPrivateKey)
                throw new InvalidDataException(pkcs12Path + " holds no private key");
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:port; port 0 picks a free port (see Port).
        /// </summary>
        public void Start(int port)
        {
            if (_listener != null) throw new InvalidOperationException("The gateway stand-in is already started");
            _stopping = false;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "GatewayStandIn accept" };
            _acceptThread.Start();
            Write("Listening on " + ProxyUrl + " with data " + DataFilePath
                  + (Certificate == null ? " (no certificate: CONNECT answers 502)" : " (TLS certificate " + Certificate.Subject + ")"));
        }

        /// <summary>
        /// Stops listening and closes every open connection.
        /// </summary>
        public void Stop()
        {
            if (_listener == null) return;
            _stopping = true;
            try { _listener.Stop(); } catch (SocketException) { }
            lock (_connectionsLock)
            {
                foreach (var client in _connections)
                {
                    try { client.Close(); } catch (Exception) { }
                }
                _connections.Clear();
            }
            _acceptThread?.Join(2000);
            _listener = null;
            _acceptThread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop()
        {
            var listener = _listener;
            while (!_stopping)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    if (_stopping) return;
                    continue;
                }
                lock (_connectionsLock) _connections.Add(client);
                var thread = new Thread(() => ServeConnection(client)) { IsBackground = true, Name = "GatewayStandIn connection" };
                thread.Start();
            }
        }

        private void ServeConnection(TcpClient client)
        {
            try
            {
                client.NoDelay = true;
                Stream stream = client.GetStream();
                // Idle keep-alive connections are dropped after a while.
                stream.ReadTimeout = 300000;
                string tunnelHost = null;
                while (!_stopping)
                {
                    var request = HttpRequest.Read(stream, tunnelHost);
                    if (request == null) return;

                    if (request.Method == "CONNECT")
                    {
                        if (tunnelHost != null || !IsKnownHost(request.Host) || Certificate == null)
                        {
                            Write("CONNECT " + request.Target + " -> 502");
                            var why = Certificate == null ? "no TLS certificate loaded" : "unknown host " + request.Host;
                            HttpReply.Text(502, "Bad Gateway", "Gateway stand-in: " + why).Write(stream, true);
                            return;
                        }
                        var established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        stream.Write(established, 0, established.Length);
                        stream.Flush();

                        var ssl = new SslStream(stream, false);
                        ssl.AuthenticateAsServer(Certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                        ssl.ReadTimeout = 300000;
                        stream = ssl;
                        tunnelHost = request.Host;
                        continue;
                    }

                    HttpReply reply;
                    try
                    {
                        reply = Route(request);
                    }
                    catch (Exception e)
                    {
                        Write("Error serving " + request.Method + " " + request.Target + ": " + e);
                        reply = HttpReply.Text(500, "Internal Server Error", "Gateway stand-in error: " + e.Message);
                    }
                    bool close = request.WantsClose || reply.Status == 502;
                    reply.Write(stream, close);
                    if (close) return;
                }
            }
            catch (IOException)
            {
                // The client went away or the idle timeout passed.
            }
            catch (ObjectDisposedException)
            {
            }
            catch (AuthenticationException e)
            {
                Write("TLS handshake failed: " + e.Message);
            }
            catch (Exception e)
            {
                if (!_stopping) Write("Connection error: " + e);
            }
            finally
            {
                lock (_connectionsLock) _connections.Remove(client);
                try { client.Close(); } catch (Exception) { }
            }
        }

        private static bool IsKnownHost(string host)
        {
            return Array.IndexOf(DeviceHosts, host) >= 0 || Array.IndexOf(StatsHosts, host) >= 0;
        }

        /// <summary>
        /// Picks the service by host and path.
        /// </summary>
        public HttpReply Route(HttpRequest request)
        {
            HttpReply reply;
            if (Array.IndexOf(DeviceHosts, request.Host) >= 0)
            {
                const string marker = "wsdevice.asmx/";
                int at = request.Path.LastIndexOf(marker, StringComparison.OrdinalIgnoreCase);
                var method = at < 0 ? "" : request.Path.Substring(at + marker.Length).Trim('/');
                reply = method.Length == 0 || method.Contains("/")
                    ? HttpReply.Text(404, "Not Found", "Gateway stand-in: no web method at " + request.Path)
                    : Devices.Handle(method, request.BodyText);
            }
            else if (Array.IndexOf(StatsHosts, request.Host) >= 0)
            {
                reply = Receipts.Handle(request);
            }
            else
            {
                reply = HttpReply.Text(502, "Bad Gateway", "Gateway stand-in: unknown host " + request.Host);
            }
            Write(request.Method + " " + (request.IsHttps ? "https://" : "http://") + request.Host + request.Path
                  + " -> " + reply.Status + " " + Summary(reply));
            return reply;
        }

        private static string Summary(HttpReply reply)
        {
            if (!reply.ContentType.StartsWith("text/xml", StringComparison.Ordinal)) return reply.ContentType + ", " + reply.Body.Length + " bytes";
            var text = Encoding.UTF8.GetString(reply.Body);
            return text.Length > 300 ? text.Substring(0, 300) + "..." : text;
        }

        private void Write(string line)
        {
            var log = Log;
            if (log == null) return;
            try { log(DateTime.Now.ToString("HH:mm:ss.fff ") + line); } catch (Exception) { }
        }
    }
}
