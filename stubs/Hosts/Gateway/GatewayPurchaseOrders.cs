// Purchase orders of the gateway stand-in: SetPurchaseOrders stores each order by tenant and
// purchase order number, with the brand and the bill-to and ship-to locations it was sent with.
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayPurchaseOrders : IGatewayArea
    {
        public ConcurrentDictionary<(string TenantId, string PurchaseOrderNumber), JsonObject> PurchaseOrders { get; }
            = new ConcurrentDictionary<(string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetPurchaseOrders", call =>
            {
                var orders = call.Objects("PurchaseOrders");
                if (orders.Count == 0 || orders.Any(order => string.IsNullOrWhiteSpace(GatewayCall.Text(order, "PurchaseOrderNumber"))))
                {
                    return call.Error("PurchaseOrders", "Give purchase orders, each with a PurchaseOrderNumber.");
                }
                foreach (var order in orders)
                {
                    order["BrandName"] = call.Text("BrandName");
                    order["BillToLocationId"] = call.Text("BillToLocationId");
                    order["ShipToLocationId"] = call.Text("ShipToLocationId");
                    PurchaseOrders[(call.TenantId, GatewayCall.Text(order, "PurchaseOrderNumber"))] = order;
                }
                return new { };
            });
        }
    }
}
