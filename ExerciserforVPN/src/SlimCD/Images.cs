// Client of the receipt/image web service: downloads a transaction's receipt text and its
// signature image from the stats service (statsURL + "/wswebservices/...").
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Xml.Linq;
using LanbeNix;

namespace SlimCD
{
    public class Images
    {
        /// <summary>
        /// Both service calls build their URLs by appending "/wswebservices/..." to this base, so
        /// it must be set before either call, and a trailing slash would produce "//" in the path.
        /// </summary>
        public string statsURL;
        public string transURL;

        public class GetReceiptRequest
        {
            public string username;
            public string password;
            public int gateid;
        }

        public class GetReceiptReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string receipttext;
        }

        public class GetSignatureImageRequest
        {
            public string username;
            public string password;
            public int gateid;
            public string filetype;
            public int width;
            public int height;
        }

        public class GetSignatureImageReply
        {
            public string response;
            public string responsecode;
            public string description;
            /// <summary>
            /// Set only when the server answers with an image content type; on the XML or error
            /// paths it stays null.
            /// </summary>
            public Image image;
        }

        public GetReceiptReply GetReceipt(GetReceiptRequest request, int timeoutSeconds)
        {
            // Credentials are escaped so an '&' or '=' in them cannot split the form fields;
            // Uri.EscapeDataString throws on null, and nothing here catches that, so the exception
            // reaches the caller.
            string body = "username=" + Uri.EscapeDataString(request.username)
                + "&password=" + Uri.EscapeDataString(request.password)
                + "&gateid=" + request.gateid;
            HttpPostReply post = HTTPLib.HttpPost(statsURL + "/wswebservices/images.asmx/DownloadReceipt", body, timeoutSeconds, null, false, "form");
            GetReceiptReply reply = new GetReceiptReply();
            reply.response = post.response;
            reply.responsecode = post.responsecode;
            reply.description = post.description;
            // The receipt text is taken from the raw reply body, apart from the status fields
            // copied above it.
            reply.receipttext = HTTPLib.XMLExtract(post.recvdata, "receipttext", null);
            return reply;
        }

        public GetSignatureImageReply GetSignatureImage(GetSignatureImageRequest request, int timeoutSeconds)
        {
            GetSignatureImageReply reply = new GetSignatureImageReply();
            try
            {
                // Unlike GetReceipt, the credentials travel in the query string; gateid, width and
                // height are integers, so they need no escaping.
                string url = statsURL + "/wswebservices/GetSignatureImage.ashx?username=" + Uri.EscapeDataString(request.username)
                    + "&password=" + Uri.EscapeDataString(request.password)
                    + "&gateid=" + request.gateid
                    + "&filetype=" + Uri.EscapeDataString(request.filetype)
                    + "&width=" + request.width
                    + "&height=" + request.height;
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
                http.Method = "GET";
                // Converts seconds to the milliseconds HttpWebRequest expects, so 30 becomes
                // 30000.
                http.Timeout = timeoutSeconds * 1000;
                using (HttpWebResponse response = (HttpWebResponse)http.GetResponse())
                using (Stream s = response.GetResponseStream())
                {
                    // The content type decides the reply's shape: an image body means success, and
                    // anything else is read as an XML status document.
                    if ((response.ContentType).StartsWith("image", StringComparison.OrdinalIgnoreCase))
                    {
                        // Image.FromStream needs its stream for the image's lifetime, so the bytes
                        // are copied to a stream that stays open.
                        MemoryStream ms = new MemoryStream();
                        s.CopyTo(ms);
                        ms.Position = 0;
                        reply.image = Image.FromStream(ms);
                        reply.response = "Success";
                    }
                    else
                    {
                        using (StreamReader reader = new StreamReader(s))
                        {
                            // A missing response, responsecode or description element becomes null
                            // through the explicit string cast, and malformed XML throws into the
                            // catch below.
                            XElement root = XElement.Parse(reader.ReadToEnd());
                            reply.response = (string)root.Element("response");
                            reply.responsecode = (string)root.Element("responsecode");
                            reply.description = (string)root.Element("description");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network failures, HTTP error statuses (GetResponse throws WebException) and
                // parse errors all end here, with responsecode left null and the exception text as
                // the description.
                reply.response = "Error";
                reply.description = ex.Message;
            }
            return reply;
        }
    }
}
