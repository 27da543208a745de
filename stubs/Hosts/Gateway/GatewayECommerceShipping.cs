// Shipping of e-commerce orders in the gateway stand-in: GetECommerceOrderShippingInfo gives an order's
// quantities by location and UPC (as approved or resolved), its line item fulfilments and its shipments;
// GetEligibleECommerceShippingOffers rates each shipment request of quantities given to its location by
// weight on the services below, ShipECommerceOrderBuyShipping buys offered services (a text label and a
// shipment each), GetECommerceShippingLabel reads the labels back by shipment request, and ShipECommerceOrder
// records shipments made elsewhere. The rates are this stand-in's own table, as no carrier can be reached here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayECommerceShipping : IGatewayArea
    {
        private static readonly (string Carrier, string Service, decimal Base, decimal PerPound, int Days)[] Rates =
        {
            ("UPS", "Ground", 8.50m, 0.90m, 5), ("USPS", "Priority Mail", 7.20m, 1.10m, 3), ("FedEx", "2Day", 14.00m, 1.50m, 2)
        };

        private readonly Dictionary<string, (string TenantId, string OrderId, string RequestId, string LocationId, string Carrier, string Service, decimal Price)> offers
            = new Dictionary<string, (string, string, string, string, string, string, decimal)>();
        private readonly Dictionary<(string TenantId, string OrderId), List<JsonNode>> shipments = new Dictionary<(string, string), List<JsonNode>>();
        private readonly Dictionary<(string TenantId, string OrderId, string RequestId), List<JsonNode>> labels = new Dictionary<(string, string, string), List<JsonNode>>();

        public void Map(GatewayHost gateway)
        {
            var orders = gateway.Area<GatewayECommerceOrders>();
            var adapters = gateway.Area<GatewayECommerceAdapters>();
            gateway.Message("GetECommerceOrderShippingInfo", call =>
            {
                var order = orders.Find(call);
                var given = order == null ? null : orders.Allocations.GetValueOrDefault((call.TenantId, Text(order, "OrderId"))) ?? new List<JsonObject>();
                return order == null ? null : new
                {
                    QuantitiesPerUpcAtLocation = given.GroupBy(quantity => Text(quantity, "LocationId"))
                        .ToDictionary(at => at.Key, at => at.GroupBy(quantity => Text(quantity, "Upc")).ToDictionary(upc => upc.Key, upc => upc.Sum(quantity => Number(quantity, "Quantity")))),
                    ShippingFulfillments = shipments.GetValueOrDefault((call.TenantId, Text(order, "OrderId"))) ?? new List<JsonNode>(),
                    LineItemFulfillments = given.Select(quantity => new
                    {
                        AdapterIdentifier = Text(quantity, "AdapterIdentifier") ?? Text(GatewayECommerceOrders.Item(order, Text(quantity, "Upc")), "AdapterIdentifier"),
                        ProductItemId = Text(GatewayECommerceOrders.Item(order, Text(quantity, "Upc")), "ProductItemId"), Quantity = Number(quantity, "Quantity"),
                        SaleLocation = Text(quantity, "SaleLocationId") ?? Text(quantity, "LocationId"), InventoryLocation = Text(quantity, "LocationId")
                    })
                };
            });
            gateway.Message("GetEligibleECommerceShippingOffers", call =>
            {
                var order = orders.Find(call);
                if (order == null || !Shippable(call, order))
                {
                    return null;
                }
                var given = orders.Allocations.GetValueOrDefault((call.TenantId, Text(order, "OrderId"))) ?? new List<JsonObject>();
                return new
                {
                    AvailableShippingOffers = call.Objects("ShipmentRequests").Select(request =>
                    {
                        var error = Unallocated(given, request) ?? (Decimal(request, "Weight") <= 0 ? "Give the weight of the shipment." : null);
                        return new
                        {
                            ShippingRequestIdentifier = Text(request, "ShipmentRequestIdentifier"), LocationId = Text(request, "LocationId"), Error = error,
                            ShippingOfferList = Rates.Where(rate => error == null).Select(rate =>
                            {
                                var serviceId = Guid.NewGuid().ToString("N");
                                var price = Math.Round(rate.Base + rate.PerPound * Pounds(request), 2);
                                offers[serviceId] = (call.TenantId, Text(order, "OrderId"), Text(request, "ShipmentRequestIdentifier"), Text(request, "LocationId"), rate.Carrier, rate.Service, price);
                                return new
                                {
                                    ShippingServiceId = serviceId, CarrierWillPickUp = Text(request, "CarrierWillPickUp") == "true", DeliveryExperience = Text(request, "DeliveryExperience"),
                                    Price = price, EstimatedDeliveryDate = DateTime.UtcNow.Date.AddDays(rate.Days), ShippingServiceName = rate.Service, CarrierName = rate.Carrier,
                                    AvailableLabelFormats = new[] { "TEXT" }
                                };
                            }).ToList(),
                            TemporarilyUnavailableCarriers = new string[0], TermsAndConditionsNotAcceptedCarrierList = new string[0]
                        };
                    }).ToList()
                };
            });
            gateway.Message("ShipECommerceOrderBuyShipping", call =>
            {
                var order = orders.Find(call);
                var buys = call.Objects("BuyShippings");
                if (order == null || !Shippable(call, order))
                {
                    return null;
                }
                if (buys.Count == 0 || buys.Any(buy => !offers.TryGetValue(Text(buy, "ShippingServiceId") ?? string.Empty, out var offer) || (offer.TenantId, offer.OrderId) != (call.TenantId, Text(order, "OrderId"))))
                {
                    return call.Error("ShippingServiceId", "Buy services offered for this order.");
                }
                var bought = buys.Select(buy =>
                {
                    var offer = offers[Text(buy, "ShippingServiceId")];
                    offers.Remove(Text(buy, "ShippingServiceId"));
                    var tracking = offer.Carrier.ToUpper() + Guid.NewGuid().ToString("N")[..12].ToUpper();
                    var content = $"{offer.Carrier} {offer.Service}\nOrder {offer.OrderId} from {offer.LocationId}\nTracking {tracking}\n"
                        + string.Join("\n", (buy["UpcQuantities"] as JsonObject ?? new JsonObject()).Select(upc => $"{upc.Key} x {upc.Value}"));
                    var label = JsonSerializer.SerializeToNode(new
                    {
                        ShippingId = Guid.NewGuid().ToString(), DataUri = "data:text/plain;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(content)),
                        LabelHeight = 6m, LabelWidth = 4m, LabelUnit = "in"
                    });
                    var key = (call.TenantId, offer.OrderId, offer.RequestId);
                    labels[key] = (labels.GetValueOrDefault(key) ?? new List<JsonNode>()).Append(label).ToList();
                    var box = buy.DeepClone();
                    box["ShippingId"] = Text(label, "ShippingId");
                    box["EstimatedShippingCost"] = offer.Price;
                    box["ShipmentCarrier"] = offer.Carrier;
                    box["ServiceType"] = offer.Service;
                    box["ShippingLabelUri"] = Text(label, "DataUri");
                    box["TrackingNumber"] = tracking;
                    return (Label: label, Shipment: JsonSerializer.SerializeToNode(new { offer.LocationId, MasterTrackingNumber = tracking, Boxes = new[] { box } }));
                }).ToList();
                Ship(adapters, call, order, bought.Select(one => one.Shipment));
                return new { ShippingLabels = bought.Select(one => one.Label) };
            });
            gateway.Message("GetECommerceShippingLabel", call =>
            {
                var order = orders.Find(call);
                return order == null ? null : new
                {
                    ShippingLabels = call.Texts("ShipmentRequestIdentifiers").SelectMany(requestId => labels.GetValueOrDefault((call.TenantId, Text(order, "OrderId"), requestId)) ?? new List<JsonNode>())
                };
            });
            gateway.Message("ShipECommerceOrder", call =>
            {
                var order = orders.Find(call);
                var fulfillments = call.Objects("ShippingFulfillments");
                if (order == null || !Shippable(call, order) || fulfillments.Count == 0)
                {
                    return order == null || call.Errors.Count > 0 ? null : call.Error("ShippingFulfillments", "Give the shipments made.");
                }
                Ship(adapters, call, order, fulfillments);
                return new { Message = $"The order {Text(order, "OrderId")} is shipped." };
            });
        }

        /// <summary>
        /// Adds the shipments to the order's, marks it shipped and logs it to its adapter's feed.
        /// </summary>
        private void Ship(GatewayECommerceAdapters adapters, GatewayCall call, JsonObject order, IEnumerable<JsonNode> made)
        {
            var key = (call.TenantId, Text(order, "OrderId"));
            shipments[key] = (shipments.GetValueOrDefault(key) ?? new List<JsonNode>()).Concat(made).ToList();
            order["Status"] = "Shipped";
            order["ActualShipDate"] = DateTime.UtcNow.ToString("o");
            adapters.Feed(order, "FulfilledOrders", new
            {
                AdapterOrderId = key.Item2, OrderId = key.Item2, Message = $"{shipments[key].Count} shipments.", Success = true,
                NumberValidLineItems = (order["LineItems"] as JsonArray)?.Count ?? 0, InvalidLineItems = new object[0]
            });
        }

        private static bool Shippable(GatewayCall call, JsonObject order)
        {
            return Text(order, "Status") is "Approved" or "Shipped" || call.Error("Status", $"The order is {Text(order, "Status")}; approve it before shipping.") != null;
        }

        /// <summary>
        /// What the request asks to ship beyond the quantities given to its location, or null when it fits.
        /// </summary>
        private static string Unallocated(List<JsonObject> given, JsonObject request)
        {
            var asked = (request["UpcQuantities"] as JsonObject ?? new JsonObject()).ToList();
            var over = asked.Select(upc => (Upc: upc.Key, Asked: (int)Decimal(upc.Value, null), Given: given
                    .Where(quantity => Text(quantity, "LocationId") == Text(request, "LocationId") && Text(quantity, "Upc") == upc.Key).Sum(quantity => Number(quantity, "Quantity"))))
                .FirstOrDefault(upc => upc.Asked > upc.Given);
            return asked.Count == 0 ? "Give the UPCs to ship." : over.Upc == null ? null : $"Only {over.Given} of the UPC {over.Upc} are given to {Text(request, "LocationId")}.";
        }

        private static decimal Pounds(JsonObject shipment)
        {
            var weight = Decimal(shipment, "Weight");
            return Text(shipment, "WeightUnit")?.ToLower() switch
            {
                "oz" or "ounce" or "ounces" => weight / 16,
                "kg" or "kilogram" or "kilograms" => weight * 2.20462m,
                "g" or "gram" or "grams" => weight / 453.592m,
                _ => weight
            };
        }

        private static int Number(JsonNode node, string name)
        {
            return GatewayECommerceOrders.Number(node, name);
        }

        /// <summary>
        /// A field of the node as a number (the node itself when no name is given), 0 when it is none.
        /// </summary>
        private static decimal Decimal(JsonNode node, string name)
        {
            var text = name == null ? node?.ToString() : Text(node, name);
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var number) ? number : 0;
        }

        private static string Text(JsonNode node, string name)
        {
            return GatewayCall.Text(node, name);
        }
    }
}
