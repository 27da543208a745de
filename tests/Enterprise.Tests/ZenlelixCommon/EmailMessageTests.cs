/*
 * Checks EmailMessage. A message built with a subject, a sender, a template and recipients gets
 * the BasicEmail job type, passes validation, takes its body from the template's HTML and splits
 * one flat recipient entry into separate addresses. The two-string constructor makes a Batch
 * message that keeps its sub-category. The second test lists inputs that validation rejects or
 * that the parser and constructor refuse.
 */
using System;
using Xunit;
using Zenlelix.Common;
using Zenlelix.Common.Email;
using Zenlelix.Common.Email.EmailTemplate;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class EmailMessageTests
    {
        /// <summary>
        /// Minimal template whose fixed HTML should come back unchanged as the message body.
        /// </summary>
        private class Template : IEmailTemplate
        {
            public string GetHtmlBody() => "<p>Your report is ready.</p>";
        }

        /// <summary>
        /// Builds a message with every required part set, so each negative case changes only one
        /// thing, such as the recipients or the template.
        /// </summary>
        private static EmailMessage Message(params string[] to) => new EmailMessage
        {
            Subject = "Report",
            FromEmailAddress = "reports@zenlelix.example",
            EmailTemplate = new Template(),
            ToEmailAddresses = to,
        };

        [Fact]
        public void A_complete_message_is_valid_and_one_flat_To_entry_is_split_into_addresses()
        {
            // This single entry mixes ';' and ',' separators and repeats ann. The assertions below
            // expect two addresses in first-seen order, so parsing both splits the entry and drops
            // the duplicate.
            var message = Message("ann@shop.example;bob@shop.example,ann@shop.example");

            Assert.Equal(Enumerations.EmailJobType.BasicEmail, message.EmailJobType);
            Assert.True(message.ValidateMessageProperties());
            Assert.Equal(new[] { "ann@shop.example", "bob@shop.example" }, message.ToEmailAddresses);
            Assert.Equal("<p>Your report is ready.</p>", message.Body);

            // The two-string constructor takes a category and a sub-category. It yields a Batch
            // job rather than BasicEmail.
            var batch = new EmailMessage("Reports", "Daily");
            Assert.Equal(Enumerations.EmailJobType.Batch, batch.EmailJobType);
            Assert.Equal("Daily", batch.BatchSubCategory);
        }

        [Fact]
        public void Bad_addresses_missing_parts_and_a_blank_batch_category_are_rejected()
        {
            // With no recipients at all, validation fails.
            Assert.False(Message().ValidateMessageProperties());
            // These three addresses each lack a part: there is no '@', nothing before it, or no
            // dot after it.
            Assert.False(Message("nobody").ValidateMessageProperties());
            Assert.False(Message("@shop.example").ValidateMessageProperties());
            Assert.False(Message("ann@shop").ValidateMessageProperties());
            // One bad address among good ones is enough to fail the whole message.
            Assert.False(Message("ann@shop.example", "bob").ValidateMessageProperties());

            var noTemplate = Message("ann@shop.example");
            noTemplate.EmailTemplate = null;
            Assert.False(noTemplate.ValidateMessageProperties());

            // Whitespace-only input parses to an empty list rather than to one blank address.
            Assert.Empty(EmailMessage.ParseEmailAddresses(" "));
            // A whitespace-only batch category throws ArgumentException at construction.
            Assert.Throws<ArgumentException>(() => new EmailMessage(" ", "Daily"));
        }
    }
}
