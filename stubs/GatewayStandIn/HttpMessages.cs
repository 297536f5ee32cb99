using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GatewayStandIn
{
    /// <summary>
    /// One HTTP request as read from a client (or from inside a CONNECT tunnel).
    /// </summary>
    public class HttpRequest
    {
        public string Method { get; set; }
        /// <summary>
        /// The request target as sent: an absolute URL for plain proxy requests, host:port for
        /// CONNECT, a path inside a tunnel.
        /// </summary>
        public string Target { get; set; }
        public string Version { get; set; }
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body { get; set; } = new byte[0];

        /// <summary>
        /// Host name without port, lower case; from the absolute URL, else from the Host header,
        /// else the tunnel's host.
        /// </summary>
        public string Host { get; set; }
        /// <summary>
        /// The path without the query string.
        /// </summary>
        public string Path { get; set; }
        public string Query { get; set; }
        public bool IsHttps { get; set; }

        public string Header(string name)
        {
            return Headers.TryGetValue(name, out var value) ? value : null;
        }

        public string BodyText => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// True when the client asked to close the connection after this request.
        /// </summary>
        public bool WantsClose
        {
            get
            {
                var connection = Header("Connection") ?? Header("Proxy-Connection") ?? "";
                if (connection.IndexOf("close", StringComparison.OrdinalIgnoreCase) >= 0) return true;
                if (connection.IndexOf("keep-alive", StringComparison.OrdinalIgnoreCase) >= 0) return false;
                return Version == "HTTP/1.0";
            }
        }

        /// <summary>
        /// Reads one request (head and body) from the stream. Returns null at a clean end of
        /// stream before any byte of a request.
        /// </summary>
        public static HttpRequest Read(Stream stream, string tunnelHost)
        {
            var requestLine = ReadLine(stream);
            // Tolerate stray blank lines between requests.
            while (requestLine != null && requestLine.Length == 0)
                requestLine = ReadLine(stream);
            if (requestLine == null) return null;

            var parts = requestLine.Split(' ');
            if (parts.Length < 3) throw new InvalidDataException("Bad request line: " + requestLine);

            var request = new HttpRequest { Method = parts[0].ToUpperInvariant(), Target = parts[1], Version = parts[2] };
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (line == null) throw new EndOfStreamException("The connection closed inside a request head");

            request.SplitTarget(tunnelHost);

            if (request.Method != "CONNECT")
            {
                if ((request.Header("Expect") ?? "").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                {
                    var continueBytes = Encoding.ASCII.GetBytes(request.Version + " 100 Continue\r\n\r\n");
                    stream.Write(continueBytes, 0, continueBytes.Length);
                    stream.Flush();
                }
                request.Body = ReadBody(stream, request);
            }
            return request;
        }

        private void SplitTarget(string tunnelHost)
        {
            string pathAndQuery = Target;
            if (Method == "CONNECT")
            {
                Host = StripPort(Target);
                Path = "";
                Query = "";
                return;
            }
            if (Target.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                || Target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                var uri = new Uri(Target);
                Host = uri.Host.ToLowerInvariant();
                IsHttps = uri.Scheme == Uri.UriSchemeHttps;
                pathAndQuery = uri.PathAndQuery;
            }
            else
            {
                Host = tunnelHost ?? StripPort(Header("Host") ?? "");
                IsHttps = tunnelHost != null;
            }
            int question = pathAndQuery.IndexOf('?');
            Path = question < 0 ? pathAndQuery : pathAndQuery.Substring(0, question);
            Query = question < 0 ? "" : pathAndQuery.Substring(question + 1);
        }

        private static string StripPort(string hostAndPort)
        {
            var host = hostAndPort.Trim();
            int colon = host.LastIndexOf(':');
            return (colon < 0 ? host : host.Substring(0, colon)).ToLowerInvariant();
        }

        private static byte[] ReadBody(Stream stream, HttpRequest request)
        {
            var lengthText = request.Header("Content-Length");
            if (lengthText == null) return new byte[0];
            return ReadExactly(stream, int.Parse(lengthText.Trim(), CultureInfo.InvariantCulture));
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int read = stream.Read(buffer, done, count - done);
                if (read <= 0) throw new EndOfStreamException("The connection closed inside a request body");
                done += read;
            }
            return buffer;
        }

        /// <summary>
        /// Reads one CRLF (or LF) terminated line, byte by byte, so that nothing after the head is
        /// taken from the stream (after CONNECT the same stream carries TLS). Null at end of stream.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0) return bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
                if (b == '\n') break;
                bytes.Add((byte)b);
                if (bytes.Count > 65536) throw new InvalidDataException("Header line too long");
            }
            if (bytes.Count > 0 && bytes[bytes.Count - 1] == '\r') bytes.RemoveAt(bytes.Count - 1);
            return Encoding.ASCII.GetString(bytes.ToArray());
        }
    }

    /// <summary>
    /// One HTTP reply. Always written with Content-Length.
    /// </summary>
    public class HttpReply
    {
        public int Status { get; set; } = 200;
        public string Reason { get; set; } = "OK";
        public string ContentType { get; set; } = "text/xml; charset=utf-8";
        public byte[] Body { get; set; } = new byte[0];

        public static HttpReply Xml(string xml)
        {
            return new HttpReply { Body = Encoding.UTF8.GetBytes(xml) };
        }

        public static HttpReply Text(int status, string reason, string text)
        {
            return new HttpReply
            {
                Status = status,
                Reason = reason,
                ContentType = "text/plain; charset=utf-8",
                Body = Encoding.UTF8.GetBytes(text + "\r\n"),
            };
        }

        public void Write(Stream stream, bool close)
        {
            var head = new StringBuilder();
            head.Append("HTTP/1.1 ").Append(Status).Append(' ').Append(Reason).Append("\r\n");
            head.Append("Content-Type: ").Append(ContentType).Append("\r\n");
            head.Append("Content-Length: ").Append(Body.Length).Append("\r\n");
            head.Append("Cache-Control: private, no-store\r\n");
            head.Append("Connection: ").Append(close ? "close" : "keep-alive").Append("\r\n");
            head.Append("\r\n");
            var headBytes = Encoding.ASCII.GetBytes(head.ToString());
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(Body, 0, Body.Length);
            stream.Flush();
        }
    }
}
