// Stand-in for the VPN device gateway (wsdevice.asmx) and the receipt service that the clients call.
// The real gateway commands PIN pads; this program commands no device. It is an HTTP proxy listener
// on 127.0.0.1 that answers the gateway's hosts itself, computing each reply from the request and a
// small data file (gateway-data.xml). Clients reach it through the http_proxy setting.
//
// Usage: mono GatewayStandIn.exe PORT [DATAFILE] [--pfx FILE] [--pfx-password PASSWORD]
//   PORT      port on 127.0.0.1 (0 picks a free one)
//   DATAFILE  defaults to gateway-data.xml beside the program (or in a parent folder)
//   --pfx     PKCS#12 server certificate for CONNECT/TLS (default: .certs/gateway.p12 beside the
//             data file when it exists); without one CONNECT gets 502
//   --pfx-password  its password (default: "standin")
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace GatewayStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string portText = null, dataFile = null;
            string pfx = null, pfxPassword = "standin";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pfx" && i + 1 < args.Length) pfx = args[++i];
                else if (args[i] == "--pfx-password" && i + 1 < args.Length) pfxPassword = args[++i];
                else if (portText == null) portText = args[i];
                else if (dataFile == null) dataFile = args[i];
                else return Usage("unexpected argument " + args[i]);
            }
            if (portText == null || !int.TryParse(portText, NumberStyles.Integer, CultureInfo.InvariantCulture, out var port)
                || port < 0 || port > 65535)
                return Usage("give the port as the first argument");

            dataFile = Path.GetFullPath(dataFile ?? Gateway.DefaultDataFilePath());
            if (!File.Exists(dataFile)) return Usage("no data file at " + dataFile);
            if (string.IsNullOrEmpty(pfx))
            {
                var besideData = Path.Combine(Path.GetDirectoryName(dataFile) ?? ".", ".certs", "gateway.p12");
                if (File.Exists(besideData)) pfx = besideData;
            }

            var gateway = new Gateway(dataFile) { Log = Console.WriteLine };
            if (!string.IsNullOrEmpty(pfx))
            {
                try
                {
                    gateway.LoadCertificate(pfx, pfxPassword);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Cannot load the certificate " + pfx + ": " + e.Message);
                    return 1;
                }
            }

            gateway.Start(port);
            Console.WriteLine("export http_proxy=" + gateway.ProxyUrl);
            Console.WriteLine("export https_proxy=" + gateway.ProxyUrl);

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            gateway.Stop();
            return 0;
        }

        private static int Usage(string problem)
        {
            Console.Error.WriteLine("GatewayStandIn: " + problem);
            Console.Error.WriteLine("Usage: mono GatewayStandIn.exe PORT [DATAFILE] [--pfx FILE] [--pfx-password PASSWORD]");
            return 2;
        }
    }
}
