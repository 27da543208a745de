/*
 * Search filter for e-commerce products. It carries account, vendor and FBA flag, Skip/Take
 * paging, product and variant adapter identifiers, GTIN, and text for name, description, brand and
 * SKU searches.
 */
namespace Zenlelix.Common.RICSX.BrabenixApi
{
    public class SearchECommerceProductsParameters
    {
        public string AccountId { get; set; }
        public string Vendor { get; set; }
        public bool IsFba { get; set; }

        /// <summary>
        /// Skip and Take are plain ints, so they always carry a value; an unset one is 0.
        /// </summary>
        public int Skip { get; set; }
        public int Take { get; set; }

        public string ProductAdapterIdentifier { get; set; }
        public string VariantAdapterIdentifier { get; set; }

        public string VariantGtin { get; set; }
        public string SearchProductName { get; set; }

        public string SearchProductDescription { get; set; }

        public string SearchProductBrand { get; set; }

        public string SearchVariantSku { get; set; }
    }
}
