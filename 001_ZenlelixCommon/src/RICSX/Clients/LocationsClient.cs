/*
 * Reads and writes locations through the shared BrabenixXClient. PutBrabenixAPI on the "locations"
 * path stores one location. Two posts under the "GetLocation" message fetch locations: one blocks,
 * and one returns a task.
 */
using Zenlelix.Common.RICSAPI.Locations;
using Zenlelix.Common.RICSX.Messages;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
  public class LocationsClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public LocationsClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public Location SetLocation(Location location)
    {
      return this.BrabenixXClient.PutBrabenixAPI<Location>("locations", location, "1", BrabenixXApplications.Other);
    }

    public GetLocationResult GetLocations(IEnumerable<string> locationIds)
    {
      GetLocationParameters param = new GetLocationParameters()
      {
        LocationIds = locationIds
      };

      // A literal is used here because nameof(GetLocations) would give "GetLocations" rather than
      // "GetLocation".
      return this.BrabenixXClient.Post<GetLocationResult>("GetLocation", param, BrabenixXApplications.Other);
    }

    public Task<GetLocationResult> GetLocationsAsync()
    {
      // LocationIds is left unset, and unlike GetLocations, no BrabenixXApplications value is
      // passed.
      GetLocationParameters param = new GetLocationParameters()
      {
      };

      return this.BrabenixXClient.PostAsync<GetLocationResult>("GetLocation", param);
    }
  }
}
