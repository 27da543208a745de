/*
 * Request and response shapes for a points-value query. The request lists the customer, event,
 * channel, products and a total value. The response returns a points total plus the rule and
 * ledger entries behind it.
 */
namespace Zenlelix.Common.Integrations.NbLoyalty.Points
{
    public class GetPointValueRequest
    {
        public string email { get; set; }
        public string event_id { get; set; }
        public string channel { get; set; }
        public string sub_channel { get; set; }
        public string sub_channel_detail { get; set; }
        public Product[] products { get; set; }
        public string type { get; set; }
        /// <summary>
        /// A non-nullable decimal, so an unset value stays 0 rather than null.
        /// </summary>
        public decimal value { get; set; }

        public class Product
        {
            public string product_id { get; set; }
            public string name { get; set; }
            public decimal price { get; set; }
            public int quantity { get; set; }
        }

    }

    public class GetPointValueResponse : NbResponse
    {
        public decimal? points { get; set; }
        public Data data { get; set; }

        /// <summary>
        /// Extends NbResultData, so a code and message can arrive in the same object as the rule.
        /// </summary>
        public class Data : NbResultData
        {
            public Rule rule { get; set; }
        }

        public class Rule
        {
            public string id { get; set; }
            public string rule_type { get; set; }
            public Ledger[] ledger { get; set; }
        }

        public class Ledger
        {
            public decimal? points { get; set; }
            public Data1 data { get; set; }
            public string id { get; set; }
            public string ledger_type { get; set; }
        }

        public class Data1
        {
            /// <summary>
            /// operator is a C# keyword, so the name keeps a leading underscore; under default
            /// naming it matches a field called _operator, not operator.
            /// </summary>
            public string _operator { get; set; }
            public decimal? operator_value { get; set; }
            public decimal? original_value { get; set; }
            public string function { get; set; }
            public string name { get; set; }
            public string condition_name { get; set; }
            public string condition_type { get; set; }
            public string product_id { get; set; }
            public string product_name { get; set; }
        }
    }
}
