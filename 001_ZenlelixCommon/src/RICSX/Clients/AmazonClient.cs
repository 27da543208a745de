/*
 * Builds Amazon request messages and posts them through a shared BrabenixXClient: listing UPCs,
 * checking a seller id, configuring an e-commerce adapter, and reading an account over a separate
 * GET path. Every message built here that has a Vendor field gets the fixed value "Amazon". The
 * client holds no state besides the wrapped BrabenixXClient.
 */
using Zenlelix.Common.RICSX.Messages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zenlelix.Common.RICSAPI.ECommerce.Accounts;
using System.Web;

namespace Zenlelix.Common.RICSX.Clients
{
    public class AmazonClient
    {
        private BrabenixXClient BrabenixXClient { get; set; }

        public AmazonClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }

        /// <summary>
        /// This is the only awaitable call here, and unlike the others in this namespace that post
        /// asynchronously it takes no cancellation token, so the post cannot be cancelled from this
        /// method.
        /// </summary>
        public Task<AddECommerceListingResult> AddECommerceListing(IEnumerable<string> upcs, string sellerId)
        {
            var parameters = new AddECommerceListingParameters()
            {
                Vendor = "Amazon",
                SellerId = sellerId,
                UpcsToList = upcs
            };

            return BrabenixXClient.PostAsync<AddECommerceListingResult>("AddECommerceListing", parameters);
        }

        public CheckExistingAmazonIdResult CheckExistingAmazonId(string sellerId)
        {
            var parameters = new CheckExistingAmazonIdParameters()
            {
                AmazonSellerId = sellerId
            };

            return BrabenixXClient.Post<CheckExistingAmazonIdResult>("CheckExistingAmazonId", parameters);
        }

        public ConfigureECommerceAdapterResult ConfigureECommerceAdapter(
            string sellerId,
            string mwsAuthToken,
            IEnumerable<string> contactEmails,
            string label,
            IEnumerable<string> fbaLocations,
            bool saveCustomersOnSale,
            bool useFulfillmentStrategy,
            string saleLocation,
            DateTime? startDate,
            string orderSaleConfiguration,
            bool syncPricing,
            IEnumerable<string> sourcingLocations)
        {
            // SaleLocations becomes a one-element array only when saleLocation has non-whitespace
            // text: null or "  " gives null, and "Store1" gives ["Store1"]. The other arguments
            // are copied straight onto the message.
            var parameters = new ConfigureECommerceAdapterParameters()
            {
                SellerId = sellerId,
                MwsAuthorizationToken = mwsAuthToken,
                ContactEmails = contactEmails,
                Vendor = "Amazon",
                Label = label,
                FBALocationIds = fbaLocations,
                SaveCustomersOnSale = saveCustomersOnSale,
                UseFulfillmentStrategy = useFulfillmentStrategy,
                SaleLocations = String.IsNullOrWhiteSpace(saleLocation) ? null : new[] { saleLocation },
                AdapterStartDate = startDate,
                OrderSaleConfiguration = orderSaleConfiguration,
                BrabenixSourcingLocations = sourcingLocations,
                SyncPricing = syncPricing
            };
            return BrabenixXClient.Post<ConfigureECommerceAdapterResult>("ConfigureECommerceAdapter", parameters);
        }

        /// <summary>
        /// Reads the account with a GET on "amazon/accounts/" followed by the id. A null id
        /// concatenates as empty text, which gives just "amazon/accounts/".
        /// </summary>
        public AmazonAccount GetAmazonAccount(string accountId)
        {
            return BrabenixXClient.GetBrabenixAPI<AmazonAccount>("amazon/accounts/" + accountId,"1");
        }
    }
}
