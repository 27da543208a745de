/*
 * Holds the connection details for an outside loyalty provider: channel, display name, token, and
 * the endpoints for enrolling, looking up customers, point values, purchases, returns, redemptions
 * and coupon status.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ThirdPartyLoyaltySettings
    {
        public string Channel { get; set; }

        public string DisplayName { get; set; }

        public string EnrollEndpoint { get; set; }

        public string GetCustomerEndpoint { get; set; }

        /// <summary>
        /// Each of the three timeouts defaults to 2000 when the input leaves it out, rather than to
        /// zero.
        /// </summary>
        public int GetCustomerTimeout { get; set; } = 2000;

        public string GetEventsForReturnEndpoint { get; set; }

        public int GetEventsForReturnsTimeout { get; set; } = 2000;

        public string GetPointValueEndpoint { get; set; }

        public int GetEstimatedPointsTimeout { get; set; } = 2000;

        public ThirdPartyLoyaltyProvider Provider { get; set; }

        public string RecordPurchaseEndpoint { get; set; }

        public string RecordReturnEndpoint { get; set; }

        public string RedeemPointsEndpoint { get; set; }

        public string TenantId { get; set; }

        public string Token { get; set; }

        public string UpdateCouponStatusEndpoint { get; set; }
    }
}
