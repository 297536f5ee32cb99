/*
 * Handle picks an action by path suffix after trimming trailing slashes, with parameters from the
 * query merged with a non-XML body. Both actions first pass FindSale, which checks the user's
 * password in GatewayData and asks DeviceService for the sale by gateid. Any failure there becomes
 * an Error reply through DeviceService.Reply, so a bad request never gets a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GatewayStandIn
{
    /// <summary>
    /// The receipt service at the stats hosts: images.asmx/DownloadReceipt (receipt text of an
    /// approved sale) and GetSignatureImage.ashx (a blank 24-bit BMP of the asked size, whatever
    /// filetype is asked for).
    /// </summary>
    public class ReceiptService
    {
        public const int DefaultImageWidth = 300;
        public const int DefaultImageHeight = 100;
        private const int MaxImageSide = 4000;

        private readonly GatewayData _data;
        private readonly DeviceService _devices;

        public ReceiptService(GatewayData data, DeviceService devices)
        {
            _data = data;
            _devices = devices;
        }

        public HttpReply Handle(HttpRequest request)
        {
            var path = request.Path.TrimEnd('/');
            var parameters = Parameters(request);
            if (path.EndsWith("/wswebservices/images.asmx/DownloadReceipt", StringComparison.OrdinalIgnoreCase))
                return DownloadReceipt(parameters);
            if (path.EndsWith("/wswebservices/GetSignatureImage.ashx", StringComparison.OrdinalIgnoreCase))
                return GetSignatureImage(parameters);
            return HttpReply.Text(404, "Not Found", "Gateway stand-in: nothing at " + request.Path);
        }

        private HttpReply DownloadReceipt(Dictionary<string, string> parameters)
        {
            var sale = FindSale(parameters, out var error);
            if (sale == null) return DeviceService.Reply("reply", "Error", error);
            return DeviceService.Reply("reply", "Success", "OK", new System.Xml.Linq.XElement("receipttext", ReceiptText(sale)));
        }

        private HttpReply GetSignatureImage(Dictionary<string, string> parameters)
        {
            var sale = FindSale(parameters, out var error);
            if (sale == null) return DeviceService.Reply("reply", "Error", error);
            int width = Side(parameters, "width", DefaultImageWidth);
            int height = Side(parameters, "height", DefaultImageHeight);
            return new HttpReply { ContentType = "image/bmp", Body = SignatureBitmap(width, height) };
        }

        /// <summary>
        /// The sale of gateid when username and password are right and the sale is that user's.
        /// </summary>
        private Sale FindSale(Dictionary<string, string> parameters, out string error)
        {
            parameters.TryGetValue("username", out var username);
            parameters.TryGetValue("password", out var password);
            var user = _data.FindUser(username);
            if (user == null || user.Password != (password ?? ""))
            {
                error = "INVALID USERNAME OR PASSWORD";
                return null;
            }
            parameters.TryGetValue("gateid", out var gateIdText);
            if (!int.TryParse(gateIdText, NumberStyles.Integer, CultureInfo.InvariantCulture, out var gateId))
            {
                error = "INVALID GATEID";
                return null;
            }
            var sale = _devices.FindSale(gateId);
            if (sale == null || sale.Username != user.Username)
            {
                error = "GATEID " + gateId + " NOT FOUND";
                return null;
            }
            error = null;
            return sale;
        }

        public static string ReceiptText(Sale sale)
        {
            var lines = new List<string>
            {
                sale.Merchant,
                "Username: " + sale.Username,
                "Date: " + sale.Time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                "Transaction: " + sale.TransType,
                "Card: " + sale.CardType + " ************" + sale.Last4,
                "Entry: " + sale.EntryMode,
                "Amount: " + DeviceService.Money(sale.Amount),
            };
            if (sale.Gratuity > 0m) lines.Add("Tip: " + DeviceService.Money(sale.Gratuity));
            lines.Add("Total: " + DeviceService.Money(sale.Amount + sale.Gratuity));
            lines.Add("Auth code: " + sale.AuthCode);
            lines.Add("Gate ID: " + sale.GateId.ToString(CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(sale.ClientTransRef)) lines.Add("Reference: " + sale.ClientTransRef);
            lines.Add("APPROVED");
            return string.Join("\r\n", lines) + "\r\n";
        }

        private static int Side(Dictionary<string, string> parameters, string name, int defaultValue)
        {
            if (!parameters.TryGetValue(name, out var text)
                || !int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) || value <= 0)
                return defaultValue;
            return Math.Min(value, MaxImageSide);
        }

        /// <summary>
        /// A white width x height 24-bit BMP.
        /// </summary>
        public static byte[] SignatureBitmap(int width, int height)
        {
            int rowSize = (width * 3 + 3) / 4 * 4;
            var pixels = new byte[rowSize * height];
            for (int i = 0; i < pixels.Length; i++) pixels[i] = 0xFF;

            var file = new MemoryStream();
            var writer = new BinaryWriter(file);
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            writer.Write(14 + 40 + pixels.Length);    // file size
            writer.Write(0);                          // reserved
            writer.Write(14 + 40);                    // offset of the pixels
            writer.Write(40);                         // BITMAPINFOHEADER size
            writer.Write(width);
            writer.Write(height);                     // positive: bottom-up rows
            writer.Write((short)1);                   // planes
            writer.Write((short)24);                  // bits per pixel
            writer.Write(0);                          // no compression
            writer.Write(pixels.Length);
            writer.Write(2835);                       // 72 dpi
            writer.Write(2835);
            writer.Write(0);                          // colours used
            writer.Write(0);                          // important colours
            writer.Write(pixels);
            writer.Flush();
            return file.ToArray();
        }

        /// <summary>
        /// The query string's parameters, then the form-urlencoded body's (which win).
        /// </summary>
        private static Dictionary<string, string> Parameters(HttpRequest request)
        {
            var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            AddPairs(parameters, request.Query);
            var body = request.BodyText.Trim();
            if (body.Length > 0 && !body.StartsWith("<", StringComparison.Ordinal)) AddPairs(parameters, body);
            return parameters;
        }

        private static void AddPairs(Dictionary<string, string> parameters, string text)
        {
            foreach (var pair in (text ?? "").Split('&'))
            {
                if (pair.Length == 0) continue;
                int equals = pair.IndexOf('=');
                var name = equals < 0 ? pair : pair.Substring(0, equals);
                var value = equals < 0 ? "" : pair.Substring(equals + 1);
                parameters[Decode(name)] = Decode(value);
            }
        }

        private static string Decode(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }
    }
}
