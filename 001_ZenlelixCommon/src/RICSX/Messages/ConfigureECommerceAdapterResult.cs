/*
 * Reports an adapter's configuration: a message, seller, tenant, marketplace and account ids, an
 * account status string, an update time, and credential fields matching those in
 * ConfigureECommerceAdapterParameters.
 */
using System;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ConfigureECommerceAdapterResult : BrabenixXResponse
    {
        public string Message { get; set; }

        public string SellerId { get; set; }

        public string TenantId { get; set; }

        public string MarketPlaceId { get; set; }

        /// <summary>
        /// This is not nullable, so when it is never set it holds DateTime.MinValue.
        /// </summary>
        public DateTime DateUpdated { get; set; }

        public string MwsAuthorizationToken { get; set; }

        public string AccountStatus { get; set; }

        public string ApiKey { get; set; }

        public string ApiPassword { get; set; }

        public string StoreName { get; set; }

        public string StoreId { get; set; }

        public string ClientId { get; set; }

        public string StoreUrl { get; set; }

        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string AccountId { get; set; }
    }
}
