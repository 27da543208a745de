using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenlelix.Common.RICSAPI.Locations;
using Zenlelix.Common.RICSX.Clients;
using Zenlelix.Common.RICSX.Messages;
using Box = Zenlelix.Common.RICSX.Messages.SetShippingBoxConfigurationsParameters.BoxConfiguration;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class StoreTests
    {
        [Fact]
        public void Locations_set_are_read_back_with_the_taxes_set_for_them()
        {
            // The tenant id is discarded because this test checks everything through client calls.
            var client = GatewayClients.NewTenant(out _);
            var locations = new LocationsClient(client);
            var set = locations.SetLocation(new Location { Name = "Downtown", Contact = new LocationContact { CompanyName = "Shoes Inc" } });
            // The company name set on the location's Contact is read back under
            // ContactInfo.Company.
            Assert.Equal("Shoes Inc", locations.GetLocations(new[] { set.LocationId }).Locations.Single().ContactInfo.Company);

            // The tax is tied to the location through the id that SetLocation returned.
            var taxes = new List<SetTaxesParameters.Tax> { new SetTaxesParameters.Tax { TaxId = "T1", Description = "City", TaxRate = 0.0825M, LocationIds = new List<string> { set.LocationId } } };
            // SetTaxes is posted by its message name on the raw client, with no typed wrapper.
            client.Post<SetTaxesResult>("SetTaxes", new SetTaxesParameters { Taxes = taxes });
            // The rate is read through SalesClient over the same client, so the tax is stored for
            // the tenant and not in LocationsClient.
            Assert.Equal(0.0825M, new SalesClient(client).GetTaxes(new[] { "T1" }).Taxes.Single().TaxRate);
        }

        [Fact]
        public void Shipping_boxes_are_set_read_and_deleted_by_label()
        {
            var shipping = new ShippingClient(GatewayClients.NewTenant(out _));
            // Both boxes go under label L1, and only the first box gives every dimension.
            shipping.SetShippingBoxConfigurations("L1", new[] { new Box { Label = "Small", Width = 6, Height = 4, Length = 8, Unit = "in" }, new Box { Label = "Large", Width = 12 } });
            Assert.Equal(8, shipping.GetShippingBoxConfigurations("L1", new[] { "Small" }).BoxConfigurations.Single().Length);

            // One label that exists and one that does not are deleted: ConfigurationsDeleted lists
            // only Large, and the unknown Medium is skipped without an error.
            Assert.Equal(new[] { "Large" }, shipping.DeleteShippingBoxConfigurations("L1", new[] { "Large", "Medium" }).ConfigurationsDeleted);
            // A null label filter returns every box left under L1, which is now just Small.
            Assert.Equal("Small", shipping.GetShippingBoxConfigurations("L1", null).BoxConfigurations.Single().Label);
        }

        [Fact]
        public void Purchase_orders_and_third_party_call_data_are_stored()
        {
            var client = GatewayClients.NewTenant(out var tenantId);
            var order = new SetPurchaseOrdersParameters.PurchaseOrder { PurchaseOrderNumber = "PO-1", PurchaseOrderLineItems = new List<SetPurchaseOrdersParameters.PurchaseOrder.PurchaseOrderLineItem>() };
            Assert.True(new OrdersClient(client).SetPurchaseOrders(new SetPurchaseOrdersParameters { BrandName = "Hiker", PurchaseOrders = new List<SetPurchaseOrdersParameters.PurchaseOrder> { order } }).Header.Success);
            Assert.Equal("Hiker", (string)StandIns.Hosts.Gateway.Area<Hosts.GatewayPurchaseOrders>().PurchaseOrders[(tenantId, "PO-1")]["BrandName"]);

            var messages = new[] { new SetThirdPartyCallDataParameters.MessageData { MessageName = "Enroll" } };
            // The headers dictionary is stored under "Headers" in the call data, indexed by tenant
            // and the name "Loyalty".
            new ThirdPartyClient(client).SetThirdPartyCallData("Loyalty", "https://loyalty.example/", "POST", new Dictionary<string, string> { ["Key"] = "k" }, messages);
            Assert.Equal("k", (string)StandIns.Hosts.Gateway.Area<Hosts.GatewayThirdParty>().CallData[(tenantId, "Loyalty")]["Headers"]["Key"]);
        }

        [Fact]
        public void The_Brabenix9_adapter_keeps_the_token_it_is_configured_with()
        {
            var brabenix9 = new Brabenix9Client(GatewayClients.NewTenant(out var tenantId));
            // Configuring the adapter answers with the tenant it belongs to, and the later get
            // returns the token that was stored.
            Assert.Equal(tenantId, brabenix9.ConfigureBrabenix9Adapter("b9-token").TenantId);
            Assert.Equal("b9-token", brabenix9.GetBrabenix9AdapterConfiguration().Brabenix9Token);
        }
    }
}
