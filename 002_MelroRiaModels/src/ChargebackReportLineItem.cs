/*
 * Carries one chargeback row as it comes back in a chargeback report or a merchant statement. All
 * fields are nullable and are mapped to camel-case JSON names for Newtonsoft. Validate checks only
 * string lengths and the amount range, and it lets every null field pass. The IDs and dates go
 * unchecked, and the caller decides when to run the checks.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// One chargeback in the chargeback reports and the merchant statement.
    /// </summary>
    public class ChargebackReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackReportLineItem class.
        /// </summary>
        public ChargebackReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackReportLineItem class.
        /// </summary>
        public ChargebackReportLineItem(int? depositChargebackId = default(int?), int? depositId = default(int?), string merchantIdentifier = default(string), long? transactionId = default(long?), string accountLastFour = default(string), double? amount = default(double?), string reasonCode = default(string), string reasonDescription = default(string), System.DateTime? chargebackDate = default(System.DateTime?), System.DateTime? depositDate = default(System.DateTime?))
        {
            // Every constructor argument is optional, so the constructor can build a partial row,
            // e.g. one holding only the two IDs.
            DepositChargebackId = depositChargebackId;
            DepositId = depositId;
            MerchantIdentifier = merchantIdentifier;
            TransactionId = transactionId;
            AccountLastFour = accountLastFour;
            Amount = amount;
            ReasonCode = reasonCode;
            ReasonDescription = reasonDescription;
            ChargebackDate = chargebackDate;
            DepositDate = depositDate;
        }

        [JsonProperty(PropertyName = "depositChargebackId")]
        public int? DepositChargebackId { get; set; }

        [JsonProperty(PropertyName = "depositId")]
        public int? DepositId { get; set; }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        /// <summary>
        /// TransactionId is a long while the deposit IDs are ints, so it can hold IDs above
        /// Int32.MaxValue.
        /// </summary>
        [JsonProperty(PropertyName = "transactionId")]
        public long? TransactionId { get; set; }

        [JsonProperty(PropertyName = "accountLastFour")]
        public string AccountLastFour { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "reasonCode")]
        public string ReasonCode { get; set; }

        [JsonProperty(PropertyName = "reasonDescription")]
        public string ReasonDescription { get; set; }

        /// <summary>
        /// Both dates are read by Newtonsoft's default DateTime handling. A missing or null JSON
        /// value leaves them null.
        /// </summary>
        [JsonProperty(PropertyName = "chargebackDate")]
        public System.DateTime? ChargebackDate { get; set; }

        [JsonProperty(PropertyName = "depositDate")]
        public System.DateTime? DepositDate { get; set; }

        /// <summary>
        /// Validate the object: the same limits as AchReturnsReportLineItem.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Each string limit is enforced only when the string is present. A null
            // MerchantIdentifier or ReasonCode passes.
            if (MerchantIdentifier != null && MerchantIdentifier.Length > 100)
            {
                throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
            }
            // AccountLastFour may be shorter than 4 characters. Only a length of 5 or more throws.
            if (AccountLastFour != null && AccountLastFour.Length > 4)
            {
                throw new ValidationException(ValidationRules.MaxLength, "AccountLastFour", 4);
            }
            // Amount is bounded on both sides at 99999999.99 in magnitude. A null Amount makes
            // both comparisons false and passes.
            if (Amount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 99999999.99);
            }
            // Negative amounts are allowed here, down to -99999999.99, unlike the request amounts
            // that start at 0.01. For example, -150.25 passes, while -100000000 throws
            // InclusiveMinimum.
            if (Amount < -99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", -99999999.99);
            }
            // ReasonCode is limited to 10 characters and ReasonDescription to 200. An 11-character
            // code fails even if the description is short.
            if (ReasonCode != null && ReasonCode.Length > 10)
            {
                throw new ValidationException(ValidationRules.MaxLength, "ReasonCode", 10);
            }
            if (ReasonDescription != null && ReasonDescription.Length > 200)
            {
                throw new ValidationException(ValidationRules.MaxLength, "ReasonDescription", 200);
            }
        }
    }
}
