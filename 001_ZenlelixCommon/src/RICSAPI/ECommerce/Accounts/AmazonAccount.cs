/*
 * Extends the shared e-commerce account with Amazon data: FBA location ids, seller and marketplace
 * ids, an MWS authorization token, and LWA access and refresh tokens with the access token's
 * expiry.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.ECommerce.Accounts
{
    public class AmazonAccount: ECommerceAccountBase
    {
        public IEnumerable<string> FBALocationIds { get; set; }
        public string LwaAccessToken { get; set; }
        public DateTime LwaAccessTokenExpiration { get; set; }
        public string LwaRefreshToken { get; set; }
        public string MarketPlaceId { get; set; }
        public string MwsAuthorizationToken { get; set; }
        public string SellerId { get; set; }
    }
}
