/*
 * Holds the settings shared by every e-commerce account, such as tenant, vendor, store name, sync
 * switches, pricing options, contact emails, and the locations used for sourcing and for sales.
 * AmazonAccount extends it.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.ECommerce.Accounts
{
    public class ECommerceAccountBase
    {
        public string AccountId { get; set; }
        public string AccountStatus { get; set; }
        /// <summary>
        /// This field is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime AdapterStartDate{ get; set; }
        public IEnumerable<string> ContactEmails { get; set; }
        public DateTime? DateCreated { get; set; }
        public DateTime? DateUpdated { get; set; }
        public int? InventoryThreshold { get; set; }
        public string Label { get; set; }
        public string OrderSaleConfiguration { get; set; }
        public bool? PickOrderFeatureEnabled { get; set; }
        public string PricingStrategy { get; set; }
        public decimal? RetailPriceOffset { get; set; }
        public IEnumerable<string> BrabenixSourcingLocations { get; set; }
        public IEnumerable<string> SaleLocations { get; set; }
        /// <summary>
        /// SaveCustomersOnSale, SyncPricing and UseFulfillmentStrategy are plain bools that default
        /// to false, while the other sync flags start as null.
        /// </summary>
        public bool SaveCustomersOnSale { get; set; }
        public string StoreName { get; set; }
        public bool? SyncInventory { get; set; }
        public bool? SyncOrders { get; set; }
        public bool SyncPricing { get; set; }
        public string TenantId { get; set; }
        public bool UseFulfillmentStrategy { get; set; }
        public string Vendor { get; set; }
        public int WorkPartition { get; set; }
    }
}
