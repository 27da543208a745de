// Tenants of the gateway stand-in: CreateTenant (with its owner identity), and the permissions one
// tenant gives another through SetTenantToTenantPermissions and GetTenantPermissions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayTenants : IGatewayArea
    {
        private readonly Dictionary<string, JsonObject> tenants = new Dictionary<string, JsonObject>();
        private readonly Dictionary<(string From, string To), List<string>> permissions = new Dictionary<(string, string), List<string>>();

        public bool Exists(string tenantId)
        {
            return tenantId != null && tenants.ContainsKey(tenantId);
        }

        public void Map(GatewayHost gateway)
        {
            gateway.Message("CreateTenant", call =>
            {
                if (string.IsNullOrWhiteSpace(call.Text("Name")))
                {
                    return call.Error("Name", "A tenant name is required.");
                }
                var tenantId = Guid.NewGuid().ToString();
                var ownerId = gateway.Area<GatewayIdentities>().Grant(call, call.Text("OwnerEmail"), tenantId, new[] { "Owner" });
                if (ownerId == null)
                {
                    return null;
                }
                tenants[tenantId] = call.Body;
                return new { TenantId = tenantId, OwnerIdentityId = ownerId };
            });
            gateway.Message("SetTenantToTenantPermissions", call =>
            {
                if (!Exists(call.Text("TenantId")))
                {
                    return call.Error("TenantId", "No tenant has this id.");
                }
                permissions[(call.TenantId, call.Text("TenantId"))] = call.Texts("Permissions").ToList();
                return new { };
            });
            gateway.Message("GetTenantPermissions", call => new
            {
                PermissionsGivenToTenants = permissions.Where(given => given.Key.From == call.TenantId).Select(given => new { TenantId = given.Key.To, Permissions = given.Value }),
                PermissedToTenants = permissions.Where(given => given.Key.To == call.TenantId).Select(given => new { TenantId = given.Key.From, Permissions = given.Value })
            });
        }
    }
}
