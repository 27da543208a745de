/*
 * Sends mail through InternalEmailHandler to the in-process Mailgun host and reads back the form
 * fields the host received. The host's API key is set for each test, so a handler given the same
 * key is accepted. A handler given any other key is refused with HTTP 401.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;
using Zenlelix.Common.Email;

namespace Enterprise.Tests.ZenlelixCommon.Email
{
    public class InternalEmailHandlerTests
    {
        private const string ApiKey = "key-tests";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public InternalEmailHandlerTests()
        {
            StandIns.Hosts.Mailgun.ApiKey = ApiKey;
        }

        [Fact]
        public void A_QA_message_with_attachments_reaches_the_mail_service_from_the_mail_domain()
        {
            // A unique subject lets the test find its own message among those of other tests.
            var subject = "Receipt " + Guid.NewGuid();
            var attachments = new[]
            {
                new MailAttachment { Name = "receipt.pdf", Stream = Encoding.UTF8.GetBytes("pdf") },
                new MailAttachment { Name = "items.csv", Stream = Encoding.UTF8.GetBytes("sku,qty") },
            };

            new InternalEmailHandler(StandIns.Hosts.MailgunAddress.ToString(), ApiKey)
                .SendEmail(true, "orders@shop.test", "buyer@customer.test", subject, "<p>Thanks</p>", "{\"order\":7}", attachments, inTestMode: true);

            // QA mode adds the prefix QA- to the subject.
            var message = StandIns.Hosts.Mailgun.Messages.Single(m => m.Fields["subject"] == "QA-" + subject);
            Assert.Equal("mail.example", message.Domain);
            // The sender keeps its local part, gains the QA- prefix and takes the mail domain in
            // place of its own.
            Assert.Equal("QA-orders@mail.example", message.Fields["from"]);
            Assert.Equal("buyer@customer.test", message.Fields["to"]);
            Assert.Equal("no-reply@mail.example", message.Fields["h:Reply-To"]);
            Assert.Equal("{\"order\":7}", message.Fields["v:CustomVariables"]);
            // inTestMode reaches the service as o:testmode set to true.
            Assert.Equal("true", message.Fields["o:testmode"]);
            // Attachments keep the order they were given in, each under its file name.
            Assert.Equal(new[] { "receipt.pdf", "items.csv" }, message.Attachments.Select(a => a.Key));
            Assert.Equal("sku,qty", Encoding.UTF8.GetString(message.Attachments[1].Value));
        }

        [Fact]
        public void A_refused_message_raises_the_handlers_exception()
        {
            var handler = new InternalEmailHandler(StandIns.Hosts.MailgunAddress.ToString(), "wrong-key");

            // Assert.Throws matches the exact type, so the handler raises a plain Exception whose
            // message carries the status code.
            var error = Assert.Throws<Exception>(() => handler.SendEmail(false, "a@shop.test", "b@customer.test", "Hello", "<p>Hi</p>"));
            Assert.Contains("response code: 401", error.Message);
        }
    }
}
