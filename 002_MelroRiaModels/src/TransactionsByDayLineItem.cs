/*
 * Holds one day's figures for a transactions-by-day report: a nullable submission date and five
 * nullable double amounts, mapped to JSON keys by Newtonsoft.Json. Nothing here validates them.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Transactions by day line item
    /// </summary>
    public class TransactionsByDayLineItem
    {
        /// <summary>
        /// Initializes a new instance of the TransactionsByDayLineItem class.
        /// </summary>
        public TransactionsByDayLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TransactionsByDayLineItem class.
        /// </summary>
        public TransactionsByDayLineItem(System.DateTime? dateSubmitted = default(System.DateTime?), double? transactionsAmount = default(double?), double? refundsAmount = default(double?), double? chargebacksReturns = default(double?), double? fees = default(double?), double? netAmount = default(double?))
        {
            // DateSubmitted is a real DateTime?, so Newtonsoft.Json parses the JSON text into a
            // date, and a value it cannot read as a date fails deserialization.
            DateSubmitted = dateSubmitted;
            TransactionsAmount = transactionsAmount;
            RefundsAmount = refundsAmount;
            ChargebacksReturns = chargebacksReturns;
            Fees = fees;
            NetAmount = netAmount;
        }

        [JsonProperty(PropertyName = "dateSubmitted")]
        public System.DateTime? DateSubmitted { get; set; }

        [JsonProperty(PropertyName = "transactionsAmount")]
        public double? TransactionsAmount { get; set; }

        [JsonProperty(PropertyName = "refundsAmount")]
        public double? RefundsAmount { get; set; }

        [JsonProperty(PropertyName = "chargebacksReturns")]
        public double? ChargebacksReturns { get; set; }

        [JsonProperty(PropertyName = "fees")]
        public double? Fees { get; set; }

        /// <summary>
        /// NetAmount has a private setter, so it is set only by the constructor or by
        /// deserialization. This class does not compute it from the other amounts.
        /// </summary>
        [JsonProperty(PropertyName = "netAmount")]
        public double? NetAmount { get; private set; }

    }
}
