// Product reference data of the gateway stand-in: GetValidationConstants answers the lists asked
// for from its own small tables, and REST POST v2/TenantProducts/Identifiers/{type}/{count} gives
// new numbered identifiers with their GS1 check digit, never the same one twice.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayProductReference : IGatewayArea
    {
        private static readonly Dictionary<string, object> Constants = new Dictionary<string, object>
        {
            ["Countries"] = new[] { "United States", "Canada", "Mexico" },
            ["CountryCodes"] = new[] { "US", "CA", "MX" },
            ["Genders"] = new[] { "Men", "Women", "Unisex", "Boys", "Girls" },
            ["WeightUnits"] = new[] { "lb", "oz", "kg", "g" },
            ["Seasons"] = new[] { "Spring", "Summer", "Fall", "Winter" },
            ["Years"] = Enumerable.Range(DateTime.UtcNow.Year - 1, 3),
            ["ShippingCarriers"] = new[] { "UPS", "FedEx", "USPS", "DHL" }
        };

        // Digits of each identifier type, its check digit included.
        private static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            ["UPCE"] = 8, ["UPCA"] = 12, ["EAN8"] = 8, ["EAN13"] = 13, ["GS1128"] = 14, ["I2of5"] = 14
        };

        private long issued;

        public void Map(GatewayHost gateway)
        {
            gateway.Message("GetValidationConstants", call =>
            {
                var asked = call.Texts("Constants").ToList();
                var result = new JsonObject();
                foreach (var constant in Constants.Where(constant => asked.Contains(constant.Key, StringComparer.OrdinalIgnoreCase)))
                {
                    result[constant.Key] = JsonSerializer.SerializeToNode(constant.Value);
                }
                return result;
            });
            gateway.Rest("POST", "v2/TenantProducts/Identifiers/{type}/{count}", call =>
            {
                if (!Lengths.TryGetValue(call.Path("type"), out var length) || !int.TryParse(call.Path("count"), out var count) || count < 0)
                {
                    return call.Error("Identifiers", "Give a numeric identifier type and a count of 0 or more.");
                }
                return Enumerable.Range(0, count).Select(_ => Identifier((++issued).ToString().PadLeft(length - 1, '0'))).ToList();
            });
        }

        private static string Identifier(string digits)
        {
            var sum = digits.Reverse().Select((digit, i) => (digit - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
            return digits + (10 - sum % 10) % 10;
        }
    }
}
