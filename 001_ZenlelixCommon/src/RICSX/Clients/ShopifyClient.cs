/*
 * Turns method arguments into typed parameter objects, posts each to a named BrabenixX operation
 * and returns the typed reply. Synchronous methods call Post with BrabenixXApplications.Other.
 * AddECommerceListing, the paged GetECommerceListingConfigurationAsync and
 * RefreshECommerceListings call PostAsync without an application argument and hand back the
 * unawaited Task. No method checks its arguments or the reply; both pass through as given.
 */
using Zenlelix.Common.RICSX.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
    /// <summary>
    /// Thin wrapper that sends e-commerce requests through the shared BrabenixXClient; every request it
    /// builds sets Vendor to "Shopify", except the order list and shipping info requests, which
    /// send no vendor.
    /// </summary>
    public class ShopifyClient
    {
        /// <summary>
        /// Set once by the constructor and read by every method. It is the only state the class
        /// holds, and the class adds no locking of its own.
        /// </summary>
        private BrabenixXClient BrabenixXClient { get; set; }

        /// <summary>
        /// A null client is not rejected here; it surfaces as a NullReferenceException on the first
        /// request.
        /// </summary>
        public ShopifyClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }

        public OverrideECommerceConfigurationIdentifiersResult OverrideECommerceConfigurationIdentifiers(string adapterLabel, Dictionary<string, string> adapterToIdentifier)
        {
            // Projects each dictionary entry into one override, with the key as
            // AdapterUniqueIdentifier and the value as GlobalIdentifier, so {"A1":"G1"} yields one
            // override A1→G1. Select is lazy, so entries are read only when IdentifierOverrides is
            // enumerated. A null dictionary makes Select throw ArgumentNullException right here.
            var parameters = new OverrideECommerceConfigurationIdentifiersParameters { AdapterLabel = adapterLabel, Vendor = "Shopify", IdentifierOverrides = adapterToIdentifier.Select(p => new OverrideECommerceConfigurationIdentifiersParameters.IdentifierOverride { AdapterUniqueIdentifier = p.Key, GlobalIdentifier = p.Value }) };
            return this.BrabenixXClient.Post<OverrideECommerceConfigurationIdentifiersResult>("OverrideECommerceConfigurationIdentifiers", parameters, BrabenixXApplications.Other);
        }

        public Task<AddECommerceListingResult> AddECommerceListing(IEnumerable<string> upcs, string adapterLabel)
        {
            // Returns the PostAsync task without awaiting it, so the caller must await it to get
            // the reply.
            var parameters = new AddECommerceListingParameters { Vendor = "Shopify", AdapterLabel = adapterLabel, UpcsToList = upcs };
            return this.BrabenixXClient.PostAsync<AddECommerceListingResult>("AddECommerceListing", parameters);
        }

        /// <summary>
        /// Quantities per location are forwarded as given; this method neither sums them nor checks
        /// them against the order.
        /// </summary>
        public ApproveECommerceOrderResult ApproveECommerceOrder(String orderId, IEnumerable<ApproveECommerceOrderParameters.OrderItemQuantity> orderItemQuantitiesPerLocation, string adapterLabel)
        {
            var parameters = new ApproveECommerceOrderParameters { OrderId = orderId, OrderItemQuantitiesPerLocation = orderItemQuantitiesPerLocation, AdapterLabel = adapterLabel, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<ApproveECommerceOrderResult>("ApproveECommerceOrder", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// The cancel reason is sent as free text next to the order id, and nothing here restricts
        /// its values.
        /// </summary>
        public CancelECommerceOrderResult CancelECommerceOrder(string orderId, string cancelReason, string adapterLabel)
        {
            var parameters = new CancelECommerceOrderParameters { CancelReason = cancelReason, OrderId = orderId, AdapterLabel = adapterLabel, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<CancelECommerceOrderResult>("CancelECommerceOrder", parameters, BrabenixXApplications.Other);
        }

        public ConfigureECommerceAdapterResult ConfigureECommerceAdapter(string apiKey, string apiPassword, string storeName, IEnumerable<string> contactEmails, string label, bool saveCustomersOnSale, bool useFulfillmentStrategy, string saleLocation, DateTime? startDate, string orderSaleConfiguration, bool syncPricing, IEnumerable<string> sourcingLocations)
        {
            // A null, empty or whitespace saleLocation becomes a null SaleLocations rather than an
            // empty array. Any other value becomes a one-item array, so "L1" is sent as ["L1"] and
            // only one sale location can be configured through this method. A null startDate is
            // sent as null.
            var parameters = new ConfigureECommerceAdapterParameters
            {
                ApiKey = apiKey,
                ApiPassword = apiPassword,
                ContactEmails = contactEmails,
                Vendor = "Shopify",
                Label = label,
                SaveCustomersOnSale = saveCustomersOnSale,
                StoreName = storeName,
                UseFulfillmentStrategy = useFulfillmentStrategy,
                SaleLocations = string.IsNullOrWhiteSpace(saleLocation) ? null : new[] { saleLocation },
                AdapterStartDate = startDate,
                OrderSaleConfiguration = orderSaleConfiguration,
                SyncPricing = syncPricing,
                BrabenixSourcingLocations = sourcingLocations
            };

            // Uses the synchronous Post, so the caller waits for the configuration reply.
            return this.BrabenixXClient.Post<ConfigureECommerceAdapterResult>("ConfigureECommerceAdapter", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Skip and Take are longs here, unlike the int paging of the product search. They are
        /// forwarded unchanged along with the reference type.
        /// </summary>
        public GetECommerceErrorsResult GetECommerceErrors(string referenceType, long skip, long take, string adapterLabel)
        {
            var parameters = new GetECommerceErrorsParameters { ReferenceType = referenceType, AdapterLabel = adapterLabel, Skip = skip, Take = take, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<GetECommerceErrorsResult>("GetECommerceErrors", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Looks up listing configuration for the given UPCs and leaves Skip and Take unset. The
        /// paged overload below does the reverse against the same operation: it sends paging values
        /// and no UpcList.
        /// </summary>
        public GetECommerceListingConfigurationResult GetECommerceListingConfiguration(IEnumerable<string> upcList, string adapterLabel)
        {
            var parameters = new GetECommerceListingConfigurationParameters { AdapterLabel = adapterLabel, UpcList = upcList, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Same operation as the UPC overload, but asynchronous and paged; the returned task is not
        /// awaited here.
        /// </summary>
        public Task<GetECommerceListingConfigurationResult> GetECommerceListingConfigurationAsync(long skip, long take, string adapterLabel)
        {
            var parameters = new GetECommerceListingConfigurationParameters { AdapterLabel = adapterLabel, Skip = skip, Take = take, Vendor = "Shopify" };
            return this.BrabenixXClient.PostAsync<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters);
        }

        /// <summary>
        /// Synchronous paged counterpart keyed by SKU, posted to its own operation with its own
        /// reply type.
        /// </summary>
        public GetECommerceListingConfigurationBySkuResult GetECommerceListingConfigurationBySku(long skip, long take, string adapterLabel)
        {
            var parameters = new GetECommerceListingConfigurationBySkuParameters { AdapterLabel = adapterLabel, Skip = skip, Take = take, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<GetECommerceListingConfigurationBySkuResult>("GetECommerceListingConfigurationBySku", parameters, BrabenixXApplications.Other);
        }
        /// <summary>
        /// Sends no AdapterLabel and sets OrderIds to null explicitly, so only YearMonthCreated
        /// and, when given, status are set. The full DateTime is sent unchanged, and an omitted
        /// status is sent as null.
        /// </summary>
        public GetECommerceOrdersResult GetECommerceOrders(DateTime yearMonthCreated, string status = null)
        {
            var parameters = new GetECommerceOrdersParameters { OrderIds = null, Status = status, YearMonthCreated = yearMonthCreated };
            return this.BrabenixXClient.Post<GetECommerceOrdersResult>("GetECommerceOrders", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Only the order id is sent, with no adapter label.
        /// </summary>
        public GetECommerceOrderShippingInfoResult GetECommerceOrderShippingInfo(string orderId)
        {
            var parameters = new GetECommerceOrderShippingInfoParameters { OrderId = orderId };
            return this.BrabenixXClient.Post<GetECommerceOrderShippingInfoResult>("GetECommerceOrderShippingInfo", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// updateInventory maps to InventoryUpdates and updatePrice to PriceUpdates. With both
        /// false the request is still sent.
        /// </summary>
        public Task<RefreshECommerceListingsResult> RefreshECommerceListings(bool updateInventory, bool updatePrice, string adapterLabel, IEnumerable<string> upcsToRefresh)
        {
            var parameters = new RefreshECommerceListingsParameters
            {
                InventoryUpdates = updateInventory,
                PriceUpdates = updatePrice,
                AdapterLabel = adapterLabel,
                UpcList = upcsToRefresh,
                Vendor = "Shopify"
            };

            // Asynchronous like AddECommerceListing; the task is returned unawaited.
            return this.BrabenixXClient.PostAsync<RefreshECommerceListingsResult>("RefreshECommerceListings", parameters);
        }

        /// <summary>
        /// The UPC sequence is forwarded as given and not materialized here, so a deferred query
        /// runs only when it is enumerated downstream.
        /// </summary>
        public RemoveECommerceListingResult RemoveECommerceListing(IEnumerable<string> upcsToRemove, string adapterLabel)
        {
            var parameters = new RemoveECommerceListingParameters { AdapterLabel = adapterLabel, UpcsToRemove = upcsToRemove, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<RemoveECommerceListingResult>("RemoveECommerceListing", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Each ShippingFulfillment passes through unchanged; this method only adds the order id,
        /// label and vendor around them.
        /// </summary>
        public ShipECommerceOrderResult ShipECommerceOrder(string orderId, IEnumerable<ShipECommerceOrderParameters.ShippingFulfillment> shippingFulfillments, string adapterLabel)
        {
            var parameters = new ShipECommerceOrderParameters { OrderId = orderId, ShippingFulfillments = shippingFulfillments, Vendor = "Shopify", AdapterLabel = adapterLabel };
            return this.BrabenixXClient.Post<ShipECommerceOrderResult>("ShipECommerceOrder", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Start and Stop differ only in operation name and parameter type. Each identifies the
        /// adapter by its label alone.
        /// </summary>
        public StartECommerceAdapterResult StartECommerceAdapter(string adapterLabel)
        {
            var parameters = new StartECommerceAdapterParameters { AdapterLabel = adapterLabel, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<StartECommerceAdapterResult>("StartECommerceAdapter", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Mirror of StartECommerceAdapter, posted to the stop operation.
        /// </summary>
        public StopECommerceAdapterResult StopECommerceAdapter(string adapterLabel)
        {
            var parameters = new StopECommerceAdapterParameters { AdapterLabel = adapterLabel, Vendor = "Shopify" };
            return this.BrabenixXClient.Post<StopECommerceAdapterResult>("StopECommerceAdapter", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// When adapterIdentifiers is omitted, AdapterIdentifiersToImport is sent as null.
        /// defaultConfiguration is attached as DefaultListingConfiguration.
        /// </summary>
        public ImportECommerceAdapterProductsResult ImportShopifyProducts(string adapterLabel, ImportECommerceAdapterProductsParameters.DefaultConfiguration defaultConfiguration, IEnumerable<string> adapterIdentifiers = null)
        {
            var parameters = new ImportECommerceAdapterProductsParameters { AdapterLabel = adapterLabel, Vendor = "Shopify", DefaultListingConfiguration = defaultConfiguration, AdapterIdentifiersToImport = adapterIdentifiers };
            return this.BrabenixXClient.Post<ImportECommerceAdapterProductsResult>("ImportECommerceAdapterProducts", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// A null map is assigned as is; no check is made here.
        /// </summary>
        public MapECommerceLocationsResult MapShopifyLocations(string adapterLabel, Dictionary<string, string> locationMap)
        {
            // Keys are BRABENIX locations and values are store locations; because it is a dictionary,
            // each BRABENIX location can map to only one store location.
            var parameters = new MapECommerceLocationsParameters { AdapterLabel = adapterLabel, Vendor = "Shopify", BrabenixToECommerceLocationMap = locationMap };
            return this.BrabenixXClient.Post<MapECommerceLocationsResult>("MapECommerceLocations", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Holds product, variant and inventory item ids as ulong, so negative ids cannot be
        /// represented, plus a string Identifier.
        /// </summary>
        public class ForceSetShopifyVariant
        {
            public ulong ProductId { get; set; }
            public ulong VariantId { get; set; }
            public ulong InventoryItemId { get; set; }
            public string Identifier { get; set; }
        }
    }
}
