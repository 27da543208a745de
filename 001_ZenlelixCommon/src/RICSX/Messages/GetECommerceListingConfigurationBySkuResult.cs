using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for information pertaining to listing configurations for e-commerce
    /// entity configurations that were retrieved using "SKU" as the criteria.
    /// </summary>
    public class GetECommerceListingConfigurationBySkuResult : BrabenixXResponse
    {
        /// <summary>
        /// A collection of listing configurations organized by SKU.
        /// </summary>
        public Dictionary<string, IEnumerable<ListingConfiguration>> ListingConfigurationsBySku { get; set; }

        /// <summary>
        /// A container for listing configuration information.
        /// </summary>
        public class ListingConfiguration
        {
            /// <summary>
            /// Product related upc.
            /// </summary>
            public string Upc { get; set; }

            /// <summary>
            /// Indicates if product variant is listed in an ecommerce channel.
            /// </summary>
            public bool Listed { get; set; }

            /// <summary>
            /// Product variant inventory threshold.
            /// </summary>
            public int? InventoryThreshold { get; set; }

            /// <summary>
            /// Sell online location ids.
            /// </summary>
            public IEnumerable<string> SellOnlineLocationIds { get; set; }

            /// <summary>
            /// Pricing strategy applied.
            /// </summary>
            /// <remarks>Possible values are: Retail, Cost.</remarks>
            public string PricingStrategy { get; set; }

            /// <summary>
            /// Flat offset cost.
            /// </summary>
            public decimal FlatOffsetCost { get; set; }
        }
    }
}
