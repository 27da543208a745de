/*
 * Describes a user identity: name, phone and email, scoped roles, per-tenant PINs, a verification
 * token and redirect URI, the Brabenix9 user id, and the list of tenant ids.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.Identities
{
    public class Identity
    {
        public string IdentityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public IEnumerable<ScopedRole> Roles { get; set; }
        public IdentityPin[] Pins { get; set; }
        public string VerificationToken { get; set; }
        public System.Uri RedirectUri { get; set; }
        public string Brabenix9UserId { get; set; }
        public List<string> TenantIds{ get; set; }
    }
}
