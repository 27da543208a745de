/*
 * Describes a card authorization to run on a payment terminal. It holds the terminal, the amounts,
 * optional card-entry, AVS, CVV, billing and shipping settings, and an auto-void time in minutes.
 * Properties serialize to JSON under the camelCase keys named in JsonProperty. Validate checks the
 * terminal and amount ranges and two identifier lengths, and hands the nested billing and shipping
 * objects to their own Validate. It throws on the first broken rule, and nullable fields left null
 * skip their checks.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Only TerminalId, TotalAmount and AutoVoidIfNotCapturedTimeInMinutes are non-nullable value
    /// types. Every other field can be left null and is then skipped by Validate.
    /// </summary>
    public class TerminalAuthorizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the TerminalAuthorizationRequest class.
        /// </summary>
        public TerminalAuthorizationRequest() { }

        /// <summary>
        /// Initializes a new instance of the TerminalAuthorizationRequest class.
        /// </summary>
        public TerminalAuthorizationRequest(int terminalId, double totalAmount, int? signatureRequestType = default(int?), AccountHolderInformation billingInformation = default(AccountHolderInformation), bool? disableManualEntry = default(bool?), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?), int autoVoidIfNotCapturedTimeInMinutes = 5)
        {
            // Only terminalId and totalAmount are required arguments. The auto-void time defaults
            // to 5 here. The parameterless constructor leaves it at 0, the int default, and
            // Validate never checks it.
            TerminalId = terminalId;
            SignatureRequestType = signatureRequestType;
            BillingInformation = billingInformation;
            DisableManualEntry = disableManualEntry;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
            AutoVoidIfNotCapturedTimeInMinutes = autoVoidIfNotCapturedTimeInMinutes;
        }

        /// <summary>
        /// TerminalId is non-nullable, so it is always serialized and always range-checked. A
        /// default-constructed request holds 0 and fails the minimum of 1.
        /// </summary>
        [JsonProperty(PropertyName = "terminalId")]
        public int TerminalId { get; set; }

        [JsonProperty(PropertyName = "signatureRequestType")]
        public int? SignatureRequestType { get; set; }

        [JsonProperty(PropertyName = "billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }

        [JsonProperty(PropertyName = "disableManualEntry")]
        public bool? DisableManualEntry { get; set; }

        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// TotalAmount is non-nullable, like TerminalId. A default 0 fails the 0.01 minimum, so any
        /// request that validates carries a positive total.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        [JsonProperty(PropertyName = "returnToken")]
        public bool? ReturnToken { get; set; }

        [JsonProperty(PropertyName = "autoVoidIfNotCapturedTimeInMinutes")]
        public int AutoVoidIfNotCapturedTimeInMinutes { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in member order and the first failure throws. A request with TerminalId 0
            // and a negative tax reports only the terminal.
            if (TerminalId > 2147483647)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TerminalId", 2147483647);
            }
            if (TerminalId < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TerminalId", 1);
            }
            // Billing details go through their own Validate before any amount is examined. A
            // billing failure is therefore reported ahead of an amount failure.
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
            // SubtotalAmount is nullable. A lifted comparison with null is false, so a null
            // subtotal passes both bounds. When it is set, it must lie between 0.01 and
            // 99999999.99, and 100000000.00 fails.
            if (SubtotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
            }
            if (SubtotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
            }
            // Tax may be 0, unlike the subtotal. For example, tax 0.00 passes where subtotal 0.00
            // would fail.
            if (TaxAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
            }
            if (TaxAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
            }
            // Each amount is checked on its own. Nothing here ties the total to subtotal plus tax,
            // so subtotal 10.00, tax 0.80 and total 5.00 passes.
            if (TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (CustomerID != null)
            {
                if (CustomerID.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
                }
                if (CustomerID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerID", 0);
                }
            }
            // RequestID is capped at 50 characters, half of what CustomerID allows. An empty
            // string passes both checks.
            if (RequestID != null)
            {
                if (RequestID.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
                if (RequestID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RequestID", 0);
                }
            }
            // Shipping details are validated last, so their errors only surface once every other
            // rule above has passed.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
