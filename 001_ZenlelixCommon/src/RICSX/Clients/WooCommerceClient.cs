/*
 * Builds WooCommerce parameter objects for e-commerce adapter messages and hands each one to the
 * shared BrabenixXClient, which posts it to the gateway and returns the deserialized result. Every
 * message sets Vendor to "WooCommerce", and the adapter is chosen by its label. Synchronous
 * methods go through Post, which waits five seconds before each poll of an unfinished message. The
 * Async methods go through PostAsync, which polls without waiting. The client given to the
 * constructor supplies the token, the addresses and the logging context.
 */
using Zenlelix.Common.RICSX.Messages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
	public class WooCommerceClient
	{
		/// <summary>
		/// The wrapped client is stored as given with no null check, so a null client only fails on
		/// the first call.
		/// </summary>
		BrabenixXClient BrabenixXClient { get; set; }

		public WooCommerceClient(BrabenixXClient client)
		{
			BrabenixXClient = client;
		}

		public ConfigureECommerceAdapterResult ConfigureECommerceAdapter(string consumerKey, string consumerSecret, string storeUrl, IEnumerable<string> contactEmails, string adapterLabel, bool saveCustomersOnSale, string saleLocation, bool useFulfillmentStrategy, DateTime? adapterStartDate, string orderSaleConfiguration, bool syncPricing, IEnumerable<string> sourcingLocations)
		{
			var parameters = new ConfigureECommerceAdapterParameters
			{
				ConsumerKey = consumerKey,
				ConsumerSecret = consumerSecret,
				ContactEmails = contactEmails,
				Vendor = "WooCommerce",
				Label = adapterLabel,
				SaveCustomersOnSale = saveCustomersOnSale,
				StoreUrl = storeUrl,
				SaleLocations = string.IsNullOrWhiteSpace(saleLocation) ? null : new string[] { saleLocation },
				UseFulfillmentStrategy = useFulfillmentStrategy,
				AdapterStartDate = adapterStartDate,
				OrderSaleConfiguration = orderSaleConfiguration,
				SyncPricing = syncPricing,
				BrabenixSourcingLocations = sourcingLocations
			};

			// Post is called with its defaults, so logging uses BrabenixXApplications.Other and no
			// Version header is sent.
			return BrabenixXClient.Post<ConfigureECommerceAdapterResult>("ConfigureECommerceAdapter", parameters);
		}

		public Task<GetECommerceListingConfigurationResult> GetECommerceListingConfigurationAsync(long skip, long take, string adapterLabel)
		{
			var parameters = new GetECommerceListingConfigurationParameters
			{
				AdapterLabel = adapterLabel,
				Skip = skip,
				Take = take,
				Vendor = "WooCommerce"
			};
			// PostAsync gets no cancellation token and sendAsync stays false, so no "async" suffix
			// is added to the message name.
			return BrabenixXClient.PostAsync<GetECommerceListingConfigurationResult>("GetECommerceListingConfiguration", parameters);
		}

		public StartECommerceAdapterResult StartECommerceAdapter(string adapterLabel)
		{
			var parameters = new StartECommerceAdapterParameters
			{
				AdapterLabel = adapterLabel,
				Vendor = "WooCommerce"
			};

			return BrabenixXClient.Post<StartECommerceAdapterResult>("StartECommerceAdapter", parameters);
		}

		public StopECommerceAdapterResult StopECommerceAdapter(string adapterLabel)
		{
			var parameters = new StopECommerceAdapterParameters
			{
				AdapterLabel = adapterLabel,
				Vendor = "WooCommerce"
			};

			return BrabenixXClient.Post<StopECommerceAdapterResult>("StopECommerceAdapter", parameters);
		}

		public GetECommerceListingDataResult GetECommerceListingData(string adapterLabel, string searchTitle, string searchVendor, 
			DateTime? modifiedAfter, bool getInventory, IEnumerable<string> adapterIdentifiers, int skip, int take, bool getMetadataFields)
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
				Vendor = "WooCommerce",
                GetMetadataFields = getMetadataFields
            };

			return BrabenixXClient.Post<GetECommerceListingDataResult>("GetECommerceListingData", parameters);
		}

		/// <summary>
		/// Same parameters as GetECommerceListingData, but sent through PostAsync, which allows up
		/// to 50 requests per attempt, the first included, instead of two.
		/// </summary>
		public Task<GetECommerceListingDataResult> GetECommerceListingDataAsync(string adapterLabel, string searchTitle, string searchVendor,
			DateTime? modifiedAfter, bool getInventory, IEnumerable<string> adapterIdentifiers, int skip, int take, bool getMetadataFields)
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
				Vendor = "WooCommerce",
				GetMetadataFields = getMetadataFields
			};

			return BrabenixXClient.PostAsync<GetECommerceListingDataResult>("GetECommerceListingData", parameters);
		}
	}
}
