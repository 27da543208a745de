namespace Zenlelix.Common.RICSX.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Zenlelix.Common.RICSX.Messages;
    using Zenlelix.Common.RICSX.Messages.GetECommerceConfiguredProducts;
    using Zenlelix.Common.RICSX.BrabenixApi;

    /// <summary>
    /// Client class to support ECommerce facade in BRABENIX.
    /// </summary>
    public class ECommerceClient
    {
        /// <summary>
        /// Chooses both the accounts endpoint in the settings getters and how the vendor
        /// dictionaries are filled in ConvertAccountListToLookup. Only a constructor or initializer
        /// can give it a value, because it is readonly.
        /// </summary>
        private readonly bool shopifyMigrationEnabled;
        
        /// <summary>
        /// Gets or sets the BRABENIX-X client object.
        /// </summary>
        private BrabenixXClient BrabenixXClient { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ECommerceClient" /> class.
        /// </summary>
        /// <param name="client">The BRABENIX X client.</param>
        public ECommerceClient(BrabenixXClient client)
        {
            // The client is stored without a null check, so a null client fails on the first call,
            // not here.
            this.BrabenixXClient = client;
        }

        /// <summary>
        /// Validates the ECOMMERCE adapter credentials.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>Credentials validation result.</returns>
        public ValidateECommerceAdapterCredentialsResult ValidateECommerceAdapterCredentials(ValidateECommerceAdapterCredentialsParameters parameters)
        {
            return this.BrabenixXClient.Post<ValidateECommerceAdapterCredentialsResult>(
                "ValidateECommerceAdapterCredentials",
                parameters);
        }

        /// <summary>
        /// Ignores the e commerce orders.
        /// </summary>
        /// <param name="orderIds">The order ids.</param>
        /// <returns>The <see cref="IgnoreECommerceOrderResult"/>.</returns>
        public IgnoreECommerceOrderResult IgnoreECommerceOrders(List<string> orderIds)
        {
            // The id list is sent as given. An empty or null list is not checked here.
            var parameters = new IgnoreECommerceOrderParameters
                                 {
                                     OrderIds = orderIds
                                 };
            // Goes through the BRABENIX API path, not the plain Post used by most methods here, and
            // passes "1" as the last argument, like the other PostBrabenixAPI calls in this class.
            return this.BrabenixXClient.PostBrabenixAPI<IgnoreECommerceOrderResult>("ECommerce/Orders/IgnoreECommerceOrder", parameters, "1");
        }

        /// <summary>
        /// Gets the e commerce orders.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>Orders list.</returns>
        public IEnumerable<GetECommerceOrdersResult.ECommerceOrder> GetECommerceOrders(GetECommerceOrdersParameters parameters)
        {
            // The result is the bare order sequence with no header, so a failure has to come back
            // as an exception from the client, not as a flag.
            return this.BrabenixXClient.PostBrabenixAPI<IEnumerable<GetECommerceOrdersResult.ECommerceOrder>>(
                "ECommerce/Orders/GetECommerceOrders",
                parameters,
                "1");
        }

        /// <summary>
        /// Gets configured products.
        /// </summary>
        /// <param name="vendor">Vendor name</param>
        /// <param name="accountId">Account Identifier</param>
        /// <param name="skip">Items to skip</param>
        /// <param name="take">Items to take</param>
        /// <returns>Configured products.</returns>
        public Task<GetECommerceConfiguredProductsResults> GetECommerceConfiguredProducts(string vendor, string accountId, int skip, int take)
        {
            var parameters = new GetECommerceConfiguredProductsParameters
                                 {
                                     Vendor = vendor,
                                     AccountId = accountId,
                                     Skip = skip,
                                     Take = take
                                 };
            // With CancellationToken.None the caller cannot cancel the request. Skip and take are
            // sent as given, without checks for negative or zero values.
            return this.BrabenixXClient.PostAsync<GetECommerceConfiguredProductsResults>(
                "GetECommerceConfiguredProducts",
                parameters,
                CancellationToken.None);
        }

        /// <summary>
        /// Gets the listing data.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <param name="searchTitle">The search title.</param>
        /// <param name="searchVendor">The search vendor.</param>
        /// <param name="modifiedAfter">The modified after.</param>
        /// <param name="getInventory">if set to <c>true</c> [get inventory].</param>
        /// <param name="adapterIdentifiers">List of ECommerce product Ids</param>
        /// <param name="getMetadataFields"> if its true cstring.Enabled is true else false </param>
        /// <returns>
        /// A list of product listing data.
        /// </returns>
        public GetECommerceListingDataResult GetECommerceListingData(string vendor, string adapterLabel, bool isFba, int skip,  int take, string searchTitle = null, string searchVendor = null, DateTime? modifiedAfter = null, bool getInventory = false, IEnumerable<string> adapterIdentifiers = null, bool getMetadataFields = false)
        {
            // Skip and take page through the results. For example, skip 200 with take 100 asks for
            // items 201 to 300. The optional filters are sent as null or false when they are left
            // out.
            var parameters = new GetECommerceListingDataParameters
            {
                AdapterIdentifiers = adapterIdentifiers,
                AdapterLabel = adapterLabel,
                SearchTitle = searchTitle,
                SearchVendor = searchVendor,
                SearchModifiedAfter = modifiedAfter,
                GetInventoryData = getInventory,
                Skip = skip,
                Take = take,
                Vendor = vendor,
                GetMetadataFields = getMetadataFields,
                FBA = isFba
            };

            // The sync version has no PageCursor field, so it can only page by skip and take.
            return this.BrabenixXClient.Post<GetECommerceListingDataResult>(
                "GetECommerceListingData",
                parameters);
        }

        /// <summary>
        /// Gets the listing data.
        /// </summary>
        /// <param name="parameters">The search ecommerce listing data parameters.</param>
        /// <returns>
        /// A list of product listing data.
        /// </returns>
        public IEnumerable<GetECommerceListingDataResult.ListingData> SearchECommerceProducts(SearchECommerceProductsParameters parameters)
        {
            // Uses a different route style from the other listing reads, but returns the same
            // ListingData element type as GetECommerceListingData.
            return BrabenixXClient.PostBrabenixAPI<IEnumerable<GetECommerceListingDataResult.ListingData>>("ecommerceproducts/search", parameters, "1");
        }

        /// <summary>
        /// Returns one GetECommerceOrdersResult per entry of the sequence, not the ECommerceOrder
        /// element type that GetECommerceOrders returns.
        /// </summary>
        public IEnumerable<GetECommerceOrdersResult>UpdateECommerceOrdersStatus(Messages.UpdateECommerceOrderStatus.UpdateECommerceOrderStatusParameters parameters)
        {
            return BrabenixXClient.PostBrabenixAPI<IEnumerable<GetECommerceOrdersResult>>("ecommerce/orders/updateorderstatus", parameters, "1");
        }

        /// <summary>
        /// Gets the listing data.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <param name="searchTitle">The search title.</param>
        /// <param name="searchVendor">The search vendor.</param>
        /// <param name="modifiedAfter">The modified after.</param>
        /// <param name="getInventory">if set to <c>true</c> [get inventory].</param>
        /// <param name="adapterIdentifiers">List of ECommerce product Ids</param>
        /// <param name="getMetadataFields"> if its true cstring.Enabled is true else false </param>
        /// <param name="pageCursor">Page cursor</param>
        /// <returns>
        /// A list of product listing data.
        /// </returns>
        public Task<GetECommerceListingDataResult> GetECommerceListingDataAsync(string vendor, string adapterLabel, bool isFba, int skip, int take, string searchTitle = null, string searchVendor = null, DateTime? modifiedAfter = null, bool getInventory = false, IEnumerable<string> adapterIdentifiers = null, bool getMetadataFields = false, string pageCursor = null)
        {
            var parameters = new GetECommerceListingDataParameters
                                 {
                                     AdapterIdentifiers = adapterIdentifiers,
                                     AdapterLabel = adapterLabel,
                                     SearchTitle = searchTitle,
                                     SearchVendor = searchVendor,
                                     SearchModifiedAfter = modifiedAfter,
                                     GetInventoryData = getInventory,
                                     Skip = skip,
                                     Take = take,
                                     Vendor = vendor,
                                     GetMetadataFields = getMetadataFields,
                                     FBA = isFba,
                                     PageCursor = pageCursor
                                 };
            
            // This cannot be cancelled either, because CancellationToken.None is passed.
            return this.BrabenixXClient.PostAsync<GetECommerceListingDataResult>(
                "GetECommerceListingData",
                parameters,
                CancellationToken.None);
        }

        /// <summary>
        /// Push ECommerce listing asynchronous
        /// </summary>
        /// <param name="parameters">The push listing data parameters.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Push result.</returns>
        public Task<PushECommerceListingDataResult> PushECommerceListingData(PushECommerceListingDataParameters parameters, CancellationToken cancellationToken)
        {
            // The caller's token is passed through, so this push can be cancelled, unlike the
            // listing reads above.
            return this.BrabenixXClient.PostAsync<PushECommerceListingDataResult>(
                "PushECommerceListingData",
                parameters,
                cancellationToken);
        }

        /// <summary>
        /// Approves the e commerce order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="orderItemQuantitiesPerLocation">The order item quantities per location.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Approve result.</returns>
        public ApproveECommerceOrderResult ApproveECommerceOrder(string orderId, IEnumerable<ApproveECommerceOrderParameters.OrderItemQuantity> orderItemQuantitiesPerLocation, string vendor, string adapterLabel, string sellerId = null)
        {
            // The approved quantities are grouped by location in OrderItemQuantitiesPerLocation.
            // SellerId stays null unless the caller gives one.
            var parameters = new ApproveECommerceOrderParameters
            {
                OrderId = orderId,
                OrderItemQuantitiesPerLocation = orderItemQuantitiesPerLocation,
                SellerId = sellerId,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<ApproveECommerceOrderResult>("ApproveECommerceOrder", parameters);
        }

        /// <summary>
        /// Cancels the e commerce order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="cancelReason">The cancel reason.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Cancellation result.</returns>
        public CancelECommerceOrderResult CancelECommerceOrder(string orderId, string cancelReason, string vendor, string adapterLabel, string sellerId = null)
        {
            // The cancel reason is sent as given, and null or empty values are not checked here.
            var parameters = new CancelECommerceOrderParameters
            {
                CancelReason = cancelReason,
                OrderId = orderId,
                SellerId = sellerId,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<CancelECommerceOrderResult>("CancelECommerceOrder", parameters);
        }

        /// <summary>
        /// Converts the account list to lookup.
        /// </summary>
        /// <param name="allAccounts">All accounts.</param>
        /// <returns>Convert to accounts lookup using label filter.</returns>
        private GetECommerceAdapterSettingsResult ConvertAccountListToLookup(IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount> allAccounts)
        {
            // All four dictionaries and the header start out non-null. Callers can then read them
            // even when the account list is null.
            var result = new GetECommerceAdapterSettingsResult
            {
                AmazonAccounts = new Dictionary<string, GetECommerceAdapterSettingsResult.ECommerceAccount>(),
                BigCommerceAdapters = new Dictionary<string, GetECommerceAdapterSettingsResult.ECommerceAccount>(),
                ShopifyAccounts = new Dictionary<string, GetECommerceAdapterSettingsResult.ECommerceAccount>(),
                WooCommerceAccounts = new Dictionary<string, GetECommerceAdapterSettingsResult.ECommerceAccount>(),
                Header = new ResultHeader()
            };

            // A null list from the service becomes a failed header with empty dictionaries, not an
            // exception. Callers must check Header.Success to tell this apart from having no
            // accounts.
            if (allAccounts == null)
            {
                result.Header.Success = false;
                return result;
            }

            // Success is set before the per-vendor grouping, so it only means a list came back. It
            // does not mean any vendor had accounts.
            result.Header.Success = true;

            foreach (var adapter in allAccounts)
            {
                // This copies each account's Label into AdapterLabel on the objects the caller
                // passed in, so it changes the caller's data. It runs before the dictionaries are
                // built, so every entry already carries the label.
                adapter.AdapterLabel = adapter.Label;
            }

            // Every account needs a non-null Vendor. A null Vendor throws NullReferenceException
            // while the filters run. The match ignores case, so "Amazon" and "AMAZON" both count.
            // Vendors other than the four matched here are left out of the result.
            var allAmazonAccounts = allAccounts.Where(p => p.Vendor.Equals("amazon", StringComparison.OrdinalIgnoreCase));
            // When the flag is false, the dictionary is always replaced, and gets an empty one if
            // no account matches. When it is true, it is replaced only if an account matches, so
            // the empty dictionary created above stays. Both paths give an empty dictionary, never
            // null, when a vendor has no accounts.
            if (!shopifyMigrationEnabled || (allAmazonAccounts != null && allAmazonAccounts.Any()))
            {
                // ToDictionary throws ArgumentException if two accounts of one vendor share a
                // Label. It throws ArgumentNullException if a Label is null. The whole conversion
                // then fails, even though Success was already set to true.
                result.AmazonAccounts = allAmazonAccounts.ToDictionary(k => k.Label, v => v);
            }
            
            var allShopifyAccounts = allAccounts.Where(p => p.Vendor.Equals("shopify", StringComparison.OrdinalIgnoreCase));
            if (!shopifyMigrationEnabled || (allShopifyAccounts != null && allShopifyAccounts.Any()))
            {
                result.ShopifyAccounts = allShopifyAccounts.ToDictionary(k => k.Label, v => v);
            }

            var allWooCommerceAccounts = allAccounts.Where(p => p.Vendor.Equals("woocommerce", StringComparison.OrdinalIgnoreCase));
            if (!shopifyMigrationEnabled || (allWooCommerceAccounts != null && allWooCommerceAccounts.Any()))
            {
                result.WooCommerceAccounts = allWooCommerceAccounts.ToDictionary(k => k.Label, v => v);
            }

            var allBigAccounts = allAccounts.Where(p => p.Vendor.Equals("bigcommerce", StringComparison.OrdinalIgnoreCase));
            
            if (!shopifyMigrationEnabled || (allBigAccounts != null && allBigAccounts.Any()))
            {
                result.BigCommerceAdapters = allBigAccounts.ToDictionary(k => k.Label, v => v);
            }

            return result;
        }

        /// <summary>
        /// Gets the e commerce adapter settings.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <returns>Adapter settings.</returns>
        public GetECommerceAdapterSettingsResult GetECommerceAdapterSettings(string vendor)
        {
            IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount> allAccounts;

            // The flag picks which accounts endpoint to read. The response from either one goes
            // through the same conversion.
            if (shopifyMigrationEnabled)
            {
                allAccounts = this.BrabenixXClient.GetBrabenixAPI<IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount>>(
                    "ECommerce/Accounts",
                    "1");
            }
            else
            {
                allAccounts = this.BrabenixXClient.GetBrabenixAPI<IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount>>(
                    "ECommerce/GetECommerceAccounts",
                    "1");
            }
            
            // The vendor argument is not part of the request, so the result holds the accounts of
            // all four vendors.
            return ConvertAccountListToLookup(allAccounts);
        }

        /// <summary>
        /// Gets the e commerce adapter settings.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <returns>Adapter settings.</returns>
        public async Task<GetECommerceAdapterSettingsResult> GetECommerceAdapterSettingsAsync(string vendor)
        {
            IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount> allAccounts;

            if (shopifyMigrationEnabled)
            {
                // ConfigureAwait(false) lets the continuation run without the captured
                // synchronization context. A caller that blocks on the task from such a context
                // then does not deadlock.
                allAccounts = await this.BrabenixXClient.GetBrabenixAPIAsync<IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount>>(
                    "ECommerce/Accounts",
                    "1").ConfigureAwait(false);
            }
            else
            {
                allAccounts = await this.BrabenixXClient.GetBrabenixAPIAsync<IEnumerable<GetECommerceAdapterSettingsResult.ECommerceAccount>>(
                    "ECommerce/GetECommerceAccounts",
                    "1").ConfigureAwait(false);
            }

            // Same conversion as the sync version, so both paths return the same shape and the
            // same failure header.
            return ConvertAccountListToLookup(allAccounts);
        }

        /// <summary>
        /// Gets the e commerce errors.
        /// </summary>
        /// <param name="referenceType">Type of the reference.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Errors.</returns>
        public GetECommerceErrorsResult GetECommerceErrors(string referenceType, long skip, long take, string vendor, string adapterLabel, string sellerId = null)
        {
            // Skip and take are long here but int in the listing-data methods. Callers that page
            // across both need to convert between the two types.
            var parameters = new GetECommerceErrorsParameters
            {
                ReferenceType = referenceType,
                SellerId = sellerId,
                Skip = skip,
                Take = take,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<GetECommerceErrorsResult>("GetECommerceErrors", parameters);
        }

        /// <summary>
        /// Gets the e commerce listing configuration.
        /// </summary>
        /// <param name="upcList">The upc list.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>GetECommerceListingConfigurationResult.</returns>
        public GetECommerceListingConfigurationResult GetECommerceListingConfiguration(IEnumerable<string> upcList, string vendor, string adapterLabel, string sellerId = null)
        {
            var parameters = new GetECommerceListingConfigurationParameters
            {
                SellerId = sellerId,
                UpcList = upcList,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };
            return this.BrabenixXClient.Post<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters);
        }

        /// <summary>
        /// Gets the e commerce listing configuration v2.
        /// </summary>
        /// <param name="adapterIdentifiers">The product's SKUs.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>GetECommerceListingConfigurationResult.</returns>
        public GetECommerceListingConfigurationResult GetECommerceListingConfigurationV2(IEnumerable<string> adapterIdentifiers, string vendor, string adapterLabel, string sellerId = null)
        {
            // This overload differs from the UPC-list one only in the identifier field and the
            // Version value.
            var parameters = new GetECommerceListingConfigurationParameters()
            {
                SellerId = sellerId,
                AdapterIdentifiers = adapterIdentifiers,
                Version = "V2",
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };
            return this.BrabenixXClient.Post<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters);
        }

        /// <summary>
        /// Gets the ECommerce listing configuration.
        /// </summary>
        /// <param name="parameters">The parameters to be sent to the API server.</param>
        /// <returns>Ecommerce configuration</returns>
        public GetECommerceListingConfigurationResult GetECommerceListingConfiguration(GetECommerceListingConfigurationParameters parameters)
        {
            return BrabenixXClient.Post<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters);
        }

        /// <summary>
        /// Gets the ECommerce listing configuration.
        /// </summary>
        /// <param name="productItemIds">The product item ids.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <returns>Ecommerce configuration</returns>
        public Task<GetECommerceListingConfigurationResult> GetECommerceListingConfigurationAsync(IEnumerable<Guid> productItemIds, string vendor, string adapterLabel)
        {
            var parameters = new GetECommerceListingConfigurationParameters()
            {
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                UpcList = productItemIds.Select(p => p.ToString().ToLower()),
                Version = "V2"
            };
            return BrabenixXClient.PostAsync<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters, CancellationToken.None);
        }

        /// <summary>
        /// Gets the ECommerce listing configuration.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns>Ecommerce configuration</returns>
        public Task<GetECommerceListingConfigurationResult> GetECommerceListingConfigurationAsync(string vendor, string adapterLabel, long skip, long take)
        {
            // This overload pages by skip and take and sends neither identifiers nor a Version, so
            // it asks for a page of configurations, not specific items.
            var parameters = new GetECommerceListingConfigurationParameters()
                                 {
                                     Vendor = vendor,
                                     AdapterLabel = adapterLabel,
                                     Skip = skip,
                                     Take = take
                                 };
            // CancellationToken.None means the caller cannot cancel this request.
            return this.BrabenixXClient.PostAsync<GetECommerceListingConfigurationResult>(
                       "GetECommerceListingConfiguration",
                       parameters,
                       CancellationToken.None);
        }

        /// <summary>
        /// Gets the e commerce listing configuration by sku.
        /// </summary>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>GetECommerceListingConfigurationBySkuResult.</returns>
        public GetECommerceListingConfigurationBySkuResult GetECommerceListingConfigurationBySku(long skip, long take, string vendor, string adapterLabel, string sellerId = null)
        {
            var parameters = new GetECommerceListingConfigurationBySkuParameters
            {
                SellerId = sellerId,
                Skip = skip,
                Take = take,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<GetECommerceListingConfigurationBySkuResult>("GetECommerceListingConfigurationBySku", parameters);
        }

        /// <summary>
        /// Gets the e commerce order shipping information.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <returns>Order shipping info result.</returns>
        public GetECommerceOrderShippingInfoResult GetECommerceOrderShippingInfo(string orderId)
        {
            // Only the order id is sent. No vendor or adapter label is included, unlike the other
            // order calls.
            var parameters = new GetECommerceOrderShippingInfoParameters
            {
                OrderId = orderId
            };

            return this.BrabenixXClient.Post<GetECommerceOrderShippingInfoResult>("GetECommerceOrderShippingInfo", parameters);
        }

        /// <summary>
        /// Gets the e commerce shipping label.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="requestIdentifiers">The request identifiers.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Shipping label result.</returns>
        public GetECommerceShippingLabelResult GetECommerceShippingLabel(string orderId, IEnumerable<string> requestIdentifiers, string vendor, string adapterLabel, string sellerId = null)
        {
            // Labels are fetched for the shipment request identifiers given, which come from an
            // earlier shipping-offers request.
            var parameters = new GetECommerceShippingLabelParameters
            {
                OrderId = orderId,
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                ShipmentRequestIdentifiers = requestIdentifiers,
                SellerId = sellerId
            };

            return this.BrabenixXClient.Post<GetECommerceShippingLabelResult>("GetECommerceShippingLabel", parameters);
        }

        /// <summary>
        /// Gets the eligible e commerce shipping offers.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="shipmentRequests">The shipment requests.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Shipping info result.</returns>
        public GetEligibleECommerceShippingOffersResult GetEligibleECommerceShippingOffers(string orderId, IEnumerable<GetEligibleECommerceShippingOffersParameters.EligibleShipmentRequest> shipmentRequests, string vendor, string adapterLabel, string sellerId = null)
        {
            // Each shipment request here is checked for eligible shipping offers, and the
            // identifiers it returns are what GetECommerceShippingLabel and the buy-shipping call
            // use.
            var parameters = new GetEligibleECommerceShippingOffersParameters
            {
                ShipmentRequests = shipmentRequests,
                OrderId = orderId,
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                SellerId = sellerId
            };

            return this.BrabenixXClient.Post<GetEligibleECommerceShippingOffersResult>("GetEligibleECommerceShippingOffers", parameters);
        }

        /// <summary>
        /// Sets the e commerce listing configuration.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="accountId">The account id.</param>
        /// <param name="configurations">The configurations.</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Set result.</returns>
        public Task<SetECommerceListingConfigurationResult> SetECommerceListingConfiguration(string vendor, string adapterLabel, string accountId, IEnumerable<SetECommerceListingConfigurationParameters.Configuration> configurations, CancellationToken cancellationToken = default)
        {
            var parameters = new SetECommerceListingConfigurationParameters
            {
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                AccountId = accountId,
                Configurations = configurations
            };

            // This overload is async and can be cancelled, but it sends no application value. The
            // sync overload below does the reverse.
            return this.BrabenixXClient.PostAsync<SetECommerceListingConfigurationResult>("SetECommerceListingConfiguration", parameters, cancellationToken);
        }

        /// <summary>
        /// Sets the e commerce listing configuration.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="accountId">The account id.</param>
        /// <param name="configurations">The configurations.</param>
        /// <param name="application">source application</param>
        /// <returns>Set result.</returns>
        public SetECommerceListingConfigurationResult SetECommerceListingConfiguration(string vendor, string adapterLabel, string accountId, IEnumerable<SetECommerceListingConfigurationParameters.Configuration> configurations, BrabenixXApplications application = BrabenixXApplications.Other)
        {
            var parameters = new SetECommerceListingConfigurationParameters
            {
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                AccountId = accountId,
                Configurations = configurations
            };

            // The application argument is passed to the client. It defaults to
            // BrabenixXApplications.Other when the caller leaves it out.
            return this.BrabenixXClient.Post<SetECommerceListingConfigurationResult>("SetECommerceListingConfiguration", parameters, application);
        }

        /// <summary>
        /// Ships the e commerce order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="shippingFulfillments">The shipping fulfillments.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Shipping confirmation result.</returns>
        public ShipECommerceOrderResult ShipECommerceOrder(string orderId, IEnumerable<ShipECommerceOrderParameters.ShippingFulfillment> shippingFulfillments, string vendor, string adapterLabel, string sellerId = null)
        {
            // Confirms shipment with fulfillments the caller supplies. Buying postage through the
            // marketplace uses ShipECommerceOrderBuyShipping instead.
            var parameters = new ShipECommerceOrderParameters
            {
                OrderId = orderId,
                ShippingFulfillments = shippingFulfillments,
                Vendor = vendor,
                SellerId = sellerId,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<ShipECommerceOrderResult>("ShipECommerceOrder", parameters);
        }

        /// <summary>
        /// Ships the e commerce order buy shipping.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="buyShippings">The buy shippings.</param>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Buy shipping confirmation result.</returns>
        public ShipECommerceOrderBuyShippingResult ShipECommerceOrderBuyShipping(string orderId, IEnumerable<ShipECommerceOrderBuyShippingParameters.BuyShipping> buyShippings, string vendor, string adapterLabel, string sellerId = null)
        {
            // Buy-shipping entries are sent as given. Nothing here checks that they match offers
            // returned earlier.
            var parameters = new ShipECommerceOrderBuyShippingParameters
            {
                BuyShippings = buyShippings,
                OrderId = orderId,
                Vendor = vendor,
                AdapterLabel = adapterLabel,
                SellerId = sellerId
            };

            return this.BrabenixXClient.Post<ShipECommerceOrderBuyShippingResult>("ShipECommerceOrderBuyShipping", parameters);
        }

        /// <summary>
        /// Starts the e commerce adapter.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Start adapter result.</returns>
        public StartECommerceAdapterResult StartECommerceAdapter(string vendor, string adapterLabel, string sellerId = null)
        {
            // Start and stop take the same three identifiers. SellerId can be null for adapters
            // that do not use it.
            var parameters = new StartECommerceAdapterParameters
            {
                SellerId = sellerId,
                Vendor = vendor,
                AdapterLabel = adapterLabel
            };

            return this.BrabenixXClient.Post<StartECommerceAdapterResult>("StartECommerceAdapter", parameters);
        }

        /// <summary>
        /// Stops the e commerce adapter.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="sellerId">The seller id.</param>
        /// <returns>Stop result.</returns>
        public StopECommerceAdapterResult StopECommerceAdapter(string vendor, string adapterLabel, string sellerId = null)
        {
            var parameters = new StopECommerceAdapterParameters
            {
                SellerId = sellerId,
                AdapterLabel = adapterLabel,
                Vendor = vendor
            };
            return this.BrabenixXClient.Post<StopECommerceAdapterResult>("StopECommerceAdapter", parameters);
        }

        /// <summary>
        /// Gets the e commerce adapter feed history.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="day">The day.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <param name="inventory">if set to <c>true</c> [inventory].</param>
        /// <param name="fulfilledOrders">if set to <c>true</c> [fulfilled orders].</param>
        /// <param name="pendingOrders">if set to <c>true</c> [pending orders].</param>
        /// <param name="pricing">if set to <c>true</c> [pricing].</param>
        /// <param name="products">if set to <c>true</c> [products].</param>
        /// <returns>Feed history.</returns>
        public GetECommerceAdapterFeedHistoryResult GetECommerceAdapterFeedHistory(string vendor, string adapterLabel, DateTime day, long skip, long take = 100, bool inventory = true, bool fulfilledOrders = true, bool pendingOrders = true, bool pricing = true, bool products = true)
        {
            // Day is sent as the caller's DateTime without changing its Kind or time of day.
            var parameters = new GetECommerceAdapterFeedHistoryParameters
            {
                AdapterLabel = adapterLabel,
                Day = day,
                Vendor = vendor,
                Skip = skip,
                Take = take,
                FulfilledOrders = fulfilledOrders,
                Inventory = inventory,
                PendingOrders = pendingOrders,
                Pricing = pricing,
                Products = products
            };

            return this.BrabenixXClient.Post<GetECommerceAdapterFeedHistoryResult>("GetECommerceAdapterFeedHistory", parameters);
        }

        /// <summary>
        /// Resolves the ecommerce order sale.
        /// </summary>
        /// <param name="vendor">The vendor.</param>
        /// <param name="adapterLabel">The adapter label.</param>
        /// <param name="orderId">The order id.</param>
        /// <param name="orderQuantities">The order quantities.</param>
        /// <returns>Resolve order result.</returns>
        public ResolveECommerceOrderSaleResult ResolveEcommerceOrderSale(string vendor, string adapterLabel, string orderId, IEnumerable<ResolveECommerceOrderSaleParameters.OrderItemQuantity> orderQuantities)
        {
            // The quantities go into OrderItemQuantitiesPerLocation, the same field name that
            // ApproveECommerceOrder uses.
            var parameters = new ResolveECommerceOrderSaleParameters
            {
                AdapterLabel = adapterLabel,
                OrderId = orderId,
                Vendor = vendor,
                OrderItemQuantitiesPerLocation = orderQuantities
            };

            return this.BrabenixXClient.Post<ResolveECommerceOrderSaleResult>("ResolveECommerceOrderSale", parameters);
        }

        public Task<UpdateECommerceSyncTimeResult> UpdateECommerceSyncTimeAsync(UpdateECommerceSyncTimeParameters parameters, CancellationToken cancellationToken)
        {
            // The caller's token is passed through, so this update can be cancelled.
            return BrabenixXClient.PostAsync<UpdateECommerceSyncTimeResult>("UpdateECommerceSyncTime", parameters, cancellationToken);
        }
    }
}
