using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for account information on different IAP accounts
    /// associated with a vendor platform.
    /// </summary>
    public class GetECommerceAdapterSettingsResult : BrabenixXResponse
    {
        /// <summary>
        /// A collection of Amazon accounts and their respective account ids 
        /// connected to BRABENIX 9. At this point, this will always be a list of 
        /// one element.
        /// </summary>
        /// <remarks>If <see cref="BrabenixXResponse.ErrorOccurred"/> is true,
        /// this field will be null.</remarks>
        public Dictionary<string, ECommerceAccount> AmazonAccounts { get; set; }

        /// <summary>
        /// A collection of Shopify accounts and their respective account ids 
        /// connected to BRABENIX 9.
        /// </summary>
        /// <remarks>If <see cref="BrabenixXResponse.ErrorOccurred"/> is true,
        /// this field will be null.</remarks>
        public Dictionary<string, ECommerceAccount> ShopifyAccounts { get; set; }

        /// <summary>
        /// A collection of WooCommmerce accounts and their respective account ids 
        /// connected to BRABENIX 9.
        /// </summary>
        /// <remarks>If <see cref="BrabenixXResponse.ErrorOccurred"/> is true,
        /// this field will be null.</remarks>
        public Dictionary<string, ECommerceAccount> WooCommerceAccounts { get; set; }

        /// <summary>
        /// This property ends in Adapters, not Accounts like its siblings, and that name is what
        /// appears in serialized output. Renaming it to match the others changes the wire name.
        /// </summary>
        public Dictionary<string, ECommerceAccount> BigCommerceAdapters { get; set; }

        /// <summary>
        /// A container for adapter settings.
        /// </summary>
        public class ECommerceAccount
        {
            /// <summary>
            /// One ECommerceAccount type serves every vendor, so only the credential fields that
            /// vendor uses are filled and the rest stay null.
            /// </summary>
            public string ApiKey { get; set; }
            public string ApiPassword { get; set; }
            public string SellerId { get; set; }
            public string MwsAuthorizationToken { get; set; }
            public string MarketPlaceId { get; set; }
            /// <summary>
            /// FBALocationIds is a List, so it may be null rather than empty when not set.
            /// </summary>
            public List<string> FBALocationIds { get; set; }
            public string ConsumerKey { get; set; }
            public string ConsumerSecret { get; set; }
            public string StoreUrl { get; set; }
            public string ClientId { get; set; }
            public string AccessToken { get; set; }
            public string StoreId { get; set; }
            public string StoreDomain { get; set; }

            /// <summary>
            /// The fields from here down are account settings shared across vendors. The fields
            /// above this group are credentials.
            /// </summary>
            public string Vendor { get; set; }
            public string AccountId { get; set; }
            public string TenantId { get; set; }
            public string AccountStatus { get; set; }
            /// <summary>
            /// DateUpdated is non-nullable and defaults to DateTime.MinValue, while DateCreated
            /// below is nullable.
            /// </summary>
            public DateTime DateUpdated { get; set; }
            public bool? PickOrderFeatureEnabled { get; set; }
            public List<string> ContactEmails { get; set; }
            public string Label { get; set; }
            public string AdapterLabel { get; set; }
            /// <summary>
            /// This is a plain bool, so an account that omits it reads as false. The Sync flags
            /// below are nullable and can also be null.
            /// </summary>
            public bool SaveCustomersOnSale { get; set; }
            public List<string> BrabenixSourcingLocations { get; set; }
            /// <summary>
            /// This is nullable, matching InventoryThreshold on the listing and feed history
            /// results. Null means no threshold was given, which is different from 0.
            /// </summary>
            public int? InventoryThreshold { get; set; }
            public string PricingStrategy { get; set; }
            /// <summary>
            /// RetailPriceOffset is nullable, so an unset offset reads as null rather than 0.
            /// </summary>
            public decimal? RetailPriceOffset { get; set; }
            public bool? SyncInventory { get; set; }
            public bool? SyncOrders { get; set; }
            public bool? SyncPricing { get; set; }
            public string StoreName { get; set; }
            public DateTime? DateCreated { get; set; }
            public DateTime? AdapterStartDate { get; set; }
            public bool? UseFulfillmentStrategy { get; set; }
            public List<string> SaleLocations { get; set; }
            public string OrderSaleConfiguration { get; set; }

            /// <summary>
            /// The last four fields form a separate group below the shared settings.
            /// </summary>
            public string SecureUrl { get; set; }
            public string Domain { get; set; }
            public string WeightUnits { get; set; }
            public string DimensionUnits { get; set; }
        }
    }
}
