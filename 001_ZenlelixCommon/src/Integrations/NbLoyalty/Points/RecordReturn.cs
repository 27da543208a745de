/*
 * Shapes for recording a return. They mirror the purchase shapes but add an original_event_id
 * field and allow the total value to be absent.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Points
{
    public class RecordReturnRequest
    {
        public string email { get; set; }
        public string event_id { get; set; }
        public string original_event_id { get; set; }
        public string channel { get; set; }
        public string sub_channel { get; set; }
        public string sub_channel_detail { get; set; }
        public Product[] products { get; set; }
        public Event_Coupons[] event_coupons { get; set; }
        /// <summary>
        /// Nullable, unlike the purchase request's value, so it stays null when not set.
        /// </summary>
        public decimal? value { get; set; }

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
    public class RecordReturnResponse : NbResponse
    {
        /// <summary>
        /// Its data type is nested here and distinct from the purchase response's, though both add
        /// points and an id to NbResultData.
        /// </summary>
        public Data data { get; set; }

        public class Data : NbResultData
        {
            public decimal? points { get; set; }
            public string id { get; set; }
        }
    }
}
