/*
 * Request for creating an identity: contact fields, a redirect URI, an optional Brabenix9UserId
 * and email details for the message sent.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateIdentityParameters
    {
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RedirectUri { get; set; }
        public string PhoneNumber { get; set; }
        public string Brabenix9UserId { get; set; }
        public EmailDetailsContainer EmailDetails { get; set; }

        /// <summary>
        /// AttachmentUris and InlineFileUris are string-to-string maps, so each key appears once.
        /// </summary>
        public class EmailDetailsContainer
        {
            public string Subject { get; set; }
            public string Template { get; set; }
            public string FromEmail { get; set; }
            public System.Collections.Generic.Dictionary<string, string> AttachmentUris { get; set; }
            public System.Collections.Generic.Dictionary<string, string> InlineFileUris { get; set; }
        }
    }
}
