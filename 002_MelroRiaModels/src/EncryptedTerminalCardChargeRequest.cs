namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for charging a card read by an encrypted terminal. Validate checks the card
    /// data is present and checks amounts and text lengths, and it calls Validate on each nested
    /// model that is set.
    /// </summary>
    public class EncryptedTerminalCardChargeRequest
    {
        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardChargeRequest class.
        /// </summary>
        public EncryptedTerminalCardChargeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardChargeRequest class.
        /// </summary>
        public EncryptedTerminalCardChargeRequest(EncryptedTerminalCardData encryptedTerminalCardData, double totalAmount, ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3), double? tipAmount = default(double?), bool? disableDuplicateDetection = default(bool?), string terminalSerialNumber = default(string), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            // TotalAmount and EncryptedTerminalCardData are the only required constructor
            // arguments; every other field stays null when left out and is then skipped by
            // Validate.
            ReconciliationData = reconciliationData;
            TipAmount = tipAmount;
            DisableDuplicateDetection = disableDuplicateDetection;
            EncryptedTerminalCardData = encryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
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

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        ///     If false, the transaction will hard decline if it matches a
        ///     recent transaction. You may also disable duplicate detection
        ///     via MelroRia customer support.
        /// </summary>
        [JsonProperty(PropertyName = "disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        /// <summary>
        ///     Use this object for most card-present transactions, as most of
        ///     our partners use hardware devices with secure encrypted PIN
        ///     pads to provide this object. Some partners use a different
        ///     technology where they use an iFrame to handle encryption. If
        ///     your technology requires you to provide either a series of key
        ///     value pairs for the encryptedSingleStringAllData or the entire
        ///     track 1 or track 2, please use our encryptedCardData object.
        ///     This object is only required for keyed in card-present
        ///     transactions.
        /// </summary>
        [JsonProperty(PropertyName = "encryptedTerminalCardData")]
        public EncryptedTerminalCardData EncryptedTerminalCardData { get; set; }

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

        /// <summary>
        ///     Request IDs are max 50 chars. GUIDs are 36 chars. GUID + " " +
        ///     GUID = 73 chars, which can't work. What could work is something
        ///     like concatenating the Unix timestamp, a space, and the GUID.
        /// </summary>
        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        /// <summary>
        ///     If returnToken true, this field populates with a token that
        ///     can be used in place of the card data for credit/card verify
        ///     (debit not yet supported)
        /// </summary>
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
            // Card data is the one required object here, so this check must run before any other
            // check touches it.
            if (EncryptedTerminalCardData == null) {
                throw new ValidationException(ValidationRules.CannotBeNull, "EncryptedTerminalCardData");
            }
	        // Reconciliation data is optional; when present, its own rules run before the amounts
	        // here are checked.
	        if (ReconciliationData != null) {
                ReconciliationData.Validate();
            }
            // A null TipAmount compares false with both limits, so an unset tip passes. A set tip
            // must fall between 0 and 99999999.99 inclusive, so a zero tip is allowed.
            if (TipAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
            }
            if (TipAmount < 0) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
            }
	        if (EncryptedTerminalCardData != null) {
                EncryptedTerminalCardData.Validate();
            }
            // Length can never be negative, so the minimum check below never throws; the only real
            // rule is at most 100 characters.
            if (TerminalSerialNumber != null) {
                if (TerminalSerialNumber.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "TerminalSerialNumber", 100);
                }
                if (TerminalSerialNumber.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "TerminalSerialNumber", 0);
                }
            }
            // Subtotal and total need at least 0.01, so a zero charge is rejected, while tip and
            // tax may be 0. For example, a SubtotalAmount of 0 throws, but a TaxAmount of 0
            // passes.
            if (SubtotalAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
            }
            if (SubtotalAmount < 0.01) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
            }
            if (TaxAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
            }
            if (TaxAmount < 0) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
            }
            // TotalAmount is not nullable, so these limits always apply. The default of 0 from the
            // parameterless constructor fails the 0.01 minimum unless a value is set.
            if (TotalAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (CustomerID != null) {
                if (CustomerID.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
                }
                if (CustomerID.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerID", 0);
                }
            }
            // The 50-character cap means two joined GUIDs (73 characters) are rejected here before
            // anything is sent.
            if (RequestID != null) {
                if (RequestID.Length > 50) {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
                if (RequestID.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "RequestID", 0);
                }
            }
	        // Shipping contact rules are checked only when a shipping object is attached.
	        if (ShippingInformation != null) {
                ShippingInformation.Validate();
            }
        }
    }
}
