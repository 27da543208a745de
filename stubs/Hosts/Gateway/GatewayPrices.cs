// Prices of the gateway stand-in: SetPrice stores each price of its list by tenant, product item (or
// UPC), location, price type and pricing reference; a list with a faulty entry stores nothing.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayPrices : IGatewayArea
    {
        public ConcurrentDictionary<(string TenantId, string Item, string LocationId, string PriceType, string PricingReference), JsonObject> Prices { get; }
            = new ConcurrentDictionary<(string, string, string, string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetPrice", call =>
            {
                var prices = call.Objects("PriceList");
                for (var i = 0; i < prices.Count; i++)
                {
                    if (Item(prices[i]) == null || Text(prices[i], "LocationId") == null || Text(prices[i], "PriceType") == null)
                    {
                        call.Error($"PriceList[{i}]", "A price needs a ProductItemId or Upc, a LocationId and a PriceType.");
                    }
                }
                if (call.Errors.Count > 0)
                {
                    return null;
                }
                foreach (var price in prices)
                {
                    Prices[(call.TenantId, Item(price), Text(price, "LocationId"), Text(price, "PriceType"), Text(price, "PricingReference"))] = price;
                }
                return new { Message = $"{prices.Count} prices set." };
            });
        }

        private static string Item(JsonObject price)
        {
            return Text(price, "ProductItemId") ?? Text(price, "Upc");
        }

        private static string Text(JsonObject price, string name)
        {
            return GatewayCall.Text(price, name);
        }
    }
}
