using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.ECommerceProductPushQueue
{
    // Top level Data structure that is serialized to JSON to be stored in the ExportData column
    public class ECommerceProductPushData
    {
        // Are we making a new product or updating a style NOW or LATER
        public Enumerations.ECommerceProductPushMode PushMode { get; set; }

        public string Vendor { get; set; }

        public string AdapterLabel { get; set; }

        /// <summary>
        /// Fulfilment flag passed through to the push processor.
        /// </summary>
        public bool IsFBA { get; set; }

        public ListingData Product { get; set; }

        // New version of listing data structure, little easier
        // This is what is actually stored as the export data (as ListingData will be provided as AdditionalData)
        public class ListingData
        {
            // Adapter identifier on the BRABENIX-X level
            public string AdapterIdentifier { get; set; }

            // InventoryTrackingLevel options 0,1,2
            // This maps directly over to the ECS enum InventoryTrackingLevel
            public string InventoryTrackingLevel { get; set; }

            // Style
            public string Style { get; set; }

            // Name
            public string Name { get; set; }

            // Variant Labels for ProductAttributeSet relationship
            public IEnumerable<string> VariantLabels { get; set; }

            // Variants
            public IEnumerable<ListingVariant> Variants { get; set; }

            // A dictionary of additional data the ecommerce module will need to make a proper product
            // This is in place so if we get new columns or need to expand we don't need to send data through BRABENIX
            public Dictionary<string, object> AdditionalData { get; set; } = new Dictionary<string, object>();
        }

        // Individual Product Variants that make up a listing
        public class ListingVariant
        {
            /// <summary>
            /// Keys linking the variant back to the product and item it came from.
            /// </summary>
            public Guid ProductId { get; set; }

            public Guid ProductItemId { get; set; }

            // FlatPriceOffset for ECS ProductCatalogVariant - optional
            public decimal? FlatPriceOffset { get; set; }

            // PricingStrategy ECS ProductCatalogVariant - required if listed
            public string PricingStrategy { get; set; }

            // List of location string IDs the product will be sold online at
            // These need to match the Ids of ECommerce Locations already established
            public IEnumerable<string> SellOnlineLocationIds { get; set; }

            // List of locations to sell online at as names
            public IEnumerable<string> SellOnlineStoreNames { get; set; }

            // Optional, overrides adapter threshold if present
            // Will set ProductCatalogVariant.ExportInventoryThreshold
            public int? InventoryThreshold { get; set; }

            // This actually belongs to the main product, but it has to go here
            // Because it's set on the BRABENIX-X level (by the adapter when it saves it)
            public string AdapterIdentifier { get; set; }  // This is actually part of the main product type BUT is set by the adapter when the product is saved

            // This part is actually on the main ProductSku object, but the Push process needs it
            // Will set ProductCatalogVariant.InventoryItemId
            public string InventoryItemId { get; set; }

            // These are the URM values that are on the ProductItemX Typed Values
            public IEnumerable<string> VariantValues { get; set; }

            public string Sku { get; set; }

            public string Ean { get; set; }

            public string Gtin14 { get; set; }

            public string Upc { get; set; }

            // Getter for GlobalIdentifier
            public string GlobalIdentifier
            {
                get
                {
                    // First non-null of UPC, EAN, GTIN-14. An empty string counts as a value, so
                    // Upc = "" wins over a real EAN.
                    return Upc ?? Ean ?? Gtin14;
                }
            }

            public string ShortDescription { get; set; }

            public string LongDescription { get; set; }

            public string Gender { get; set; }

            // Image URLs - First one listed is the primary
            public IEnumerable<string> Images { get; set; }

            public decimal? RetailPrice { get; set; }

            public decimal? MarkdownPrice { get; set; }

            public decimal? CostPrice { get; set; }

            public string Brand { get; set; }

            public string ProductType { get; set; }

            public IEnumerable<string> ProductCategories { get; set; }

            // This could be null if product had no URM2
            public bool? Listed { get; set; }
        }
    }
}
