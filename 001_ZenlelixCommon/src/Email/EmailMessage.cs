using Zenlelix.Common.Email.EmailTemplate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.Email
{
    public class EmailMessage
    {
        /// <summary>
        /// Set only by the constructors: BasicEmail from the parameterless one, Batch from the
        /// other.
        /// </summary>
        public readonly Enumerations.EmailJobType EmailJobType;

        public readonly string BatchCategory;

        public readonly string BatchSubCategory;

        /// <summary>
        /// Constructs a basic email, with an <see cref="EmailJobType"/> of <see cref="Enumerations.EmailJobType.BasicEmail"/>
        /// </summary>
        public EmailMessage()
        {
            EmailJobType = Enumerations.EmailJobType.BasicEmail;
        }

        /// <param name="batchCategory">REQUIRED. The WorkerRequest category to be used for batching the sends of this message. The category must implement a <see cref="ToWorkerRequest{TWorkerRequest}"/> method in<see cref="IWorkerRequest"/>.</param>
        /// <param name="batchSubCategory">OPTIONAL. If specified, the message will only be batched with other messages that have the exact same category and subcategory; this message will also only batch new email <see cref="WorkerRequest"/>s that have a category of <see cref="batchCategory"/> and a subcategory of <see cref="batchSubCategory"/> when determining if a email batch is full.</param>
        public EmailMessage(string batchCategory, string batchSubCategory)
        {
            // This is set before the checks run, so the job-type condition in the first check is
            // always true.
            EmailJobType = Enumerations.EmailJobType.Batch;
            BatchCategory = batchCategory;
            BatchSubCategory = batchSubCategory;

            // A null, empty or whitespace category is rejected.
            if (string.IsNullOrWhiteSpace(batchCategory) && EmailJobType == Enumerations.EmailJobType.Batch)
            {
                throw new ArgumentException("A batch type email cannot have a batch category of " + batchCategory);
            }
            // A subcategory is allowed only together with a category.
            if (!string.IsNullOrWhiteSpace(batchSubCategory) && string.IsNullOrWhiteSpace(batchCategory))
            {
                throw new ArgumentException("A batch type email cannot have a batch sub-category of " + batchSubCategory + " with a batch category of " + batchCategory);
            }
        }

        /// <summary>
        /// The email's subject line
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// A pointer to a populated email template that will be used to construct the <see cref="Body"/> of the email.
        /// </summary>
        public IEmailTemplate EmailTemplate { get; set; }

        /// <summary>
        /// A list of <see cref="MailAttachment"/>s to attach to the email
        /// </summary>
        public IEnumerable<MailAttachment> Attachments { get; set; }

        /// <summary>
        /// The email address to be used as the sender of the email. This email does not have to be associated with the sending system email address.
        /// </summary>
        public string FromEmailAddress { get; set; }

        /// <summary>
        /// The createdBy for the <see cref="WorkerRequest"/> that will be created for this <see cref="EmailMessage"/>.
        /// <para>If null, will default to "System"</para>
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// A list of email addresses to send the email to; the email addresses must not contain spaces
        /// </summary>
        public IEnumerable<string> ToEmailAddresses { get; set; }

        /// <summary>
        /// A list of email addresses to be BCC'ed on the email; the email addresses must not contain spaces
        /// </summary>
        public IEnumerable<string> BccEmailAddresses { get; set; }

        /// <summary>
        /// Body of the email in HTML format, built from the <see cref="EmailTemplate"/>; null if no template is set
        /// </summary>
        public string Body
        {
            // Built on every access; calling the template again on each read can give a different
            // result if the template changes.
            get
            {
                if (EmailTemplate != null)
                    return EmailTemplate.GetHtmlBody();
                else
                    return null;
            }
        }

        /// <summary>
        /// <para> If all <see cref="ToEmailAddresses"/>, <see cref="FromEmailAddress"/>, <see cref="Subject"/>, and <see cref="Body"/> are correctly formatted returns true, otherwise false.</para>
        /// <para>If only a single address is passed in <see cref="ToEmailAddresses"/>, tries to parse all email addresses out via <see cref="ParseEmailAddresses(string)"/> and then returns if all <see cref="ToEmailAddresses"/>, <see cref="FromEmailAddress"/>, <see cref="Subject"/>, and <see cref="Body"/> are correctly formatted</para>
        /// </summary>
        public bool ValidateMessageProperties()
        {
            // If there aren't any To addresses specified, fail validation.
            if (ToEmailAddresses == null || !ToEmailAddresses.Any() ||
                ToEmailAddresses.FirstOrDefault(checkString => checkString.Contains("@")) == null)
            {
                // Fails when the list is null, empty, or no entry contains "@". An entry that is
                // null makes Contains throw.
                return false;
            }

            // If only one "To" address is passed in, try parsing it for multiple email addresses
            if (ToEmailAddresses.Count() == 1)
            {
                ToEmailAddresses = ParseEmailAddresses(ToEmailAddresses.FirstOrDefault());
            }

            foreach (var toEmailAddress in ToEmailAddresses)
            {
                var indexOfAt = toEmailAddress.IndexOf('@');

                // Make sure there is something before the '@' symbol and that the domain section has a '.' in it
                if (indexOfAt < 1)
                {
                    // Rejects entries with no "@" (-1) or with "@" as the first character (0).
                    return false;
                }

                // The part of the email address from the '@' on is tested for the '.' char
                if (toEmailAddress.Substring(indexOfAt).Where(x => x == '.').Count() < 1)
                {
                    return false;
                }
            }

            // Body is read through the template, so a message with no template always fails here.
            if (string.IsNullOrWhiteSpace(FromEmailAddress) ||
                string.IsNullOrWhiteSpace(Subject) ||
                string.IsNullOrWhiteSpace(Body))
            {
                return false;
            }

            //Everything checks out
            return true;
        }

        /// <summary>
        /// Attempts to parse individual email addresses from the flat string
        /// </summary>
        /// <param name="flatString">the email addresses to be parsed</param>
        /// <returns>a <see cref="IEnumerable{T}"/> of email addresses in string format</returns>
        public static IEnumerable<string> ParseEmailAddresses(string flatString)
        {
            var toReturn = new List<string>();

            if (string.IsNullOrWhiteSpace(flatString))
            {
                return toReturn;
            }

            // If there are multiple emails in the string, separated by semi-colons or commas parse them out
            if (flatString.Contains(";") || flatString.Contains(','))
            {
                toReturn.AddRange(flatString.Split(';', ',').ToList());

                //make sure that toReturn does not have duplicate entries
                return new HashSet<string>(toReturn);
            }
            else
            {
                toReturn.Add(flatString);
                return toReturn;
            }
        }
    }

    public class MailAttachment
    {
        public string Name { get; set; }

        public byte[] Stream { get; set; }
    }
}
