using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using SlimCDTypeLib;

namespace LanbeNix
{
    /// <summary>
    /// What HTTPLib.HttpPost sent and received, with the response fields read from the reply.
    /// </summary>
    public class HttpPostReply
    {
        public string response = "";
        public string responsecode = "";
        public string description = "";
        public string responseurl = "";
        public string senddata = "";
        public string recvdata = "";
    }

    /// <summary>
    /// Builds and reads the XML of the gateway's wire format as plain text, and posts it.
    /// </summary>
    public static class HTTPLib
    {
        /// <summary>
        /// The element, or nothing when the value is null or equals its default. Illegal
        /// characters are dropped from the value first.
        /// </summary>
        public static string optionalxml(string name, string value, string defaultValue, bool encode, string illegalCharacters)
        {
            if (value == null || value == defaultValue)
                return "";
            foreach (char illegal in illegalCharacters ?? "")
                value = value.Replace(illegal.ToString(), "");
            return xml(name, value, encode);
        }

        /// <summary>
        /// The element around the value; encode escapes the value, otherwise it is taken as XML.
        /// </summary>
        public static string xml(string name, string value, bool encode)
        {
            return "<" + name + ">" + (encode ? SecurityElement.Escape(value ?? "") : value) + "</" + name + ">";
        }

        /// <summary>
        /// 1/0, true/false, yes/no, y/n and t/f in any case; anything else is defaultValue.
        /// </summary>
        public static bool safe_str_to_bool(string value, bool defaultValue)
        {
            switch ((value ?? "").Trim().ToUpperInvariant())
            {
                case "1": case "TRUE": case "YES": case "Y": case "T":
                    return true;
                case "0": case "FALSE": case "NO": case "N": case "F":
                    return false;
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// The decoded text of the first element of that name (in any case), or defaultValue when
        /// there is none.
        /// </summary>
        public static string XMLExtract(string xml, string name, string defaultValue)
        {
            if (xml == null)
                return defaultValue;
            int start = xml.IndexOf("<" + name + ">", StringComparison.OrdinalIgnoreCase);
            if (start < 0)
                return xml.IndexOf("<" + name + "/>", StringComparison.OrdinalIgnoreCase) < 0 ? defaultValue : "";
            start += name.Length + 2;
            int end = xml.IndexOf("</" + name + ">", start, StringComparison.OrdinalIgnoreCase);
            return end < 0 ? defaultValue : TaldeTo.Utility.XMLDecode(xml.Substring(start, end - start));
        }

        /// <summary>
        /// Posts data to url and reads response, responsecode and description from the reply. The
        /// given proxy is used when there is one, else the system's when usePreconfigProxy, else the
        /// default proxy. A failed post gives response "Error" with the exception's message.
        /// </summary>
        public static HttpPostReply HttpPost(string url, string data, int timeoutSeconds, IWebProxy proxy, bool usePreconfigProxy, string type)
        {
            HttpPostReply reply = new HttpPostReply { senddata = data, responseurl = url };
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                if (proxy != null)
                    request.Proxy = proxy;
                else if (usePreconfigProxy)
                    request.Proxy = WebRequest.GetSystemWebProxy();
                request.Method = "POST";
                request.Timeout = request.ReadWriteTimeout = timeoutSeconds * 1000;
                request.ContentType = type == "xml" ? "text/xml; charset=utf-8" : "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(data);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    reply.responseurl = response.ResponseUri.ToString();
                    reply.recvdata = reader.ReadToEnd();
                }
                reply.response = XMLExtract(reply.recvdata, "response", "");
                reply.responsecode = XMLExtract(reply.recvdata, "responsecode", "");
                reply.description = XMLExtract(reply.recvdata, "description", "");
            }
            catch (Exception e)
            {
                reply.response = ResultCode.Error.ToString();
                reply.responsecode = ((int)ResultCode.Error).ToString();
                reply.description = e.Message;
            }
            return reply;
        }
    }
}
