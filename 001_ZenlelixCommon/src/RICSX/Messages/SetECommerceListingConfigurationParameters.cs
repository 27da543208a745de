using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Sets listing rules for a vendor's store, either by shared values for a list of UPCs or by
    /// per-item entries in Configurations.
    /// </summary>
    public class SetECommerceListingConfigurationParameters
    {
        public string Vendor { get; set; }
        public IEnumerable<string> UpcsToConfigure { get; set; }
        public IEnumerable<string> SellOnlineLocationIds { get; set; }
        public int? InventoryThreshold { get; set; }
        public string PricingStrategy { get; set; }
        public decimal? FlatPriceOffset { get; set; }
        public string SellerId { get; set; }
        public string AdapterLabel { get; set; }
        public string AccountId { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so its accepted values depend on the code that
        /// reads it.
        /// </summary>
        public string ForceSet { get; set; }

        /// <summary>
        /// Per-item settings; each entry may carry its own locations, threshold and pricing
        /// alongside the shared fields above.
        /// </summary>
        public IEnumerable<Configuration> Configurations { get; set; }

        public class Configuration
        {
            // These two fields (almost) always refer to the same thing.
            // GlobalIdentifier is the actual value we use to match the UPC, so this is the one we
            // always want to use when trying to apply updates to match a product.
            // ProductItemId is the one corresponding to the Listed field, which doesn't really make
            // a lot of sense.
            public string GlobalIdentifier { get; set; }
            /// <summary>
            /// Linked to Listed rather than to UPC matching, so leave GlobalIdentifier as the match
            /// key when changing this.
            /// </summary>
            public string ProductItemId { get; set; }

            public IEnumerable<string> SellOnlineLocationIds { get; set; }
            public int? InventoryThreshold { get; set; }
            public decimal? FlatPriceOffset { get; set; }
            public string PricingStrategy { get; set; }
            public string IdentifierOverride { get; set; }

            /// <summary>
            /// Non-nullable, so an entry that leaves it out is read as not listed.
            /// </summary>
            public bool Listed { get; set; }
            public string SellerSku { get; set; }
            public string FBASellerSku { get; set; }

            public string Asin { get; set; }
            public string InventoryItemId { get; set; }
            public string ProductId { get; set; }
            public string VariantId { get; set; }

            public string InventoryTrackingLevel { get; set; }
        }
    }
}
