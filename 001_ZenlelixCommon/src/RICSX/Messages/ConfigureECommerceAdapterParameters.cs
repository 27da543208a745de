/*
 * Collects the settings for configuring an e-commerce adapter in one flat shape: vendor and label,
 * contact and location lists, behaviour switches, a start date and credential fields for several
 * kinds of storefront. All credentials are plain strings, and the type does not mark which of them
 * a given vendor needs.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ConfigureECommerceAdapterParameters
    {
        public string Vendor { get; set; }

        public string Label { get; set; }

        public IEnumerable<string> ContactEmails { get; set; }

        /// <summary>
        /// This is a plain bool, unlike UseFulfillmentStrategy and SyncPricing, so an omitted value
        /// reads as false rather than as unset.
        /// </summary>
        public bool SaveCustomersOnSale { get; set; }

        public bool? UseFulfillmentStrategy { get; set; }

        public IEnumerable<string> SaleLocations { get; set; }

        /// <summary>
        /// This is nullable, so it can be left unset instead of falling back to DateTime.MinValue.
        /// </summary>
        public DateTime? AdapterStartDate { get; set; }

        /// <summary>
        /// This is a free string rather than an enum, so its allowed values are not limited by the
        /// type.
        /// </summary>
        public string OrderSaleConfiguration { get; set; }

        public IEnumerable<string> BrabenixSourcingLocations { get; set; }

        public bool? SyncPricing { get; set; }

        public string SellerId { get; set; }

        public string MwsAuthorizationToken { get; set; }

        public IEnumerable<string> FBALocationIds { get; set; }

        public string ApiKey { get; set; }

        public string ApiPassword { get; set; }

        public string StoreName { get; set; }

        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string StoreUrl { get; set; }

        public string StoreId { get; set; }

        public string ClientId { get; set; }

        public string AccessToken { get; set; }
    }
}
