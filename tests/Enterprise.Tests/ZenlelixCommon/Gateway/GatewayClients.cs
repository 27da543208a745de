using System;
using Hosts;
using Zenlelix.Common.RICSX.Clients;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    /// <summary>
    /// BrabenixXClients pointed at the gateway stand-in: with its API token, or acting for a new tenant.
    /// </summary>
    internal static class GatewayClients
    {
        public static BrabenixXClient Api(string token = GatewayHost.ApiToken)
        {
            return new BrabenixXClient(false, token, baseAddress: StandIns.Hosts.GatewayAddress.ToString());
        }

        public static BrabenixXClient NewTenant(out string tenantId)
        {
            var tenant = new TenantClient(Api()).CreateTenant("Shop", null, null, null, null, null, null, "Ann", "Lee", Guid.NewGuid() + "@example.com", null, null);
            tenantId = tenant.TenantId;
            return Api(new AlphaClient(Api()).CreateBrabenixTokenAtTenant(tenantId).Token);
        }
    }
}
