/*
 * Permission areas numbered with gaps, which is why Commerce at 65 fits between Product and
 * ECommerce without renumbering.
 */
namespace Zenlelix.Common.RICSX.Clients
{
    public enum MessagePermissions
    {
        Brabenix = 0,
        Owner = 5,
        System = 10,
        ActivityLog = 20,
        Identities = 30,
        Tenants = 40,
        Edi = 50,
        Product = 60,
        Commerce = 65,
        ECommerce = 70,
        Payments = 80,
        ThirdParty = 90,
    }
}
