// Identities and tokens of the gateway stand-in: CreateIdentityBrabenix, GetIdentityByEmail and
// CreateToken, REST POST v1/Auth/ImpersonateIdentity and PUT v2/Identities. Passwords are not
// checked: a token is given for any identity of a known tenant.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayIdentities : IGatewayArea
    {
        // Role names by the number the code's IdentityRole enum sends.
        private static readonly string[] RoleNames = { null, "Brabenix", "Owner", "Api", "User", "Salesperson", "Manager", "Inventory", "Buyer" };

        private readonly Dictionary<string, JsonObject> identities = new Dictionary<string, JsonObject>();
        private GatewayHost gateway;

        public void Map(GatewayHost gateway)
        {
            this.gateway = gateway;
            gateway.Message("CreateIdentityBrabenix", call => new { IdentityId = Grant(call, call.Text("EmailAddress"), call.Text("TenantId") ?? call.TenantId, call.Texts("RoleNames")) });
            gateway.Message("GetIdentityByEmail", call => ByEmail(call.Text("EmailAddress")) ?? call.Error("EmailAddress", "No identity has this e-mail address."));
            gateway.Message("CreateToken", call => Token(call, call.Text("TenantId"), (string)ByEmail(call.Text("EmailAddress"))?["IdentityId"]));
            gateway.Rest("POST", "v1/Auth/ImpersonateIdentity", call => identities.ContainsKey(call.Text("IdentityId") ?? string.Empty)
                ? Token(call, call.Text("TenantId"), call.Text("IdentityId")) : call.Error("IdentityId", "No identity has this id."));
            gateway.Rest("PUT", "v2/Identities", Save);
        }

        public JsonObject ByEmail(string email)
        {
            return identities.Values.FirstOrDefault(identity => string.Equals((string)identity["EmailAddress"], email, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Gives the identity with this e-mail address, made from the call's names if there is none,
        /// the roles at the tenant; returns its id.
        /// </summary>
        public string Grant(GatewayCall call, string email, string tenantId, IEnumerable<string> roles)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return (string)call.Error("EmailAddress", "An e-mail address is required.");
            }
            var identity = ByEmail(email) ?? New(Guid.NewGuid().ToString(), email, call);
            var tenantRoles = Roles((JsonObject)identity["RolesPerTenantId"], tenantId);
            foreach (var role in roles)
            {
                tenantRoles.Add(role);
            }
            return (string)identity["IdentityId"];
        }

        private object Token(GatewayCall call, string tenantId, string identityId)
        {
            return gateway.Area<GatewayTenants>().Exists(tenantId) ? new { Token = gateway.IssueToken(tenantId, identityId) } : call.Error("TenantId", "No tenant has this id.");
        }

        /// <summary>
        /// Replaces the identity's names and roles, or deletes it when DeletedOn is given.
        /// </summary>
        private object Save(GatewayCall call)
        {
            var id = call.Text("IdentityId");
            if (id != null && !identities.ContainsKey(id))
            {
                return call.Error("IdentityId", "No identity has this id.");
            }
            id ??= Guid.NewGuid().ToString();
            if (call.Text("DeletedOn") != null)
            {
                identities.Remove(id);
                return new { IdentityId = id };
            }
            var identity = New(id, call.Text("EmailAddress"), call);
            foreach (var tenantId in call.Texts("Tenants"))
            {
                Roles((JsonObject)identity["RolesPerTenantId"], tenantId);
            }
            foreach (var role in call.Objects("Roles"))
            {
                var tenantId = GatewayCall.Text(role, "TenantId") ?? call.TenantId;
                var locationId = GatewayCall.Text(role, "LocationId");
                var roles = locationId == null ? (JsonObject)identity["RolesPerTenantId"] : (JsonObject)(identity["RolesPerLocationPerTenantId"][tenantId] ??= new JsonObject());
                Roles(roles, locationId ?? tenantId).Add(RoleNames[(int)role["IdentityRole"]]);
            }
            return new { IdentityId = id };
        }

        private JsonObject New(string id, string email, GatewayCall call)
        {
            return identities[id] = new JsonObject
            {
                ["IdentityId"] = id,
                ["EmailAddress"] = email,
                ["FirstName"] = call.Text("FirstName"),
                ["LastName"] = call.Text("LastName"),
                ["PhoneNumber"] = call.Text("PhoneNumber"),
                ["Brabenix9UserId"] = call.Text("Brabenix9UserId"),
                ["RolesPerTenantId"] = new JsonObject(),
                ["RolesPerLocationPerTenantId"] = new JsonObject()
            };
        }

        private static JsonArray Roles(JsonObject roles, string key)
        {
            return (JsonArray)(roles[key] ??= new JsonArray());
        }
    }
}
