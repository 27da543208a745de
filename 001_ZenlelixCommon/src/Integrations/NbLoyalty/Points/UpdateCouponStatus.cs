/*
 * Request to set a coupon's status by email and code; the response's payload property is
 * capitalized Data.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Points
{
    public class UpdateCouponStatusRequest
    {
        public string status { get; set; }
        public string email { get; set; }
        public string code { get; set; }
    }
    public class UpdateCouponStatusResponse : NbResponse
    {
        public NbResultData Data { get; set; }
    }
}
