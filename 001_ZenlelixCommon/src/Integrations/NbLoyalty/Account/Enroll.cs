/*
 * Shapes for enrolling a customer in the loyalty program. EnrollRequest carries the contact and
 * channel fields sent. EnrollResponse extends NbResponse with the success flag plus a data block
 * describing the enrolled account, its balances and its coupons. The classes hold no logic.
 * Property names are kept lower-case with underscores as they stand, so with default serializer
 * naming each maps to a field spelled exactly the same.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Account
{
    /// <summary>
    /// All fields are strings with no defaults, so any left unset stay null.
    /// </summary>
    public class EnrollRequest
    {
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string postal_code { get; set; }
        public string channel { get; set; }
        public string sub_channel { get; set; }
        public string sub_channel_detail { get; set; }
    }

    public class EnrollResponse : NbResponse
    {
        public Data data { get; set; }

        /// <summary>
        /// Every value type here is nullable, so a field the response omits stays null instead of
        /// becoming zero, false or a minimum date.
        /// </summary>
        public class Data
        {
            public System.DateTime? top_tier_expiration_date { get; set; }
            public string name { get; set; }
            public bool? unsubscribed { get; set; }
            public bool? unsubscribed_sms { get; set; }
            public System.DateTime? created_at { get; set; }
            public System.DateTime? enrolled_at { get; set; }
            public string image_url { get; set; }
            public System.DateTime? last_activity { get; set; }
            public System.DateTime? updated_at { get; set; }
            public decimal? lifetime_balance { get; set; }
            public string subscription_type { get; set; }
            public string status { get; set; }
            public string top_tier_name { get; set; }
            public decimal? balance { get; set; }
            public string external_customer_id { get; set; }
            public string channel { get; set; }
            public string sub_channel { get; set; }
            public string sub_channel_detail { get; set; }
            /// <summary>
            /// Null when the response carries no coupon array; each element nests its own reward.
            /// </summary>
            public Customer_Coupons[] customer_coupons { get; set; }
        }

        public class Customer_Coupons
        {
            public string code { get; set; }
            public System.DateTime? created_at { get; set; }
            public string email { get; set; }
            public System.DateTime? expires_at { get; set; }
            public string external_customer_id { get; set; }
            public System.DateTime? invalidated_at { get; set; }
            public System.DateTime? redeemed_at { get; set; }
            public Reward reward { get; set; }
            public string status { get; set; }
            public System.DateTime? used_at { get; set; }
        }

        /// <summary>
        /// status here is a nullable bool, unlike the string status on coupons and on the account,
        /// and tiers is a single string rather than a list.
        /// </summary>
        public class Reward
        {
            public int? cost { get; set; }
            public System.DateTime? created_at { get; set; }
            public string description { get; set; }
            public System.DateTime? expiration_date { get; set; }
            public string id { get; set; }
            public string image_url { get; set; }
            public string instructions { get; set; }
            public bool? status { get; set; }
            public bool? alert_enabled { get; set; }
            public bool? tiers_required { get; set; }
            public System.DateTime? updated_at { get; set; }
            public string name { get; set; }
            public decimal? points { get; set; }
            public decimal? points_to_redeem { get; set; }
            public string pos_code { get; set; }
            public string pos_instructions { get; set; }
            public decimal? threshold { get; set; }
            public string tiers { get; set; }
            public string reward_type { get; set; }
        }
    }
}
