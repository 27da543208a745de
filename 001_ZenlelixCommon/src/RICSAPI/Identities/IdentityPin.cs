/*
 * Pairs a PIN with the tenant it applies to.
 */
namespace Zenlelix.Common.RICSAPI.Identities
{
    public class IdentityPin
    {
        public string TenantId { get; set; }
        public string Pin { get; set; }
    }
}
