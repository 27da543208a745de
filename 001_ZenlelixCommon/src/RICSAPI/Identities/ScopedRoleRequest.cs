/*
 * Holds a role assignment for a save request: the role, tenant and location, with no scopes.
 */
namespace Zenlelix.Common.RICSAPI.Identities
{
    public class ScopedRoleRequest
    {
        public IdentityRole IdentityRole { get; set; }
        public string LocationId { get; set; }
        public string TenantId { get; set; }
    }
}
