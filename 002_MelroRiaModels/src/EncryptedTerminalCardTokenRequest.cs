namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request body to turn terminal card data into a token. No amount is sent, so the only rules
    /// are required card data, length caps and the nested card rules.
    /// </summary>
    public class EncryptedTerminalCardTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardTokenRequest
        /// class.
        /// </summary>
        public EncryptedTerminalCardTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardTokenRequest
        /// class.
        /// </summary>
        public EncryptedTerminalCardTokenRequest(EncryptedTerminalCardData encryptedTerminalCardData, string terminalSerialNumber = default(string), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performAccountVerification = default(bool?), string customerId = default(string))
        {
            // Only EncryptedTerminalCardData is required; the other fields are omitted as null
            // when not passed.
            EncryptedTerminalCardData = encryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            PerformAccountVerification = performAccountVerification;
            CustomerId = customerId;
        }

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

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        [JsonProperty(PropertyName = "performAccountVerification")]
        public bool? PerformAccountVerification { get; set; }

        /// <summary>
        /// This is serialized as "customerId", while the charge request uses "customerID", so the
        /// two JSON names differ in case.
        /// </summary>
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // This throws first, so the nested Validate call below only ever runs on a non-null
            // object.
            if (EncryptedTerminalCardData == null) {
                throw new ValidationException(ValidationRules.CannotBeNull, "EncryptedTerminalCardData");
            }
	        if (EncryptedTerminalCardData != null) {
                EncryptedTerminalCardData.Validate();
            }
            if (TerminalSerialNumber != null) {
                if (TerminalSerialNumber.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "TerminalSerialNumber", 100);
                }
                if (TerminalSerialNumber.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "TerminalSerialNumber", 0);
                }
            }
            // CustomerId may be up to 100 characters, the same as TerminalSerialNumber.
            if (CustomerId != null) {
                if (CustomerId.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerId", 100);
                }
                if (CustomerId.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerId", 0);
                }
            }
        }
    }
}
