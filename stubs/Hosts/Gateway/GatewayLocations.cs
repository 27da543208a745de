// Locations of the gateway stand-in, kept by tenant: REST PUT v1/locations stores one (giving it an
// id when it has none) and GET v1/locations/{id} reads it; GetLocation answers those asked for, or
// all of the tenant's, in the message's shape.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayLocations : IGatewayArea
    {
        private readonly Dictionary<(string TenantId, string LocationId), JsonObject> locations = new Dictionary<(string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Rest("PUT", "v1/locations", call =>
            {
                if (string.IsNullOrEmpty(call.Text("LocationId")))
                {
                    call.Body["LocationId"] = Guid.NewGuid().ToString();
                }
                return locations[(call.TenantId, call.Text("LocationId"))] = call.Body;
            });
            gateway.Rest("GET", "v1/locations/{locationId}", call => locations.GetValueOrDefault((call.TenantId, call.Path("locationId"))));
            gateway.Message("GetLocation", call =>
            {
                var asked = call.Texts("LocationIds").ToList();
                var found = locations.Where(entry => entry.Key.TenantId == call.TenantId && (asked.Count == 0 || asked.Contains(entry.Key.LocationId)))
                    .Select(entry => Answer(entry.Key.TenantId, entry.Value)).ToList();
                return new { LocationList = found, Locations = found };
            });
        }

        private static object Answer(string tenantId, JsonObject location)
        {
            var contact = location["Contact"];
            return new
            {
                Name = GatewayCall.Text(location, "Name"),
                LocationId = GatewayCall.Text(location, "LocationId"),
                ParentLocationId = GatewayCall.Text(location, "ParentLocationId"),
                ECommerceFulfillmentSource = location["ECommerceFulfillmentSource"],
                TenantId = tenantId,
                ContactInfo = contact == null ? null : new
                {
                    Company = GatewayCall.Text(contact, "CompanyName"),
                    First = GatewayCall.Text(contact, "FirstName"),
                    Last = GatewayCall.Text(contact, "LastName"),
                    Email = GatewayCall.Text(contact, "Email"),
                    Phone = GatewayCall.Text(contact, "Phone"),
                    Address = contact["Address"]
                }
            };
        }
    }
}
