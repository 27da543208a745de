/*
 * Sends one HTML email through the Mailgun HTTP API with basic authentication, using the URL and
 * key fixed at construction. SendEmail marks QA traffic, moves the sender onto the Mailgun domain,
 * and builds a form POST to "{domain}/messages". A missing reply or any reply other than 200
 * becomes an exception that carries the request parameters.
 */
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json;

namespace Zenlelix.Common.Email
{
    public class InternalEmailHandler
    {
        private readonly string mailUrl;
        private readonly string apiKey;

        /// <summary>
        /// The mail service's URL and key default to <see cref="Constants"/>; a caller may give others.
        /// </summary>
        public InternalEmailHandler(string mailUrl = Constants.MAILGUN_URL, string apiKey = Constants.MAILGUN_API_KEY)
        {
            this.mailUrl = mailUrl;
            this.apiKey = apiKey;
        }

        public void SendEmail(bool isQa, string from, string to, string subject, string htmlBody, string extraMessageInfo = null, System.Collections.Generic.IEnumerable<MailAttachment> attachments = null, bool inTestMode = false)
        {
            if (isQa)
            {
                subject = "QA-" + subject;
                from = "QA-" + from;
            }

            var client = new RestClient(mailUrl)
            {
                Authenticator = new HttpBasicAuthenticator("api", apiKey)
            };

            // Don't allow to send any email that would be other than from our Mailgun managed email subdomain
            var fromHead = from.LastIndexOf("@");
            // Only the text before the last '@' is kept. An address without '@' is kept whole and
            // still gets the domain appended, so "alerts" becomes "alerts@" plus the domain.
            if (fromHead > 0)
            {
                from = from.Substring(0, fromHead);
            }
            from = from + "@" + Constants.MAILGUN_DOMAIN;

            var request = new RestRequest();
            // Fills the {domain} segment of the resource path below, giving
            // "{MAILGUN_DOMAIN}/messages".
            request.AddParameter("domain", Constants.MAILGUN_DOMAIN, ParameterType.UrlSegment);
            request.Resource = "{domain}/messages";
            request.AddParameter("from", from);
            request.AddParameter("subject", subject);
            request.AddParameter("html", htmlBody);
            request.AddParameter("h:Reply-To", "no-reply@" + Constants.MAILGUN_DOMAIN);
            request.AddParameter("to", to);
            if (!string.IsNullOrEmpty(extraMessageInfo))
            {
                request.AddParameter("v:CustomVariables", extraMessageInfo);
            }
            if (inTestMode)
            {
                request.AddParameter("o:testmode", "true");
            }
            if (attachments != null && attachments.Any())
            {
                foreach (var attachment in attachments)
                {
                    // Each attachment becomes its own multipart file field, and every one shares
                    // the "attachment" name.
                    request.AddFile("attachment", attachment.Stream, attachment.Name);
                }
            }
            request.Method = Method.POST;

            var response = client.Execute(request);

            if (response == null)
            {
                throw new Exception("MailGun failed to respond, message may not be delivered.");
            }

            // Any status other than 200 counts as failure, including other 2xx codes. The inner
            // exception holds the transport error, if there is one, and the response body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var inner = new Exception($"{(response.ErrorException == null ? "" : $"{response.ErrorException}\n")}{response.Content}");
                throw new Exception(
                    $"MailGun indicated non-success; [response code: {(int)response.StatusCode}] with request: [{SerializeRequestForLog(request)}", inner
                );
            }
        }

        /// <summary>
        /// Returns null instead of throwing, so a serialization problem cannot replace the Mailgun
        /// failure being reported.
        /// </summary>
        private string SerializeRequestForLog(RestRequest req)
        {
            try { return JsonConvert.SerializeObject(req.Parameters); }
            catch { return null; }
        }
    }
}
