/*
 * Request for creating an identity under a given TenantId, with RoleNames as well. Its email
 * container is a separate nested type with the same members as the one in
 * CreateIdentityParameters, so the two are not interchangeable.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateIdentityBrabenixParameters
    {
        public string TenantId { get; set; }
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RedirectUri { get; set; }
        public string PhoneNumber { get; set; }
        public EmailDetailsContainer EmailDetails { get; set; }
        /// <summary>
        /// RoleNames is a List, so duplicates and order are kept as supplied.
        /// </summary>
        public List<string> RoleNames { get; set; }
        public string Brabenix9UserId { get; set; }

        public class EmailDetailsContainer
        {
            public string Subject { get; set; }
            public string Template { get; set; }
            public string FromEmail { get; set; }
            public Dictionary<string, string> AttachmentUris { get; set; }
            public Dictionary<string, string> InlineFileUris { get; set; }
        }
    }
}
