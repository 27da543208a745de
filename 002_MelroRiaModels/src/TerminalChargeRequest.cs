/*
 * Describes a card charge to run on a payment terminal. It has the same terminal, amount,
 * card-entry, AVS, CVV, billing and shipping fields as the authorization request. It adds
 * reconciliation data, tip settings, a tip amount, and switches for duplicate detection and debit,
 * but has no auto-void time. Properties serialize under the camelCase keys named in JsonProperty.
 * Validate delegates to the nested reconciliation, billing and shipping objects, range-checks the
 * tip, terminal and amounts, and length-checks the two identifiers. It throws on the first broken
 * rule.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class TerminalChargeRequest
    {
        /// <summary>
        /// Initializes a new instance of the TerminalChargeRequest class.
        /// </summary>
        public TerminalChargeRequest() { }

        /// <summary>
        /// Initializes a new instance of the TerminalChargeRequest class.
        /// </summary>
        public TerminalChargeRequest(int terminalId, double totalAmount, ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3), TipOptions tipOptions = default(TipOptions), double? tipAmount = default(double?), bool? disableDuplicateDetection = default(bool?), bool? disableDebit = default(bool?), int? signatureRequestType = default(int?), AccountHolderInformation billingInformation = default(AccountHolderInformation), bool? disableManualEntry = default(bool?), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            // Arguments are assigned without checks. Only terminalId and totalAmount must be
            // given, and every other field defaults to null.
            ReconciliationData = reconciliationData;
            TipOptions = tipOptions;
            TipAmount = tipAmount;
            DisableDuplicateDetection = disableDuplicateDetection;
            DisableDebit = disableDebit;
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
        }

        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        /// <summary>
        /// TipOptions is carried into JSON, but Validate never inspects it, unlike the
        /// reconciliation, billing and shipping objects.
        /// </summary>
        [JsonProperty(PropertyName = "tipOptions")]
        public TipOptions TipOptions { get; set; }

        /// <summary>
        /// The tip amount is nullable. When it is left null, Validate skips both tip bounds.
        /// </summary>
        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// With Newtonsoft's default settings, unset nullable flags are still written to JSON as
        /// null rather than left out.
        /// </summary>
        [JsonProperty(PropertyName = "disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        [JsonProperty(PropertyName = "disableDebit")]
        public bool? DisableDebit { get; set; }

        /// <summary>
        /// TerminalId is non-nullable and always range-checked. A default-constructed charge holds
        /// 0 and fails the minimum of 1.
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
        /// TotalAmount is non-nullable and always range-checked, so a charge built with the empty
        /// constructor fails until a total of at least 0.01 is set.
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

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Reconciliation data is validated first, so its errors surface before any tip,
            // terminal or amount error.
            if (ReconciliationData != null)
            {
                ReconciliationData.Validate();
            }
            // A null tip passes both bounds through lifted comparison. When it is set, it may
            // range from 0 to 99999999.99, so 0.00 is accepted while -0.01 fails the minimum.
            if (TipAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
            }
            if (TipAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
            }
            // The terminal rule matches the authorization request: it must be at least 1, so 0 and
            // negative ids fail here.
            if (TerminalId > 2147483647)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TerminalId", 2147483647);
            }
            if (TerminalId < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TerminalId", 1);
            }
            // Billing details are validated after the tip and terminal checks and before the
            // amounts.
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
            // When present, the subtotal needs at least 0.01, but tax may be 0. Subtotal 0.00
            // fails while tax 0.00 passes. A null subtotal or tax skips its checks.
            if (SubtotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
            }
            if (SubtotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
            }
            if (TaxAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
            }
            if (TaxAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
            }
            // The total is always checked: 0.01 passes, while 0.00 and 100000000.00 fail. The
            // total is not compared with subtotal, tax or tip.
            if (TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            // CustomerID may be up to 100 characters and RequestID up to 50. A null or empty value
            // passes either check.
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
            // Shipping details are validated last, after every field rule above has passed.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
