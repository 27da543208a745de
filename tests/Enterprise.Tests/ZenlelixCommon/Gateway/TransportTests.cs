/*
 * Covers the gateway transport: REST-style get and put by path, message posts that still answer
 * after one injected server error, asynchronous posts answered through polling, and failures that
 * come back in the result header instead of being thrown.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zenlelix.Common.RICSAPI.Locations;
using Zenlelix.Common.RICSX.Messages;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class TransportTests
    {
        [Fact]
        public async Task Messages_are_answered_at_once_after_a_500_or_through_GetResult_and_REST_calls_read_back()
        {
            var client = GatewayClients.NewTenant(out _);
            var location = client.PutBrabenixAPI<Location>("locations", new Location { Name = "Main" });
            // The path match ignores case: the put went to "locations" and the get uses
            // "Locations/".
            Assert.Equal("Main", client.GetBrabenixAPI<Location>("Locations/" + location.LocationId).Name);
            // An unknown id gives null, not an exception.
            Assert.Null(client.GetBrabenixAPI<Location>("locations/unknown"));

            StandIns.Hosts.Gateway.FailNext(client.ApiToken);
            // Even though the first attempt is failed, this post still returns the location.
            var atOnce = client.Post<GetLocationResult>("GetLocation", new GetLocationParameters { LocationIds = new[] { location.LocationId } });
            Assert.Equal("Main", atOnce.Locations.Single().Name);

            // With sendAsync the answer is fetched later through polling, and with no LocationIds
            // every location of this new tenant comes back, which here is just one.
            var polled = await client.PostAsync<GetLocationResult>("GetLocation", new GetLocationParameters(), sendAsync: true);
            Assert.True(polled.Header.Success);
            // The polled result holds the list under LocationList, not Locations.
            Assert.Equal(location.LocationId, polled.LocationList.Single().LocationId);
        }

        [Fact]
        public void Errors_come_back_in_the_header_and_an_unknown_token_is_refused()
        {
            // A token the gateway does not know gives an unsuccessful header with exactly one
            // error under the "Token" key.
            var refused = GatewayClients.Api("unknown").Post<GetLocationResult>("GetLocation", new GetLocationParameters());
            Assert.False(refused.Header.Success);
            Assert.Single(refused.Header.Errors["Token"]);

            var unknownTenant = GatewayClients.Api().Post<SetTenantToTenantPermissionsResult>("SetTenantToTenantPermissions", new SetTenantToTenantPermissionsParameters { TenantId = "unknown" });
            // GetErrorContentList returns the header's errors as one string, which for a single
            // error is just its message.
            Assert.Equal("No tenant has this id.", unknownTenant.GetErrorContentList());
        }
    }
}
