/*
 * Represents one row of a transaction summary report: merchant identity, a date string, an overall
 * count and total, per-brand credit and debit counts and totals, a HasDebitData flag and ACH
 * figures, all mapped to camelCase JSON keys by Newtonsoft.Json. Instances are built by
 * deserialization or the all-optional constructor, and neither checks anything. Validate then
 * applies two kinds of limit: the three strings may be at most 100 characters, and every monetary
 * total must lie within plus or minus 99999999.99 inclusive. Counts and the flag are not checked,
 * and the first failing field stops validation with a ValidationException.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Transaction summary line item
    /// </summary>
    public class TransactionSummaryReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TransactionSummaryReportLineItem class.
        /// </summary>
        public TransactionSummaryReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TransactionSummaryReportLineItem class.
        /// </summary>
        public TransactionSummaryReportLineItem(string merchantIdentifier = null, string merchantDisplayName = null, string date = null, int? transactionCount = default(int?), double? transactionTotal = default(double?), int? visaCreditCount = default(int?), double? visaCreditTotal = default(double?), int? mastercardCreditCount = default(int?), double? mastercardCreditTotal = default(double?), int? discoverCreditCount = default(int?), double? discoverCreditTotal = default(double?), int? americanExpressCreditCount = default(int?), double? americanExpressCreditTotal = default(double?), int? visaDebitCount = default(int?), double? visaDebitTotal = default(double?), int? mastercardDebitCount = default(int?), double? mastercardDebitTotal = default(double?), int? discoverDebitCount = default(int?), double? discoverDebitTotal = default(double?), int? americanExpressDebitCount = default(int?), double? americanExpressDebitTotal = default(double?), bool? hasDebitData = default(bool?), int? achCount = default(int?), double? achTotal = default(double?))
        {
            // Every argument is stored as given. Since each defaults to null, a caller can name
            // only the brands it has and leave the rest null rather than zero.
            MerchantIdentifier = merchantIdentifier;
            MerchantDisplayName = merchantDisplayName;
            Date = date;
            TransactionCount = transactionCount;
            TransactionTotal = transactionTotal;
            VisaCreditCount = visaCreditCount;
            VisaCreditTotal = visaCreditTotal;
            MastercardCreditCount = mastercardCreditCount;
            MastercardCreditTotal = mastercardCreditTotal;
            DiscoverCreditCount = discoverCreditCount;
            DiscoverCreditTotal = discoverCreditTotal;
            AmericanExpressCreditCount = americanExpressCreditCount;
            AmericanExpressCreditTotal = americanExpressCreditTotal;
            VisaDebitCount = visaDebitCount;
            VisaDebitTotal = visaDebitTotal;
            MastercardDebitCount = mastercardDebitCount;
            MastercardDebitTotal = mastercardDebitTotal;
            DiscoverDebitCount = discoverDebitCount;
            DiscoverDebitTotal = discoverDebitTotal;
            AmericanExpressDebitCount = americanExpressDebitCount;
            AmericanExpressDebitTotal = americanExpressDebitTotal;
            // Because its setter is private, HasDebitData is assigned only here in this class;
            // deserialization is the other route in.
            HasDebitData = hasDebitData;
            AchCount = achCount;
            AchTotal = achTotal;
        }

        /// <summary>
        /// JSON keys come from these attribute strings, so editing one changes the wire format for
        /// every producer and consumer of this row.
        /// </summary>
        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        [JsonProperty(PropertyName = "merchantDisplayName")]
        public string MerchantDisplayName { get; set; }

        /// <summary>
        /// Date is plain text: nothing here parses it, and Validate only caps its length at 100, so
        /// any format in the JSON is kept verbatim.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public string Date { get; set; }

        /// <summary>
        /// Counts are nullable ints with no range check in Validate, so a negative or null count
        /// passes.
        /// </summary>
        [JsonProperty(PropertyName = "transactionCount")]
        public int? TransactionCount { get; set; }

        /// <summary>
        /// Totals are doubles, so cent amounts are binary approximations, and comparisons or sums
        /// over them can differ from decimal arithmetic in the last digits.
        /// </summary>
        [JsonProperty(PropertyName = "transactionTotal")]
        public double? TransactionTotal { get; set; }

        [JsonProperty(PropertyName = "visaCreditCount")]
        public int? VisaCreditCount { get; set; }

        [JsonProperty(PropertyName = "visaCreditTotal")]
        public double? VisaCreditTotal { get; set; }

        [JsonProperty(PropertyName = "mastercardCreditCount")]
        public int? MastercardCreditCount { get; set; }

        [JsonProperty(PropertyName = "mastercardCreditTotal")]
        public double? MastercardCreditTotal { get; set; }

        [JsonProperty(PropertyName = "discoverCreditCount")]
        public int? DiscoverCreditCount { get; set; }

        [JsonProperty(PropertyName = "discoverCreditTotal")]
        public double? DiscoverCreditTotal { get; set; }

        [JsonProperty(PropertyName = "americanExpressCreditCount")]
        public int? AmericanExpressCreditCount { get; set; }

        [JsonProperty(PropertyName = "americanExpressCreditTotal")]
        public double? AmericanExpressCreditTotal { get; set; }

        /// <summary>
        /// The debit fields mirror the credit fields brand for brand. Each count is paired with a
        /// total that Validate bounds the same way.
        /// </summary>
        [JsonProperty(PropertyName = "visaDebitCount")]
        public int? VisaDebitCount { get; set; }

        [JsonProperty(PropertyName = "visaDebitTotal")]
        public double? VisaDebitTotal { get; set; }

        [JsonProperty(PropertyName = "mastercardDebitCount")]
        public int? MastercardDebitCount { get; set; }

        [JsonProperty(PropertyName = "mastercardDebitTotal")]
        public double? MastercardDebitTotal { get; set; }

        [JsonProperty(PropertyName = "discoverDebitCount")]
        public int? DiscoverDebitCount { get; set; }

        [JsonProperty(PropertyName = "discoverDebitTotal")]
        public double? DiscoverDebitTotal { get; set; }

        [JsonProperty(PropertyName = "americanExpressDebitCount")]
        public int? AmericanExpressDebitCount { get; set; }

        [JsonProperty(PropertyName = "americanExpressDebitTotal")]
        public double? AmericanExpressDebitTotal { get; set; }

        /// <summary>
        /// With a private setter, callers cannot change the flag after construction.
        /// Newtonsoft.Json still fills it from JSON because the property carries a JsonProperty
        /// attribute.
        /// </summary>
        [JsonProperty(PropertyName = "hasDebitData")]
        public bool? HasDebitData { get; private set; }

        /// <summary>
        /// ACH figures are kept apart from the card brands. AchCount is unchecked, while AchTotal
        /// gets the same bounds as the card totals.
        /// </summary>
        [JsonProperty(PropertyName = "achCount")]
        public int? AchCount { get; set; }

        [JsonProperty(PropertyName = "achTotal")]
        public double? AchTotal { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run top to bottom and throw at the first violation, so only one problem is
            // reported per call even if several fields are out of range. Null fields are skipped
            // throughout.
            if (MerchantIdentifier != null)
            {
                // A length of 100 passes and 101 throws MaxLength with limit 100. The same rule
                // applies to MerchantDisplayName and Date.
                if (MerchantIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
                }
                if (MerchantIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantIdentifier", 0);
                }
            }
            // An empty MerchantDisplayName passes, since only a length over 100 is rejected; an
            // empty name is not treated as missing.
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
            if (Date != null)
            {
                if (Date.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Date", 100);
                }
                if (Date.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Date", 0);
                }
            }
            // From here on every monetary total is bounded. The lifted nullable comparisons are
            // reached only once the value is known to be non-null.
            if (this.TransactionTotal != null)
            {
                // Both bounds are inclusive. For example, 99999999.99 passes, 100000000.00 throws
                // InclusiveMaximum, and -100000000.00 throws InclusiveMinimum with -99999999.99 as
                // the reported limit.
                if (this.TransactionTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TransactionTotal", 99999999.99);
                }
                // Negative totals are allowed down to the lower bound, so a row with a negative
                // total such as -250.00 still validates.
                if (this.TransactionTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TransactionTotal", -99999999.99);
                }
            }
            // Each per-brand total is checked on its own. Nothing compares brand totals with
            // TransactionTotal or counts with TransactionCount, so a row whose parts disagree with
            // its overall figures still passes.
            if (this.VisaCreditTotal != null)
            {
                if (this.VisaCreditTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "VisaCreditTotal", 99999999.99);
                }
                if (this.VisaCreditTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "VisaCreditTotal", -99999999.99);
                }
            }
            if (this.MastercardCreditTotal != null)
            {
                if (this.MastercardCreditTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "MastercardCreditTotal", 99999999.99);
                }
                if (this.MastercardCreditTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "MastercardCreditTotal", -99999999.99);
                }
            }
            if (this.DiscoverCreditTotal != null)
            {
                if (this.DiscoverCreditTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "DiscoverCreditTotal", 99999999.99);
                }
                if (this.DiscoverCreditTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "DiscoverCreditTotal", -99999999.99);
                }
            }
            if (this.AmericanExpressCreditTotal != null)
            {
                if (this.AmericanExpressCreditTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "AmericanExpressCreditTotal", 99999999.99);
                }
                if (this.AmericanExpressCreditTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "AmericanExpressCreditTotal", -99999999.99);
                }
            }
            // Debit totals get the same bounds as credit totals. HasDebitData is not consulted, so
            // debit totals are checked whether the flag is true, false or null.
            if (this.VisaDebitTotal != null)
            {
                if (this.VisaDebitTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "VisaDebitTotal", 99999999.99);
                }
                if (this.VisaDebitTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "VisaDebitTotal", -99999999.99);
                }
            }
            if (this.MastercardDebitTotal != null)
            {
                if (this.MastercardDebitTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "MastercardDebitTotal", 99999999.99);
                }
                if (this.MastercardDebitTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "MastercardDebitTotal", -99999999.99);
                }
            }
            if (this.DiscoverDebitTotal != null)
            {
                if (this.DiscoverDebitTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "DiscoverDebitTotal", 99999999.99);
                }
                if (this.DiscoverDebitTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "DiscoverDebitTotal", -99999999.99);
                }
            }
            if (this.AmericanExpressDebitTotal != null)
            {
                if (this.AmericanExpressDebitTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "AmericanExpressDebitTotal", 99999999.99);
                }
                if (this.AmericanExpressDebitTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "AmericanExpressDebitTotal", -99999999.99);
                }
            }
            // AchTotal is the last check; a row that gets past this block without throwing is
            // accepted.
            if (this.AchTotal != null)
            {
                if (this.AchTotal > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "AchTotal", 99999999.99);
                }
                if (this.AchTotal < -99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "AchTotal", -99999999.99);
                }
            }
        }
    }
}
