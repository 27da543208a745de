using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for information pertaining to listing configurations for e-commerce
    /// entity configurations.
    /// </summary>
    public class GetECommerceListingConfigurationResult : BrabenixXResponse
    {
        /// <summary>
        /// Collection of listing configurations.
        /// </summary>
        public IEnumerable<ListingConfiguration> ListingConfigurations { get; set; }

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
            /// The unique identifier associated with a product or variant associated with the listing.
            /// </summary>
            public string ProductItemId { get; set; }

            /// <summary>
            /// Product variant inventory threshold.
            /// </summary>
            public int? InventoryThreshold { get; set; }

            /// <summary>
            /// Sell online location ids.
            /// </summary>
            public IEnumerable<string> SellOnlineLocationIds { get; set; }

            /// <summary>
            /// Flat offset cost.
            /// </summary>
            public decimal FlatOffsetCost { get; set; }

            /// <summary>
            /// Pricing strategy applied.
            /// </summary>
            /// <remarks>Possible values are: Retail, Cost.</remarks>
            public string PricingStrategy { get; set; }

            /// <summary>
            /// Indicates if product variant is listed in an ecommerce channel.
            /// </summary>
            public bool Listed { get; set; }

            /// <summary>
            /// Unique identifer that represents a product or variant on an adapter platform.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// Product variant identifier in BRABENIX.
            /// </summary>
            public string InventoryItemId { get; set; }

            /// <summary>
            /// Product identifier in BRABENIX.
            /// </summary>
            public string ProductId { get; set; }

            /// <summary>
            /// Variant identifier in BRABENIX.
            /// </summary>
            public string VariantId { get; set; }

            /// <summary>
            /// Seller SKU.
            /// </summary>
            public string SellerSku { get; set; }

            /// <summary>
            /// FBA Seller SKU.
            /// </summary>
            public string FBASellerSku { get; set; }
        }
    }
}
