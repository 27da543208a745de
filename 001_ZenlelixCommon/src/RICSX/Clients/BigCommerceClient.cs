/*
 * Posts BigCommerce adapter commands through a shared BrabenixXClient: one call configures an
 * adapter, and two more start and stop it by label. Each message gets Vendor "BigCommerce".
 */
using Zenlelix.Common.RICSX.Messages;
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Clients
{
    public class BigCommerceClient
    {
        private BrabenixXClient BrabenixXClient { get; set; }

        public BigCommerceClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }

        /// <summary>
        /// Fills the same ConfigureECommerceAdapterParameters type that the Amazon client uses.
        /// Here it carries StoreId, ClientId and AccessToken instead of a seller id and MWS token,
        /// and it has no FBA locations. SaleLocations follows the same rule: a null or blank
        /// saleLocation gives null, and any other value gives a one-element array.
        /// </summary>
        public ConfigureECommerceAdapterResult ConfigureECommerceAdapter(
            string storeId,
            string clientId,
            string accessToken, 
            IEnumerable<string> contactEmails, 
            string adapterLabel, 
            bool saveCustomersOnSale, 
            string saleLocation,
            bool useFulfillmentStrategy,
            DateTime? adapterStartDate,
            string orderSaleConfiguration,
            bool syncPricing,
            IEnumerable<string> sourcingLocations)
        {
            var parameters = new ConfigureECommerceAdapterParameters()
            {
                ClientId = clientId,
                AccessToken = accessToken,
                ContactEmails = contactEmails,
                Vendor = "BigCommerce",
                Label = adapterLabel,
                SaveCustomersOnSale = saveCustomersOnSale,
                StoreId = storeId,
                SaleLocations = String.IsNullOrWhiteSpace(saleLocation) ? null : new[] { saleLocation },
                UseFulfillmentStrategy = useFulfillmentStrategy,
                AdapterStartDate = adapterStartDate,
                BrabenixSourcingLocations = sourcingLocations,
                OrderSaleConfiguration = orderSaleConfiguration,
                SyncPricing = syncPricing
            };

            return BrabenixXClient.Post<ConfigureECommerceAdapterResult>("ConfigureECommerceAdapter", parameters);
        }

        /// <summary>
        /// Sends only AdapterLabel and Vendor. Besides the vendor, the label is the only
        /// identifying value in this message.
        /// </summary>
        public StartECommerceAdapterResult StartECommerceAdapter(string adapterLabel)
        {
            var parameters = new StartECommerceAdapterParameters()
            {
                AdapterLabel = adapterLabel,
                Vendor = "BigCommerce"
            };

            return BrabenixXClient.Post<StartECommerceAdapterResult>("StartECommerceAdapter", parameters);
        }

        /// <summary>
        /// Works like StartECommerceAdapter but uses the stop operation name and the stop message
        /// and result types.
        /// </summary>
        public StopECommerceAdapterResult StopECommerceAdapter(string adapterLabel)
        {
            var parameters = new StopECommerceAdapterParameters()
            {
                AdapterLabel = adapterLabel,
                Vendor = "BigCommerce"
            };

            return BrabenixXClient.Post<StopECommerceAdapterResult>("StopECommerceAdapter", parameters);
        }
    }
}
