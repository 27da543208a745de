// Shipping boxes of the gateway stand-in, kept by tenant, location and label:
// SetShippingBoxConfigurations replaces a location's boxes, GetShippingBoxConfigurations answers
// them (those with the labels asked for, or all), DeleteShippingBoxConfigurations removes by label.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayShipping : IGatewayArea
    {
        private readonly Dictionary<(string TenantId, string LocationId), Dictionary<string, JsonObject>> boxes = new Dictionary<(string, string), Dictionary<string, JsonObject>>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetShippingBoxConfigurations", call =>
            {
                var set = call.Objects("BoxConfigurations");
                if (call.Text("LocationId") == null || set.Any(box => GatewayCall.Text(box, "Label") == null))
                {
                    return call.Error("BoxConfigurations", "Give a LocationId and a Label for each box.");
                }
                boxes[(call.TenantId, call.Text("LocationId"))] = set.GroupBy(box => GatewayCall.Text(box, "Label")).ToDictionary(label => label.Key, label => label.Last());
                return new { Message = $"{set.Count} box configurations set." };
            });
            gateway.Message("GetShippingBoxConfigurations", call =>
            {
                var labels = call.Texts("Labels").ToList();
                return new { BoxConfigurations = At(call).Where(box => labels.Count == 0 || labels.Contains(box.Key)).Select(box => box.Value) };
            });
            gateway.Message("DeleteShippingBoxConfigurations", call => new
            {
                ConfigurationsDeleted = call.Texts("Labels").Where(label => At(call).Remove(label)).ToList()
            });
        }

        private Dictionary<string, JsonObject> At(GatewayCall call)
        {
            return boxes.GetValueOrDefault((call.TenantId, call.Text("LocationId"))) ?? new Dictionary<string, JsonObject>();
        }
    }
}
