/*
 * Holds the fields of a tenant-creation request: address and contact details, an owner email, a
 * redirect URI and an optional nested group of email settings.
 */
using CommonEnums;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class CreateTenantParameters
	{
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Nullable, so an unset state stays null instead of taking the enum's zero value.
        /// </summary>
        public StateCodes? State { get; set; }
        public string ZipCode { get; set; }
        public string PhoneNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string OwnerEmail { get; set; }
        public string RedirectUri { get; set; }
        public EmailDetailsContainer EmailDetails { get; set; }

        public class EmailDetailsContainer
		{
            public string Subject { get; set; }
            public string Template { get; set; }
            public string FromEmail { get; set; }
            /// <summary>
            /// Both dictionaries are string-to-string and stay null unless the caller assigns them.
            /// </summary>
            public Dictionary<string, string> AttachmentUris { get; set; }
            public Dictionary<string, string> InlineFileUris { get; set; }
        }
    }

}
