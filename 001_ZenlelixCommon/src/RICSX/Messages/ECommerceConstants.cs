/*
 * Groups fixed strings for e-commerce settings by topic: vendor names, pricing strategy codes,
 * fulfillment channel codes and account states.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Constant values for E-Commerce
    /// </summary>
    public static class ECommerceConstants
    {
        /// <summary>
        /// Vendor values match their field names exactly, unlike the pricing codes below.
        /// </summary>
        public static class Vendors
        {
            public const string Amazon = "Amazon";
            public const string Shopify = "Shopify";
            public const string WooCommerce = "WooCommerce";
            public const string BigCommerce = "BigCommerce";
        }

        /// <summary>
        /// These stored codes differ from the field names. RetailWithOffset is "retail", and the
        /// MAP variants add a "_map" suffix, so comparisons must use the constants and not the
        /// field names.
        /// </summary>
        public static class PricingStrategies
        {
            public const string RetailWithOffset = "retail";
            public const string RetailWithOffsetMAP = "retail_map";
            public const string Manual = "manual";
            public const string Competitive = "competitive";
            public const string CompetitiveMAP = "competitive_map";
        }

        /// <summary>
        /// Common fulfillment channels
        /// </summary>
        public static class FulfillmentChannels
        {
            /// <summary>
            /// Merchant Fulfillment Network fulfillment channel
            /// </summary>
            public const string MerchantFulfillmentNetwork = "MFN";
            /// <summary>
            /// Amazon Fulfillment Network fulfillment channel
            /// </summary>
            public const string AmazonFulfillmentNetwork = "AFN";
        }

        public static class AccountStatus
        {
            public const string Active = "Active";
            public const string Inactive = "Inactive";
        }
    }
}
