/*
 * Holds the customer record from a loyalty response. The NbResponse wrapper carries one Data
 * object with profile, balance, tier and subscription fields, plus an array of coupons, each
 * holding the Reward it grants.
 */
using System;

namespace Zenlelix.Common.Integrations.NbLoyalty.Account
{
    public class GetCustomerResponse : NbResponse
    {
        public Data data { get; set; }

        public class Data : NbResultData
        {
            /// <summary>
            /// Every date, number and flag is nullable, so a field that is absent or null in the
            /// payload stays null instead of becoming zero, false or DateTime.MinValue.
            /// </summary>
            public DateTime? top_tier_expiration_date { get; set; }
            public string name { get; set; }
            public bool? unsubscribed { get; set; }
            public bool? unsubscribed_sms { get; set; }
            public DateTime? created_at { get; set; }
            public DateTime? enrolled_at { get; set; }
            public string image_url { get; set; }
            public DateTime? last_activity { get; set; }
            public DateTime? updated_at { get; set; }
            public decimal? lifetime_balance { get; set; }
            public string subscription_type { get; set; }
            public string status { get; set; }
            public string top_tier_name { get; set; }
            public decimal? balance { get; set; }
            public string external_customer_id { get; set;}

            public string channel { get; set; }
            public string sub_channel { get; set; }
            public string sub_channel_detail { get; set; }
            /// <summary>
            /// This Customer_Coupons is nested in GetCustomerResponse and is a separate type from
            /// the class of the same name in GetEventsForReturnResponse, which has only a code and
            /// two dates.
            /// </summary>
            public Customer_Coupons[] customer_coupons { get; set; }
        }
        public class Customer_Coupons
        {
            public string code { get; set; }
            public DateTime? created_at { get; set; }
            public string email { get; set; }
            public DateTime? expires_at { get; set; }
            public string external_customer_id { get; set; }
            public DateTime? invalidated_at { get; set; }
            public DateTime? redeemed_at { get; set; }
            /// <summary>
            /// Null when a coupon carries no reward object, so callers reading its cost or points
            /// must check it first.
            /// </summary>
            public Reward reward { get; set; }
            public string status { get; set; }
            public DateTime? used_at { get; set; }
        }

        public class Reward
        {
            public decimal? cost { get; set; }
            public DateTime? created_at { get; set; }
            public string description { get; set; }
            public DateTime? expiration_date { get; set; }
            public string id { get; set; }
            public string image_url { get; set; }
            public string instructions { get; set; }
            /// <summary>
            /// Unlike the coupon's status, which is a string, the reward's status is a nullable
            /// bool.
            /// </summary>
            public bool? status { get; set; }
            public bool? alert_enabled { get; set; }
            public bool? tiers_required { get; set; }
            public DateTime? updated_at { get; set; }
            public string name { get; set; }
            public decimal? points { get; set; }
            public decimal? points_to_redeem { get; set; }
            public string pos_code { get; set; }
            public string pos_instructions { get; set; }
            public decimal? threshold { get; set; }
            /// <summary>
            /// Tiers come as one plain string, not as a list.
            /// </summary>
            public string tiers { get; set; }
            public string reward_type { get; set; }
        }
    }
}
