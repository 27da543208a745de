/*
 * Reply to setting e-commerce listing configurations: an overridden Message plus the resulting
 * configuration for each UPC, with its listing state, threshold, locations, pricing and channel
 * identifiers.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetECommerceListingConfigurationResult : BrabenixXResponse
    {
        /// <summary>
        /// The override keyword means BrabenixXResponse declares an overridable Message, and this
        /// property replaces it.
        /// </summary>
        public override string Message { get; set; }
        public IEnumerable<ListingConfiguration> ListingConfigurations { get; set; }

        public class ListingConfiguration
        {
            public string AdapterIdentifier { get; set; }
            public string Upc { get; set; }
            public bool Listed { get; set; }
            public int? InventoryThreshold { get; set; }
            public IEnumerable<string> SellOnlineLocationIds { get; set; }
            public string PricingStrategy { get; set; }
            /// <summary>
            /// Non-nullable, so an unset offset reads as 0, unlike the nullable FlatPriceOffset on
            /// the request side.
            /// </summary>
            public decimal FlatOffsetCost { get; set; }
            public string IdentifierOverride { get; set; }
            public string InventoryItemId { get; set; }
            public string ProductId { get; set; }
            public string VariantId { get; set; }
            public string SellerSku { get; set; }
            public string FBASellerSku { get; set; }
        }
    }
}
