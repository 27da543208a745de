/*
 * Carries a charge request built from unencrypted terminal card data. It has the same card,
 * terminal, amount, customer and shipping fields as the authorization request, plus reconciliation
 * data, a tip amount and a duplicate-detection flag. Properties serialize under the camelCase keys
 * given in their JsonProperty attributes, and the constructor copies arguments without checking
 * them. Validate walks the fields in a fixed order and throws a ValidationException at the first
 * broken rule. When ReconciliationData, the card data and ShippingInformation are present, it
 * hands each to its own Validate method.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UnencryptedTerminalCardChargeRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardChargeRequest class.
        /// </summary>
        public UnencryptedTerminalCardChargeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardChargeRequest class.
        /// </summary>
        public UnencryptedTerminalCardChargeRequest(UnencryptedTerminalCardData unencryptedTerminalCardData, double totalAmount, ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3), double? tipAmount = default(double?), bool? disableDuplicateDetection = default(bool?), string terminalSerialNumber = default(string), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            // Assignment order here has no effect; only the order of checks in Validate decides
            // which error a caller sees.
            ReconciliationData = reconciliationData;
            TipAmount = tipAmount;
            DisableDuplicateDetection = disableDuplicateDetection;
            UnencryptedTerminalCardData = unencryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            // As with the authorization request, a parameterless construction leaves TotalAmount
            // at 0, which Validate rejects against its 0.01 minimum.
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
        }

        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// DisableDuplicateDetection has no rule in Validate, so null, true and false all pass
        /// unchecked.
        /// </summary>
        [JsonProperty(PropertyName = "disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        [JsonProperty(PropertyName = "unencryptedTerminalCardData")]
        public UnencryptedTerminalCardData UnencryptedTerminalCardData { get; set; }

        [JsonProperty(PropertyName = "terminalSerialNumber")]
        public string TerminalSerialNumber { get; set; }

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
            // The null test comes before everything else, so a missing card object is reported
            // even when the reconciliation data or the tip is also invalid.
            if (UnencryptedTerminalCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UnencryptedTerminalCardData");
            }
            if (ReconciliationData != null)
            {
                // Reconciliation data is validated before the tip and before the card data's
                // contents, so its errors take precedence over theirs.
                ReconciliationData.Validate();
            }
            // Lifted comparisons let a null tip pass both bounds. A tip of 0 is accepted, a tip of
            // -0.01 fails the minimum, and 100000000 fails the maximum of 99999999.99.
            if (TipAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
            }
            if (TipAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
            }
            if (UnencryptedTerminalCardData != null)
            {
                // Card contents are checked only here, after the tip, even though their presence
                // was required at the top, so a too-long track is reported after any tip error.
                UnencryptedTerminalCardData.Validate();
            }
            if (TerminalSerialNumber != null)
            {
                if (TerminalSerialNumber.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "TerminalSerialNumber", 100);
                }
                if (TerminalSerialNumber.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "TerminalSerialNumber", 0);
                }
            }
            // Subtotal and total share the inclusive range 0.01 to 99999999.99, while tax, like
            // tip, may be 0; none of these amounts is checked against the sum of the others.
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
            // The request ID limit is 50 characters, against 100 for the serial number and
            // customer ID.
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
            if (ShippingInformation != null)
            {
                // Shipping contact rules are checked last, so their errors surface only when every
                // earlier field is valid.
                ShippingInformation.Validate();
            }
        }
    }
}
