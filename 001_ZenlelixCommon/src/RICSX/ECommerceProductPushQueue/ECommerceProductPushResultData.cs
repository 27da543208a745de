/*
 * Shape of the JSON held in a push item's ResultData column.
 * BrabenixXECommerceProductPush.DeserializeResultData turns that text into this type, and returns
 * null when the column is null. It repeats the push mode, vendor, adapter and listing layout of
 * ECommerceProductPushData, but with fewer listing and variant fields.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.ECommerceProductPushQueue
{
    public class ECommerceProductPushResultData
    {
        // Are we making a new product or updating a style NOW or LATER
        public Enumerations.ECommerceProductPushMode PushMode { get; set; }

        public string Vendor { get; set; }

        public string AdapterLabel { get; set; }

        public bool IsFBA { get; set; }

        public ListingData Product { get; set; }

        public class ListingData
        {
            public string AdapterIdentifier { get; set; }

            public string Name { get; set; }

            public IEnumerable<string> VariantLabels { get; set; }

            public IEnumerable<ListingVariant> Variants { get; set; }
        }


        // Individual Product Variants that make up a listing
        public class ListingVariant
        {
            /// <summary>
            /// A plain stored value here, unlike the computed Upc ?? Ean ?? Gtin14 getter on the
            /// export data variant.
            /// </summary>
            public string GlobalIdentifier { get; set; }

            public string Sku { get; set; }

            public decimal? FlatPriceOffset { get; set; }

            public string PricingStrategy { get; set; }

            public IEnumerable<string> SellOnlineLocationIds { get; set; }

            public int? InventoryThreshold { get; set; }

            public string AdapterIdentifier { get; set; }

            public string InventoryItemId { get; set; }

            /// <summary>
            /// Not nullable, unlike in the export data, so a value that is never set reads as
            /// false.
            /// </summary>
            public bool Listed { get; set; }

            public decimal? RetailPrice { get; set; }

            public decimal? CostPrice { get; set; }

            public decimal? MarkdownPrice { get; set; }

            public IEnumerable<string> VariantValues { get; set; }
        }
    }
}
