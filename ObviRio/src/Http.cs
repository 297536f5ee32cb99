/*
 * Sends a POST request synchronously and returns the response body as a string, with the XML
 * content and accept types as defaults. Post builds the request through CreateHttpRequest, writes
 * the encoded body, then reads the response on a thread-pool task while the calling thread polls
 * the cancellation token. GetResponseContent, ReadStreamToEnd and GetHttpResponseStream pass the
 * response down a chain that disposes the response, stream and reader once the body is read.
 * Logging goes through the optional WriteLog delegate.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ObviRio
{
    internal static class Http
    {
        public static string Post(string url, string postBody, CancellationToken cancellationToken, string contentType = "application/xml", string acceptType = "application/xml", Action<string> WriteLog = null)
        {
            byte[] postBodyBytes;
            // The body is encoded as UTF-8; ContentLength is the byte count.
            HttpWebRequest httpRequest = CreateHttpRequest(url, postBody, contentType, acceptType, out postBodyBytes);
            WriteLog.Write(String.Format("POST Request: URL: '{0}', Body: {1}", url, postBody));

            // Checking here means a token cancelled during request setup never opens the request
            // stream.
            cancellationToken.ThrowIfCancellationRequested();
            using (Stream dataStream = httpRequest.GetRequestStream())
            {
                dataStream.Write(postBodyBytes, 0, postBodyBytes.Length);
            }

            cancellationToken.ThrowIfCancellationRequested();

            // The response is read on a pool task so this thread stays free to watch the token;
            // Wait(100) returns false on each timeout, so cancellation is checked about every 100
            // ms.
            Task<string> sendPostTask = Task.Run(() => GetResponseContent(httpRequest));
            while (!sendPostTask.Wait(100))
                if (cancellationToken.IsCancellationRequested)
                {
                    // Abort makes the pending GetResponse fail, and the next line then raises
                    // OperationCanceledException to the caller.
                    httpRequest.Abort();
                    cancellationToken.ThrowIfCancellationRequested();
                }
            // Result rethrows any failure from the task wrapped in an AggregateException, such as
            // a WebException that GetResponse raises for an error status.
            var result = sendPostTask.Result;
            WriteLog.Write(String.Format("POST Response: {0}", result) + Environment.NewLine);
            return result;
        }

        private static HttpWebRequest CreateHttpRequest(string url, string postBody, string contentType, string acceptType, out byte[] postBodyBytes)
        {
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
            postBodyBytes = Encoding.UTF8.GetBytes(postBody);
            httpRequest.Method = "POST";
            httpRequest.ContentType = contentType;
            httpRequest.ContentLength = postBodyBytes.LongLength;
            httpRequest.Accept = acceptType;
            return httpRequest;
        }

        private static string GetResponseContent(HttpWebRequest httpRequest)
        {
            using (var response = (HttpWebResponse)httpRequest.GetResponse())
            {
                return ReadStreamToEnd(response);
            }
        }

        private static string ReadStreamToEnd(HttpWebResponse httpResponse)
        {
            using (var stream = GetHttpResponseStream(httpResponse))
            {
                using (var streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        private static Stream GetHttpResponseStream(HttpWebResponse httpResponse)
        {
            var result = httpResponse.GetResponseStream();
            // A null stream is turned into an exception here, so ReadStreamToEnd never wraps a
            // null stream in a reader.
            if (result == null) throw new ApplicationException("Couldn't obtain the response stream");
            return result;
        }

        /// <summary>
        /// A null log makes every write a no-op, so WriteLog is optional throughout Post.
        /// </summary>
        private static void Write(this Action<string> log, string message)
        {
            if (log != null)
                log(message);
        }
    }
}
