// E-commerce orders of the gateway stand-in, kept by tenant and order id with their status, items and the
// quantities given to locations: REST POST v1/ECommerce/Orders/GetECommerceOrders and the message
// GetECommerceOrders find them (by ids, month created and status), .../IgnoreECommerceOrder and
// v1/ecommerce/orders/updateorderstatus set their status, ApproveECommerceOrder gives their items to
// locations, CancelECommerceOrder cancels one, ResolveECommerceOrderSale makes it a sale at each location.
// Orders come to the gateway from the stores, which no client call does: this stand-in's own message
// ReceiveECommerceOrder (an ECommerceOrder with its OrderId, Vendor and AdapterLabel) takes one in, pending.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayECommerceOrders : IGatewayArea
    {
        private readonly List<JsonObject> orders = new List<JsonObject>();

        /// <summary>
        /// The quantities of each order's UPCs (by tenant and order id) last approved or resolved at each location.
        /// </summary>
        public Dictionary<(string TenantId, string OrderId), List<JsonObject>> Allocations { get; } = new Dictionary<(string, string), List<JsonObject>>();

        /// <summary>
        /// The caller's order of the call's OrderId; null with an error when there is none.
        /// </summary>
        public JsonObject Find(GatewayCall call)
        {
            return orders.FirstOrDefault(order => Text(order, "TenantId") == call.TenantId && Text(order, "OrderId") == call.Text("OrderId"))
                ?? (JsonObject)call.Error("OrderId", "No order of this tenant has this id.");
        }

        public static JsonObject Item(JsonObject order, string upc)
        {
            return (order["LineItems"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(item => Text(item, "Upc") == upc);
        }

        public static int Number(JsonNode node, string name)
        {
            return int.TryParse(Text(node, name), out var number) ? number : 0;
        }

        public void Map(GatewayHost gateway)
        {
            var adapters = gateway.Area<GatewayECommerceAdapters>();
            gateway.Message("ReceiveECommerceOrder", call =>
            {
                var account = adapters.Find(call);
                var orderId = call.Text("OrderId");
                if (account == null || string.IsNullOrEmpty(orderId) || orders.Any(order => Text(order, "TenantId") == call.TenantId && Text(order, "OrderId") == orderId))
                {
                    return account == null ? null : call.Error("OrderId", "Give an order id that the tenant has not used.");
                }
                call.Body["TenantId"] = call.TenantId;
                call.Body["AccountId"] = Text(account, "AccountId");
                call.Body["Status"] = "Pending";
                call.Body["DateCreated"] = DateTime.UtcNow.ToString("o");
                orders.Add(call.Body);
                adapters.Feed(call.Body, "PendingOrders", new { AdapterOrderId = orderId, OrderId = orderId, Message = "Received." });
                return new { Message = $"The order {orderId} is received." };
            });
            gateway.Rest("POST", "v1/ECommerce/Orders/GetECommerceOrders", call => Select(call).ToList());
            gateway.Message("GetECommerceOrders", call => new { ECommerceOrders = Select(call).ToList() });
            gateway.Rest("POST", "v1/ECommerce/Orders/IgnoreECommerceOrder", call =>
            {
                var ignored = ByIds(call).ToList();
                ignored.ForEach(order => order["Status"] = "Ignored");
                return new { IgnoredOrderIds = ignored.Select(order => Text(order, "OrderId")), IsSuccess = ignored.Count == call.Texts("OrderIds").Distinct().Count() };
            });
            gateway.Rest("POST", "v1/ecommerce/orders/updateorderstatus", call =>
            {
                if (string.IsNullOrWhiteSpace(call.Text("OrderStatus")))
                {
                    return call.Error("OrderStatus", "Give the status to set.");
                }
                // One result for each order updated.
                return ByIds(call).Select(order =>
                {
                    order["Status"] = call.Text("OrderStatus");
                    return new { Message = $"The order {Text(order, "OrderId")} is {call.Text("OrderStatus")}.", ECommerceOrders = new[] { order } };
                }).ToList();
            });
            gateway.Message("ApproveECommerceOrder", call =>
            {
                var order = Find(call);
                var quantities = call.Objects("OrderItemQuantitiesPerLocation");
                if (order == null || !Allows(call, order, "Pending") || !Fits(call, order, quantities))
                {
                    return null;
                }
                Allocations[(call.TenantId, Text(order, "OrderId"))] = quantities;
                order["Status"] = "Approved";
                return new { Message = $"The order {Text(order, "OrderId")} is approved." };
            });
            gateway.Message("CancelECommerceOrder", call =>
            {
                var order = Find(call);
                if (order == null || !Allows(call, order, "Pending", "Approved"))
                {
                    return null;
                }
                order["Status"] = "Canceled";
                order["CancelReason"] = call.Text("CancelReason");
                return new { Message = $"The order {Text(order, "OrderId")} is canceled." };
            });
            gateway.Message("ResolveECommerceOrderSale", call =>
            {
                var order = Find(call);
                var quantities = call.Objects("OrderItemQuantitiesPerLocation");
                if (order == null || !Allows(call, order, "Pending", "Approved", "Shipped") || !Fits(call, order, quantities))
                {
                    return null;
                }
                var saleGroupId = Guid.NewGuid().ToString();
                var sales = quantities.GroupBy(quantity => Text(quantity, "SaleLocationId") ?? Text(quantity, "LocationId")).Select((sale, index) => Sale(order, saleGroupId, sale.Key, sale, index == 0)).ToList();
                Allocations[(call.TenantId, Text(order, "OrderId"))] = quantities;
                order["Status"] = "Completed";
                order["SaleGroupId"] = saleGroupId;
                return new
                {
                    SalesCreated = sales,
                    SuccessfulSet = new { OrderId = Text(order, "OrderId"), Status = "Completed", AdapterLabel = Text(order, "AdapterLabel"), Vendor = Text(order, "Vendor"), Processing = false }
                };
            });
        }

        /// <summary>
        /// A sale at the location of the quantities resolved there, priced and taxed as the order's items;
        /// the order's shipping goes with the first sale.
        /// </summary>
        private static object Sale(JsonObject order, string saleGroupId, string locationId, IEnumerable<JsonObject> quantities, bool withShipping)
        {
            var lines = quantities.Select(quantity =>
            {
                var item = Item(order, Text(quantity, "Upc"));
                var count = Number(quantity, "Quantity");
                return new
                {
                    AdapterIdentifier = Text(quantity, "AdapterIdentifier") ?? Text(item, "AdapterIdentifier"), Upc = Text(quantity, "Upc"), Quantity = count,
                    UnitPrice = Decimal(item, "Price"), Tax = Math.Round(Decimal(item, "Tax") * count / Math.Max(1, Number(item, "Quantity")), 2),
                    InventoryLocationId = Text(quantity, "LocationId")
                };
            }).ToList();
            var (subtotal, tax) = (lines.Sum(line => line.UnitPrice * line.Quantity), lines.Sum(line => line.Tax));
            var shipping = withShipping ? order["ShippingLines"] as JsonArray ?? new JsonArray() : new JsonArray();
            return new
            {
                TenantId = Text(order, "TenantId"), SaleId = Guid.NewGuid().ToString(), SaleGroupId = saleGroupId, OriginId = Text(order, "OrderId"),
                ShippingCarrier = Text(shipping.FirstOrDefault(), "ShippingCarrier"), ShippingMethod = Text(shipping.FirstOrDefault(), "ShippingMethod"),
                CreatedDate = DateTime.UtcNow, LocationId = locationId, Originator = Text(order, "Vendor"),
                Recipient = new
                {
                    Company = Text(order, "CustomerCompany"), First = Text(order, "CustomerFirstName"), Last = Text(order, "CustomerLastName"),
                    Email = Text(order, "CustomerEmail"), Phone = Text(order, "CustomerPhone"),
                    Address = new
                    {
                        Line1 = Text(order, "CustomerAddressLine1"), Line2 = Text(order, "CustomerAddressLine2"), City = Text(order, "CustomerAddressCity"),
                        State = order["CustomerAddressState"], Country = order["CustomerAddressCountry"], ZipCode = Text(order, "CustomerAddressZipCode"),
                        Residential = order["CustomerAddressResidential"]
                    }
                },
                Invoice = new
                {
                    LineItems = lines,
                    Payments = new[] { new { PaymentId = Guid.NewGuid().ToString(), Subtotal = subtotal, Tax = tax, Total = subtotal + tax + shipping.Sum(line => Decimal(line, "Total")) } },
                    ShippingLines = shipping
                }
            };
        }

        /// <summary>
        /// Whether the order is in one of the statuses; reports it when it is not.
        /// </summary>
        private static bool Allows(GatewayCall call, JsonObject order, params string[] statuses)
        {
            return statuses.Contains(Text(order, "Status")) || call.Error("Status", $"The order is {Text(order, "Status")}.") != null;
        }

        /// <summary>
        /// Whether the quantities are of the order's UPCs and within what was ordered; reports those that are not.
        /// </summary>
        private static bool Fits(GatewayCall call, JsonObject order, List<JsonObject> quantities)
        {
            foreach (var upc in quantities.GroupBy(quantity => Text(quantity, "Upc")))
            {
                var ordered = Number(Item(order, upc.Key), "Quantity");
                if (upc.Sum(quantity => Number(quantity, "Quantity")) > ordered)
                {
                    call.Error("OrderItemQuantitiesPerLocation", $"The order has {ordered} of the UPC {upc.Key}.");
                }
            }
            if (quantities.Count == 0)
            {
                call.Error("OrderItemQuantitiesPerLocation", "Give the quantities of the order's UPCs.");
            }
            return call.Errors.Count == 0;
        }

        /// <summary>
        /// The caller's orders of the call's ids, months created (YearMonthCreated), statuses (Status, Statuses), skip and take.
        /// </summary>
        private IEnumerable<JsonObject> Select(GatewayCall call)
        {
            var statuses = call.Texts("Statuses").Append(call.Text("Status")).Where(status => status != null).ToList();
            var month = call.Text("YearMonthCreated")?[..7];
            var found = (call.Texts("OrderIds").Any() ? ByIds(call) : orders.Where(order => Text(order, "TenantId") == call.TenantId))
                .Where(order => (statuses.Count == 0 || statuses.Contains(Text(order, "Status"), StringComparer.OrdinalIgnoreCase)) && (month == null || Text(order, "DateCreated").StartsWith(month)))
                .Skip(call.Number("Skip"));
            return call.Text("Take") == null ? found : found.Take(call.Number("Take"));
        }

        private IEnumerable<JsonObject> ByIds(GatewayCall call)
        {
            var ids = call.Texts("OrderIds").ToList();
            return orders.Where(order => Text(order, "TenantId") == call.TenantId && ids.Contains(Text(order, "OrderId")));
        }

        private static decimal Decimal(JsonNode node, string name)
        {
            return decimal.TryParse(Text(node, name), NumberStyles.Any, CultureInfo.InvariantCulture, out var number) ? number : 0;
        }

        private static string Text(JsonNode node, string name)
        {
            return GatewayCall.Text(node, name);
        }
    }
}
