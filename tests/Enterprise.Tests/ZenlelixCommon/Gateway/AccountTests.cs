/*
 * Exercises identity and tenant calls against the gateway reached through GatewayClients. The
 * first test creates an identity with tenant roles, saves it with a location-scoped role and reads
 * it back by email. It then checks that an impersonation token and a tenant token can each read
 * that identity. The second test creates a tenant with its owner. It then grants a permission from
 * that tenant to a second one and reads the grant from both sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenlelix.Common.RICSAPI.Identities;
using Zenlelix.Common.RICSX.Clients;
using static Zenlelix.Common.RICSX.Messages.ImpersonateIdentityParameters;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class AccountTests
    {
        [Fact]
        public void Identities_are_created_saved_found_by_email_and_given_tokens()
        {
            var api = GatewayClients.Api();
            // NewTenant's returned client is ignored here. Only the tenant id is kept, and the
            // calls use the default-token client.
            GatewayClients.NewTenant(out var tenantId);
            var identities = new IdentityClient(api);
            var email = Guid.NewGuid() + "@example.com";
            // Roles given at creation are read back keyed by tenant id in RolesPerTenantId.
            var identityId = identities.CreateIdentityBrabenix(tenantId, email, "Ann", "Lee", null, null, null, new List<string> { "Manager" }, null).IdentityId;
            Assert.Equal(new[] { "Manager" }, identities.GetIdentityByEmail(email).RolesPerTenantId[tenantId]);

            var role = new ScopedRoleRequest { TenantId = tenantId, LocationId = "L1", IdentityRole = IdentityRole.Buyer };
            // Saving with an existing IdentityId updates that identity and returns the same id.
            // The scoped role then shows up per location under RolesPerLocationPerTenantId.
            Assert.Equal(identityId, api.SaveIdentity(new SaveIdentityRequest { IdentityId = identityId, EmailAddress = email, FirstName = "Anne", Roles = new[] { role } }).IdentityId);
            var saved = identities.GetIdentityByEmail(email);
            Assert.Equal("Anne", saved.FirstName);
            Assert.Equal(new[] { "Buyer" }, saved.RolesPerLocationPerTenantId[tenantId]["L1"]);

            // Impersonating an identity id the gateway does not know returns null rather than a
            // response.
            Assert.Null(api.ImpersonateIdentity(tenantId, "unknown", TokenTypeEnum.ShortLived));
            // Both the impersonation token and a token issued at the tenant must authorize reading
            // the identity.
            foreach (var token in new[] { api.ImpersonateIdentity(tenantId, identityId, TokenTypeEnum.LongLived).Token, new AlphaClient(api).CreateBrabenixTokenAtTenant(tenantId).Token })
            {
                Assert.True(new IdentityClient(GatewayClients.Api(token)).GetIdentityByEmail(email).Header.Success);
            }
        }

        [Fact]
        public void A_tenant_is_created_with_its_owner_and_gives_permissions_to_another()
        {
            var ownerEmail = Guid.NewGuid() + "@example.com";
            // The owner's email is fresh, so the identity found by it afterwards can only be the
            // owner created with this tenant.
            var created = new TenantClient(GatewayClients.Api()).CreateTenant("Shoes", "1 Main St", null, "Austin", CommonEnums.StateCodes.TX, "78701", null, "Ann", "Lee", ownerEmail, null, null);
            Assert.Equal(created.OwnerIdentityId, new IdentityClient(GatewayClients.Api()).GetIdentityByEmail(ownerEmail).IdentityId);

            // The giver acts with a token issued at the new tenant, so the grant comes from that
            // tenant.
            var giver = new TenantClient(GatewayClients.Api(new AlphaClient(GatewayClients.Api()).CreateBrabenixTokenAtTenant(created.TenantId).Token));
            var taker = new TenantClient(GatewayClients.NewTenant(out var takerId));
            Assert.True(giver.SetTenantToTenantPermissions(takerId, new[] { "ViewInventory" }).Header.Success);

            // The giver sees the grant under PermissionsGivenToTenants. The taker sees the giver
            // under PermissedToTenants.
            var given = giver.GetTenantPermissions(default).PermissionsGivenToTenants.Single();
            Assert.Equal((takerId, "ViewInventory"), (given.TenantId, given.Permissions.Single()));
            Assert.Equal(created.TenantId, taker.GetTenantPermissions(default).PermissedToTenants.Single().TenantId);
        }
    }
}
