using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

namespace TaldeTo
{
    /// <summary>
    /// The form post that every call of Reports, Sessions and Transact goes through, and the
    /// conversions beside it.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// Posts data as a form and reads the reply. A failed post (no connection, a timeout, a
        /// status other than 2xx) gives response "ERROR" with the cause in description. Otherwise
        /// response, responsecode, description and responseurl are read from the reply's XML, so
        /// the gateway's own result reaches the caller. recvdata always holds the body.
        /// </summary>
        /// <param name="timeout">Timeout in seconds; a value below 1 fails the post.</param>
        /// <param name="proxy">The proxy to use; when null, usePreconfigProxy decides.</param>
        /// <param name="usePreconfigProxy">Use the system's proxy when no proxy is given.</param>
        public static HttpPostReply HttpPost(string url, string data, int timeout, WebProxy proxy, bool usePreconfigProxy)
        {
            HttpPostReply reply = new HttpPostReply();
            reply.senddata = data ?? "";
            try
            {
                using (HttpClientHandler handler = new HttpClientHandler())
                {
                    handler.UseProxy = proxy != null || usePreconfigProxy;
                    if (proxy != null)
                        handler.Proxy = proxy;
                    using (HttpClient client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(timeout);
                        HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
                        request.Content = new StringContent(reply.senddata, Encoding.UTF8, "application/x-www-form-urlencoded");
                        using (HttpResponseMessage message = client.Send(request))
                        using (StreamReader reader = new StreamReader(message.Content.ReadAsStream()))
                        {
                            reply.recvdata = reader.ReadToEnd();
                            if (!message.IsSuccessStatusCode)
                            {
                                reply.response = "ERROR";
                                reply.responsecode = ((int)message.StatusCode).ToString();
                                reply.description = message.ReasonPhrase ?? "";
                                return reply;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                reply.response = "ERROR";
                reply.description = e.Message;
                return reply;
            }
            reply.response = XMLExtract(reply.recvdata, "response");
            reply.responsecode = XMLExtract(reply.recvdata, "responsecode");
            reply.description = XMLExtract(reply.recvdata, "description");
            reply.responseurl = XMLExtract(reply.recvdata, "responseurl");
            return reply;
        }

        /// <summary>
        /// URL-encodes a form value; null gives "".
        /// </summary>
        public static string UrlEncode(string value)
        {
            return value == null ? "" : WebUtility.UrlEncode(value);
        }

        /// <summary>
        /// The number in value, or def when value is not an integer.
        /// </summary>
        public static int safe_str_to_int(string value, int def)
        {
            int number;
            return int.TryParse(value, out number) ? number : def;
        }
    }
}
