/*
 * Drives e-commerce orders end to end. Orders are posted raw through ReceiveECommerceOrder, each
 * with two units of UPC 100. The first test moves four orders into Approved, Canceled, Ignored and
 * OnHold, then resolves the approved one into sales at two sale locations. The second test
 * approves an Amazon order across two locations and asks for shipping offers per request. It buys
 * the cheapest offer and reads its label back, then ships the rest through a fulfillment and reads
 * both shipments back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.Clients;
using Zenlelix.Common.RICSX.Messages;
using Zenlelix.Common.RICSX.Messages.UpdateECommerceOrderStatus;
using Approved = Zenlelix.Common.RICSX.Messages.ApproveECommerceOrderParameters.OrderItemQuantity;
using Order = Zenlelix.Common.RICSX.Messages.GetECommerceOrdersResult;
using Resolved = Zenlelix.Common.RICSX.Messages.ResolveECommerceOrderSaleParameters.OrderItemQuantity;
using Shipment = Zenlelix.Common.RICSX.Messages.ShipECommerceOrderParameters;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class ECommerceOrderTests
    {
        [Fact]
        public void Orders_are_found_approved_canceled_ignored_given_a_status_and_resolved_to_sales()
        {
            var client = GatewayClients.NewTenant(out _);
            var (shopify, ecommerce) = (new ShopifyClient(client), new ECommerceClient(client));
            shopify.ConfigureECommerceAdapter("key", "pass", "shoes", null, "Main", false, false, null, null, null, false, null);
            // Receives four orders under the Shopify adapter. All four then appear as Pending.
            new[] { "A", "B", "C", "D" }.ToList().ForEach(orderId => Receive(client, orderId, "Shopify", "Main"));
            Assert.Equal(4, shopify.GetECommerceOrders(DateTime.UtcNow, "Pending").ECommerceOrders.Count());

            // The order has two units, so approving three fails and approving two succeeds.
            Assert.False(shopify.ApproveECommerceOrder("A", new[] { new Approved { LocationId = "L1", Upc = "100", Quantity = 3 } }, "Main").Header.Success);
            Assert.True(shopify.ApproveECommerceOrder("A", new[] { new Approved { LocationId = "L1", Upc = "100", Quantity = 2 } }, "Main").Header.Success);
            Assert.True(shopify.CancelECommerceOrder("B", "Out of stock", "Main").Header.Success);
            // "X" is no known order, so only "C" comes back as ignored.
            Assert.Equal(new[] { "C" }, ecommerce.IgnoreECommerceOrders(new List<string> { "C", "X" }).IgnoredOrderIds);
            Assert.Equal("D", ecommerce.UpdateECommerceOrdersStatus(new UpdateECommerceOrderStatusParameters { OrderIds = new List<string> { "D" }, OrderStatus = "OnHold" }).Single().ECommerceOrders.Single().OrderId);
            var orders = ecommerce.GetECommerceOrders(new GetECommerceOrdersParameters { OrderIds = new[] { "A", "B", "C", "D" } });
            Assert.Equal(new[] { "A:Approved", "B:Canceled", "C:Ignored", "D:OnHold" }, orders.Select(order => order.OrderId + ":" + order.Status));

            // Splits the two units into one sale at S1 and one at S2.
            var quantities = new[] { new Resolved { LocationId = "L1", Upc = "100", Quantity = 1, SaleLocationId = "S1" }, new Resolved { LocationId = "L1", Upc = "100", Quantity = 1, SaleLocationId = "S2" } };
            // Order B was canceled and cannot be resolved into sales.
            Assert.False(ecommerce.ResolveEcommerceOrderSale("Shopify", "Main", "B", quantities).Header.Success);
            var resolved = ecommerce.ResolveEcommerceOrderSale("Shopify", "Main", "A", quantities);
            Assert.Equal(("A", "Completed"), (resolved.SuccessfulSet.OrderId, resolved.SuccessfulSet.Status));
            Assert.Equal(new[] { "S1", "S2" }, resolved.SalesCreated.Select(sale => sale.LocationId));
            // 32 + 27 = 59, the order's 2 × 25 price plus 4 tax plus 5 shipping. The extra 5 in
            // the first sale matches the order's one shipping line.
            Assert.Equal(new decimal?[] { 32M, 27M }, resolved.SalesCreated.Select(sale => sale.Invoice.Payments.Single().Total));
            // The sale recipient's first name comes from the order's CustomerFirstName.
            Assert.Equal("Ann", resolved.SalesCreated.First().Recipient.First);
        }

        [Fact]
        public void An_approved_order_is_offered_shipping_buys_it_gets_its_label_and_is_shipped()
        {
            var client = GatewayClients.NewTenant(out _);
            var ecommerce = new ECommerceClient(client);
            new AmazonClient(client).ConfigureECommerceAdapter(Guid.NewGuid().ToString("N"), "mws", null, "Prime", null, false, false, null, null, null, false, null);
            Receive(client, "A", "Amazon", "Prime");
            // Approves one unit at L1 and one at L2. The shipping info therefore shows one unit of
            // UPC 100 at L2.
            ecommerce.ApproveECommerceOrder("A", new[] { new Approved { LocationId = "L1", Upc = "100", Quantity = 1 }, new Approved { LocationId = "L2", Upc = "100", Quantity = 1 } }, "Amazon", "Prime");
            Assert.Equal(1, ecommerce.GetECommerceOrderShippingInfo("A").QuantitiesPerUpcAtLocation["L2"]["100"]);

            // R1 asks to ship one unit from L1 and R2 asks for two. Only one unit was approved at
            // L1, so R2 comes back with an error instead of offers.
            var requests = new[] { ("R1", 1, 3M), ("R2", 2, 3M) }.Select(request => new GetEligibleECommerceShippingOffersParameters.EligibleShipmentRequest
            {
                ShipmentRequestIdentifier = request.Item1, LocationId = "L1", UpcQuantities = new Dictionary<string, int> { ["100"] = request.Item2 }, Weight = request.Item3, WeightUnit = "lb"
            });
            var offers = ecommerce.GetEligibleECommerceShippingOffers("A", requests, "Amazon", "Prime").AvailableShippingOffers.ToList();
            Assert.Equal("Only 1 of the UPC 100 are given to L1.", offers[1].Error);
            // Picks R1's lowest-priced offer, which is then bought.
            var cheapest = offers[0].ShippingOfferList.OrderBy(offer => offer.Price).First();
            Assert.Equal(("USPS", 10.50M), (cheapest.CarrierName, cheapest.Price));

            var buy = new ShipECommerceOrderBuyShippingParameters.BuyShipping { LocationId = "L1", ShippingServiceId = cheapest.ShippingServiceId, UpcQuantities = new Dictionary<string, int> { ["100"] = 1 }, Weight = 3M };
            var label = ecommerce.ShipECommerceOrderBuyShipping("A", new[] { buy }, "Amazon", "Prime").ShippingLabels.Single();
            // The label read back for request R1 has the same data URI as the one returned when
            // buying.
            Assert.Equal(label.DataUri, ecommerce.GetECommerceShippingLabel("A", new[] { "R1" }, "Amazon", "Prime").ShippingLabels.Single().DataUri);
            // The label is a data URI, and the part after the comma is Base64 text that starts
            // with the service name.
            Assert.StartsWith("USPS Priority Mail", Encoding.UTF8.GetString(Convert.FromBase64String(label.DataUri.Split(',')[1])));
            // Buying shipping again for the same units fails.
            Assert.False(ecommerce.ShipECommerceOrderBuyShipping("A", new[] { buy }, "Amazon", "Prime").Header.Success);

            // Ships L2's unit through a fulfillment with its own tracking number and UPS as
            // carrier.
            var shipment = new Shipment.ShippingFulfillment { LocationId = "L2", MasterTrackingNumber = "T-2", Boxes = new[] { new Shipment.ShippingBox { TrackingNumber = "T-2", ShipmentCarrier = "UPS" } } };
            Assert.True(ecommerce.ShipECommerceOrder("A", new[] { shipment }, "Amazon", "Prime").Header.Success);
            // Reading through ShopifyClient still finds the Amazon order by its id. Both shipments
            // appear, the bought USPS one first.
            var shipped = new ShopifyClient(client).GetECommerceOrderShippingInfo("A").ShippingFulfillments;
            Assert.Equal(new[] { "USPS", "UPS" }, shipped.Select(fulfillment => fulfillment.Boxes.Single().ShipmentCarrier));
            Assert.Equal("Shipped", ecommerce.GetECommerceOrders(new GetECommerceOrdersParameters { OrderIds = new[] { "A" } }).Single().Status);
        }

        /// <summary>
        /// An order of two of the UPC 100 that the store sends the gateway (the stand-in's own message).
        /// </summary>
        private static void Receive(BrabenixXClient client, string orderId, string vendor, string adapterLabel)
        {
            // One line of two units at 25 with a tax of 4, plus one shipping line of 5. These
            // figures yield the sale totals checked above.
            var order = new Order.ECommerceOrder
            {
                OrderId = orderId, Vendor = vendor, AdapterLabel = adapterLabel, CustomerFirstName = "Ann",
                LineItems = new[] { new Order.LineItem { Upc = "100", Quantity = 2, Price = 25M, Tax = 4M } },
                ShippingLines = new[] { new Order.ShippingInformation { Total = 5M, ShippingCarrier = "UPS" } }
            };
            // The order is posted raw, so the response is read as the base BrabenixXResponse.
            Assert.True(client.Post<BrabenixXResponse>("ReceiveECommerceOrder", order).Header.Success);
        }
    }
}
