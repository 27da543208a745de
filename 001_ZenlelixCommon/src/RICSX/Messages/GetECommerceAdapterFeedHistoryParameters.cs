using System;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for the parameters used to request information about queued
    /// inventory, orders, pricing, and/or products that have attempted to be updated
    /// at one entities e-commerce platform.
    /// </summary>
    public class GetECommerceAdapterFeedHistoryParameters
    {
        /// <summary>
        /// The vendor of the adapter implementation to be used to request IAP orders from. If this is a 
        /// generic vendor it, the adapter label and IAP account id need to be specified with corresponding
        /// data.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// The label designated to the adapter implementation to be used to request IAP orders from. 
        /// This needs to be specified when the vendor is generic.
        /// </summary>
        public string AdapterLabel { get; set; }

        /// <summary>
        /// The number of results to skip before starting to return results. 
        /// This is used in conjunction with the start date for pagination.
        /// </summary>
        public long Skip { get; set; }

        /// <summary>
        /// The maximum number of results to return. Defaults to 100.
        /// </summary>
        public long Take { get; set; } = 100;

        /// <summary>
        /// The date to filter updated inventory from.
        /// </summary>
        public DateTime Day { get; set; }

        /// <summary>
        /// True if inventory updates recorded during the specified time period should
        /// be retrieved, otherwise false. Defaults to true.
        /// </summary>
        public bool Inventory { get; set; } = true;

        /// <summary>
        /// True if pending orders recorded during the specified time period should
        /// be retrieved, otherwise false. Defaults to true.
        /// </summary>
        public bool PendingOrders { get; set; } = true;

        /// <summary>
        /// True if fulfilled orders recorded during the specified time period should
        /// be retrieved, otherwise false. Defaults to true.
        /// </summary>
        public bool FulfilledOrders { get; set; } = true;

        /// <summary>
        /// True if price updates recorded during the specified time period should
        /// be retrieved, otherwise false. Defaults to true.
        /// </summary>
        public bool Pricing { get; set; } = true;

        /// <summary>
        /// True if product updates recorded during the specified time period should
        /// be retrieved, otherwise false. Defaults to true.
        /// </summary>
        public bool Products { get; set; } = true;
    }
}
