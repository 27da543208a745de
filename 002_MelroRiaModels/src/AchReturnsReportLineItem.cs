/*
 * One row of an ACH returns report: ids for the return, its deposit, merchant and original
 * transaction, the returned amount and fee, a return code with its description, the last four
 * account digits and several dates, all mapped to JSON names for Newtonsoft.Json. Every property
 * is nullable and settable, so a row may arrive with any field missing. Validate enforces string
 * length limits and a signed range on the two amounts, throwing ValidationException at the first
 * field that fails and passing any null field.
 */
using System;
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// Fields here are all optional, unlike the request models, which require a token or account
    /// data.
    /// </summary>
    public class AchReturnsReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the AchReturnsReportLineItem class.
        /// </summary>
        public AchReturnsReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AchReturnsReportLineItem class.
        /// </summary>
        public AchReturnsReportLineItem(int? achReturnId = default(int?), int? depositId = default(int?), string merchantDisplayName = default(string), double? amount = default(double?), double? fee = default(double?), System.DateTime? achReturnDate = default(System.DateTime?), string returnCode = default(string), string returnDescription = default(string), string merchantIdentifier = default(string), long? transactionId = default(long?), string accountLastFour = default(string), System.DateTime? transactionDate = default(System.DateTime?), System.DateTime? issuerSettlementDate = default(System.DateTime?))
        {
            // Constructor arguments are assigned directly, so Validate must be called separately
            // if the values need checking.
            AchReturnId = achReturnId;
            DepositId = depositId;
            MerchantDisplayName = merchantDisplayName;
            Amount = amount;
            Fee = fee;
            AchReturnDate = achReturnDate;
            ReturnCode = returnCode;
            ReturnDescription = returnDescription;
            MerchantIdentifier = merchantIdentifier;
            TransactionId = transactionId;
            AccountLastFour = accountLastFour;
            TransactionDate = transactionDate;
            IssuerSettlementDate = issuerSettlementDate;
        }

        /// <summary>
        /// AchReturnId and DepositId are int?, while TransactionId further down is long?, so
        /// transaction ids may exceed the int range.
        /// </summary>
        [JsonProperty(PropertyName = "achReturnId")]
        public int? AchReturnId { get; set; }

        [JsonProperty(PropertyName = "depositId")]
        public int? DepositId { get; set; }

        [JsonProperty(PropertyName = "merchantDisplayName")]
        public string MerchantDisplayName { get; set; }

        /// <summary>
        /// Amount and Fee are doubles, so decimal cents may not be held exactly; Validate allows
        /// each from -99999999.99 up to 99999999.99.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "fee")]
        public double? Fee { get; set; }

        /// <summary>
        /// The three dates are nullable DateTime values with no checks in Validate, so any date, or
        /// none, is accepted.
        /// </summary>
        [JsonProperty(PropertyName = "achReturnDate")]
        public System.DateTime? AchReturnDate { get; set; }

        [JsonProperty(PropertyName = "returnCode")]
        public string ReturnCode { get; set; }

        [JsonProperty(PropertyName = "returnDescription")]
        public string ReturnDescription { get; set; }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        [JsonProperty(PropertyName = "transactionId")]
        public long? TransactionId { get; set; }

        [JsonProperty(PropertyName = "accountLastFour")]
        public string AccountLastFour { get; set; }

        [JsonProperty(PropertyName = "transactionDate")]
        public System.DateTime? TransactionDate { get; set; }

        [JsonProperty(PropertyName = "issuerSettlementDate")]
        public System.DateTime? IssuerSettlementDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null MerchantDisplayName skips both checks; a value up to 100 characters passes.
            if (MerchantDisplayName != null)
            {
                if (MerchantDisplayName.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantDisplayName", 100);
                }
                if (MerchantDisplayName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantDisplayName", 0);
                }
            }
            // Comparisons on a null double? are false, so a null Amount passes both range checks;
            // 100000000.00 throws InclusiveMaximum and -100000000.00 throws InclusiveMinimum.
            if (Amount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 99999999.99);
            }
            // Unlike ACHTokenTransactionRequest, which requires at least 0.01, negative amounts
            // are accepted here down to -99999999.99.
            if (Amount < -99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", -99999999.99);
            }
            // Fee uses the same signed range as Amount and is checked independently of it, so a
            // row may carry a fee with a null amount.
            if (Fee > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Fee", 99999999.99);
            }
            if (Fee < -99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Fee", -99999999.99);
            }
            // ReturnCode is limited to 10 characters, while its ReturnDescription may run to 200.
            if (ReturnCode != null)
            {
                if (ReturnCode.Length > 10)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReturnCode", 10);
                }
                if (ReturnCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReturnCode", 0);
                }
            }
            if (ReturnDescription != null)
            {
                if (ReturnDescription.Length > 200)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReturnDescription", 200);
                }
                if (ReturnDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReturnDescription", 0);
                }
            }
            // MerchantIdentifier shares the 100-character limit of MerchantDisplayName.
            if (MerchantIdentifier != null)
            {
                if (MerchantIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
                }
                if (MerchantIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantIdentifier", 0);
                }
            }
            // AccountLastFour allows at most 4 characters: "1234" passes and "12345" throws
            // MaxLength with the limit 4, while shorter values such as "12" are also accepted.
            if (AccountLastFour != null)
            {
                if (AccountLastFour.Length > 4)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AccountLastFour", 4);
                }
                if (AccountLastFour.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AccountLastFour", 0);
                }
            }
        }
    }
}
