using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Request object for Encrypted EMV Terminal Card Charge
    /// </summary>
    public class EncryptedEmvTerminalCardChargeRequest
    {
        /// <summary>
        /// If true, partial amount will be authorized if the full amount requested is not available.
        /// Defaults to false.
        /// </summary>
        [JsonProperty("allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        /// <summary>
        /// AVSOptions to use for this authorization
        /// </summary>
        [JsonProperty("avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        /// <summary>
        /// Eands card entry context for card charge l3 data
        /// </summary>
        [JsonProperty("cardEntryContext")]
        public int? CardEntryContext { get; set; }

        /// <summary>
        /// (Maximum length: 100) Unique identifier of the customer.
        /// </summary>
        [JsonProperty("customerID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// CVVOptions to use for this authorization
        /// </summary>
        [JsonProperty("cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        /// <summary>
        /// Setting this property to true will not check for duplicate transactions.
        /// You should be very careful when changing this setting as it will allow for duplicate
        /// purchases.
        /// It is recommended that you set this property to false and handle the rejection of
        /// duplicates accordingly.
        /// </summary>
        [JsonProperty("disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        /// <summary>
        /// Container for encrypted terminal card data
        /// </summary>
        [JsonProperty("encryptedEmvTerminalCardData")]
        public EncryptedEmvTerminalCardData EncryptedEmvTerminalCardData { get; set; }

        /// <summary>
        /// Additional reconciliation data, required for settlement if commercial card assessments is not provided.
        /// </summary>
        [JsonProperty("reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        /// <summary>
        /// (Maximum length: 50) Unique identifier of the request.
        /// </summary>
        [JsonProperty("requestID")]
        public string RequestId { get; set; }

        /// <summary>
        /// If true, a token is returned that can later be used instead of the encrypted data
        /// </summary>
        [JsonProperty("returnToken")]
        public bool? ReturnToken { get; set; }

        /// <summary>
        /// Shipping information used for various card network qualification checks.
        /// </summary>
        [JsonProperty("shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        /// <summary>
        /// Subtotal + TaxAmount, Various card networks to perform specific rate qualification checks. Value should be greater than or equal to 0.01. Must be specified if taxAmount is specified. Subtotal amount plus tax amount cannot be greater than totalAmount.
        /// </summary>
        [JsonProperty("subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        /// <summary>
        /// Tax Amount. Excluded from subtotal amount for correct tax handling. If provided, used for commercial card qualification. Various card networks to perform specific rate qualification checks. Value should be greater than or equal to 0.00. Must be specified if subtotalAmount is specified. Subtotal amount plus tax amount cannot be greater than totalAmount.
        /// </summary>
        [JsonProperty("taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// If provided, the amount will be used as the tip amount in the transaction.
        /// </summary>
        [JsonProperty("tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// Total amount, including SubtotalAmount, TaxAmount, and TipAmount
        /// </summary>
        [JsonProperty("totalAmount")]
        public double TotalAmount { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Unlike the other requests, this one has no MinLength checks. A null or short string
            // passes, and only the upper limits apply.
            if (this.CustomerId != null)
            {
                if (this.CustomerId.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
                }
            }
            if (this.RequestId != null)
            {
                if (this.RequestId.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
            }
            // Subtotal must be between 0.01 and 99999999.99 inclusive when set. Zero is rejected,
            // while tax and tip may be zero.
            if (this.SubtotalAmount != null)
            {
                // The comparison is on a double. A value such as 99999999.994 is above the limit
                // and throws, even though it would round to the maximum.
                if (this.SubtotalAmount > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
                }
                if (this.SubtotalAmount < 0.01)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
                }
            }
            if (this.TaxAmount != null)
            {
                if (this.TaxAmount > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
                }
                // Zero tax is allowed. Only negatives throw.
                if (this.TaxAmount < 0.00)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
                }
            }
            if (this.TipAmount != null)
            {
                if (this.TipAmount > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
                }
                if (this.TipAmount < 0.00)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
                }
            }
            // TotalAmount is a non-nullable double. An unset value is 0 and passes here, because
            // no lower bound is enforced for this request. Compare the 0.01 minimum in
            // EncryptedTerminalCardAuthorizationRequest.
            if (this.TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }

            // Nested checks run last, and only when the object is present. This request does not
            // require card data, and ShippingInformation is never validated.
            this.EncryptedEmvTerminalCardData?.Validate();
            this.ReconciliationData?.Validate();
        }
    }
}
