/*
 * Holds an events response. Unlike the customer response, data is an array, with one Data per
 * event giving its points, value and coupons.
 */
using System;

namespace Zenlelix.Common.Integrations.NbLoyalty.Account
{
    public class GetEventsForReturnResponse : NbResponse
    {
        public Data[] data { get; set; }

        public class Data : NbResultData
        {
            public string channel { get; set; }
            public DateTime? created_at { get; set; }
            public string customer_id { get; set; }
            public string detail { get; set; }
            public string display_detail { get; set; }
            public string email { get; set; }
            public string event_id { get; set; }
            public string external_customer_id { get; set; }
            public string id { get; set; }
            public decimal? points { get; set; }
            public decimal? status { get; set; }
            public string event_type { get; set; }
            public decimal? value { get; set; }
            /// <summary>
            /// Event coupons use the nested Customer_Coupons below, which holds only a code and
            /// created and updated dates, not the full coupon with its reward.
            /// </summary>
            public Customer_Coupons[] event_coupons { get; set; }
        }
        public class Customer_Coupons
        {
            public string code { get; set; }
            public DateTime? created_at { get; set; }
            public DateTime? updated_at { get; set; }
        }
    }
}
