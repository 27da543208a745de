/*
 * Response shape for a points redemption: the success flag plus a data block with reward details
 * and a nested coupon.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Points
{
    public class RedeemPointsResponse : NbResponse
    {
        public Data data { get; set; }
    }

    /// <summary>
    /// Declared at namespace level, not nested, so its full name is Points.Data and any other
    /// top-level Data in this namespace would clash with it.
    /// </summary>
    public class Data
    {
        public string description { get; set; }
        public string image_url { get; set; }
        public string name { get; set; }
        public int points { get; set; }
        public string pos_code { get; set; }
        public string pos_instructions { get; set; }
        public string redeem_instructions { get; set; }
        public string reward_type { get; set; }
        public Coupon coupon { get; set; }
        public int? event_id { get; set; }
        /// <summary>
        /// Typed as object, so it holds whatever the deserializer produces for that field, and
        /// callers must inspect it before use.
        /// </summary>
        public object expiration_date { get; set; }
        public int? reward_id { get; set; }
    }

    public class Coupon
    {
        public string code { get; set; }
        public System.DateTime? created_at { get; set; }
        public System.DateTime? expires_at { get; set; }
        public System.DateTime? invalidated_at { get; set; }
        public System.DateTime? redeemed_at { get; set; }
        public string status { get; set; }
        public System.DateTime? used_at { get; set; }
        public string email { get; set; }
        public string external_customer_id { get; set; }
    }
}
