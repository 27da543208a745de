// The Brabenix9 adapter of the gateway stand-in: REST POST v1/brabenix9/configurationtoken/{token}
// keeps the token as the caller's tenant's Brabenix9 token; GetBrabenix9AdapterConfiguration reads it.
using System.Collections.Generic;

namespace Hosts
{
    public class GatewayBrabenix9 : IGatewayArea
    {
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public void Map(GatewayHost gateway)
        {
            gateway.Rest("POST", "v1/brabenix9/configurationtoken/{token}", call =>
                new { TenantId = call.TenantId, Brabenix9Token = tokens[call.TenantId] = call.Path("token") });
            gateway.Message("GetBrabenix9AdapterConfiguration", call => tokens.TryGetValue(call.TenantId, out var token)
                ? new { Brabenix9Token = token } : call.Error("Brabenix9Token", "The tenant's Brabenix9 adapter is not configured."));
        }
    }
}
