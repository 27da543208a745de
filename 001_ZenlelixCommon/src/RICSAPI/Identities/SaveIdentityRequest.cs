/*
 * Holds the input for saving an identity. The email and names start as empty strings and Tenants
 * starts as an empty array, so an unset value is empty rather than null, while Roles starts as
 * null.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.Identities
{
    public class SaveIdentityRequest
    {
        public string IdentityId { get; set; }
        public System.DateTime? DeletedOn { get; set; }
        public string EmailAddress { get; set; } = string.Empty;
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string PhoneNumber { get; set; }
        public string Brabenix9UserId { get; set; }
        public IEnumerable<ScopedRoleRequest> Roles { get; set; }
        public IEnumerable<string> Tenants { get; set; } = new string[0];
    }
}
