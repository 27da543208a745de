/*
 * Holds one row of a transactions-by-payment-method report: an integer PaymentMethod, counts and
 * amounts for transactions, refunds and gross, and an average amount. All are nullable and mapped
 * to camelCase JSON keys by Newtonsoft.Json.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Transactions by payment method line item
    /// </summary>
    public class TransactionsByPaymentMethodLineItem
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TransactionsByPaymentMethodLineItem class.
        /// </summary>
        public TransactionsByPaymentMethodLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TransactionsByPaymentMethodLineItem class.
        /// </summary>
        public TransactionsByPaymentMethodLineItem(int? paymentMethod = default(int?), double? averageAmount = default(double?), int? transactionsCount = default(int?), double? transactionsAmount = default(double?), int? refundsCount = default(int?), double? refundsAmount = default(double?), int? grossCount = default(int?), double? grossAmount = default(double?))
        {
            // All values are stored as passed. Besides deserialization, the constructor is the
            // only way to set AverageAmount, GrossCount and GrossAmount, whose setters are
            // private.
            PaymentMethod = paymentMethod;
            AverageAmount = averageAmount;
            TransactionsCount = transactionsCount;
            TransactionsAmount = transactionsAmount;
            RefundsCount = refundsCount;
            RefundsAmount = refundsAmount;
            GrossCount = grossCount;
            GrossAmount = grossAmount;
        }

        /// <summary>
        /// PaymentMethod is a raw nullable int; this class gives its values no meaning.
        /// </summary>
        [JsonProperty(PropertyName = "paymentMethod")]
        public int? PaymentMethod { get; set; }

        /// <summary>
        /// AverageAmount is not derived from TransactionsAmount and TransactionsCount here. It
        /// holds whatever the JSON or the constructor supplied, and a zero count causes no
        /// division.
        /// </summary>
        [JsonProperty(PropertyName = "averageAmount")]
        public double? AverageAmount { get; private set; }

        [JsonProperty(PropertyName = "transactionsCount")]
        public int? TransactionsCount { get; set; }

        [JsonProperty(PropertyName = "transactionsAmount")]
        public double? TransactionsAmount { get; set; }

        [JsonProperty(PropertyName = "refundsCount")]
        public int? RefundsCount { get; set; }

        [JsonProperty(PropertyName = "refundsAmount")]
        public double? RefundsAmount { get; set; }

        [JsonProperty(PropertyName = "grossCount")]
        public int? GrossCount { get; private set; }

        [JsonProperty(PropertyName = "grossAmount")]
        public double? GrossAmount { get; private set; }

    }
}
