/*
 * Grants one identity role within a tenant and location, together with the scopes it carries.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.Identities
{
    public class ScopedRole
    {
        public IdentityRole IdentityRole { get; set; }
        public IEnumerable<string> IdentityScopes { get; set; }
        public string LocationId { get; set; }
        public string TenantId { get; set; }
    }
}
