// Stand-in for the Mailgun mail service: POST {domain}/messages under /mailgun/v3/, keeping each accepted message.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public class MailgunHost
    {
        private readonly ConcurrentQueue<MailgunMessage> messages = new ConcurrentQueue<MailgunMessage>();

        /// <summary>
        /// The key a request must give as basic auth "api:{key}"; the caller sets it, else the
        /// setting Mailgun:ApiKey does. With no key every request is refused.
        /// </summary>
        public string ApiKey { get; set; }

        public IReadOnlyCollection<MailgunMessage> Messages => messages;

        public void Map(WebApplication app)
        {
            ApiKey ??= app.Configuration["Mailgun:ApiKey"];
            app.MapPost("/mailgun/v3/{domain}/messages", Accept);
        }

        private async Task<IResult> Accept(HttpRequest request, string domain)
        {
            var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("api:" + ApiKey));
            if (ApiKey == null || request.Headers.Authorization.ToString() != expected)
            {
                return Results.Unauthorized();
            }
            var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
            // This stub checks only from, to and subject; Mailgun also refuses, with a 400, a
            // message that has none of text, html or template.
            var missing = new[] { "from", "to", "subject" }.FirstOrDefault(name => string.IsNullOrEmpty(form[name]));
            if (missing != null)
            {
                return Results.BadRequest(new { message = "'" + missing + "' parameter is missing" });
            }
            var message = new MailgunMessage(domain, form.ToDictionary(field => field.Key, field => field.Value.ToString()));
            // Files sent as inline are not kept here, only those sent as attachment.
            foreach (var file in form.Files.Where(file => file.Name == "attachment"))
            {
                using var content = new MemoryStream();
                await file.CopyToAsync(content);
                message.Attachments.Add(new KeyValuePair<string, byte[]>(file.FileName, content.ToArray()));
            }
            messages.Enqueue(message);
            return Results.Ok(new { id = "<" + message.Id + "@" + domain + ">", message = "Queued." });
        }
    }
}
