using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Account details of the card or bank account a transaction or token was made with.
    /// </summary>
    public class TransactionResponseAccountDetails
    {
        /// <summary>
        /// Initializes a new instance of the TransactionResponseAccountDetails class.
        /// </summary>
        public TransactionResponseAccountDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TransactionResponseAccountDetails class.
        /// </summary>
        public TransactionResponseAccountDetails(int? paymentMethod = default(int?), string cardBin = default(string), string accountLast4 = default(string), int? expirationMonth = default(int?), int? expirationYear = default(int?), int? cardEntryMethod = default(int?))
        {
            PaymentMethod = paymentMethod;
            CardBin = cardBin;
            AccountLast4 = accountLast4;
            ExpirationMonth = expirationMonth;
            ExpirationYear = expirationYear;
            CardEntryMethod = cardEntryMethod;
        }

        [JsonProperty(PropertyName = "paymentMethod")]
        public int? PaymentMethod { get; set; }

        [JsonProperty(PropertyName = "cardBin")]
        public string CardBin { get; set; }

        [JsonProperty(PropertyName = "accountLast4")]
        public string AccountLast4 { get; set; }

        [JsonProperty(PropertyName = "expirationMonth")]
        public int? ExpirationMonth { get; set; }

        [JsonProperty(PropertyName = "expirationYear")]
        public int? ExpirationYear { get; set; }

        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }
    }
}
