/*
 * Shapes for recording a purchase. The request carries customer, event, channel, products, applied
 * coupon codes and a total value. The response's data adds points and an id to the shared code and
 * message.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Points
{
    public class RecordPurchaseRequest
    {
        public string email { get; set; }
        public string event_id { get; set; }
        public string channel { get; set; }
        public string sub_channel { get; set; }
        public string sub_channel_detail { get; set; }
        public Product[] products { get; set; }
        public Event_Coupons[] event_coupons { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value stays 0; the return request's value is nullable instead.
        /// </summary>
        public decimal value { get; set; }

        public class Event_Coupons
        {
            public string code { get; set; }
        }

        public class Product
        {
            public string product_id { get; set; }
            public string name { get; set; }
            public decimal price { get; set; }
            public int quantity { get; set; }
        }
    }
    public class RecordPurchaseResponse : NbResponse
    {
        public RecordPurchaseResponseData data { get; set; }

        public class RecordPurchaseResponseData : NbResultData
        {
            public decimal? points { get; set; }
            public string id { get; set; }
        }
    }
}
