/*
 * Describes a request to obtain a token from unencrypted terminal card data. It can also carry a
 * terminal serial number, an entry context, AVS and CVV options, an account verification flag and
 * a customer identifier, each under its camelCase JSON key. The constructor stores values
 * unchecked. Validate requires the card data, runs its nested validation, and length-checks the
 * two strings, throwing a ValidationException at the first failure. Unlike the charge and
 * authorization requests, it has no amounts to range-check.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UnencryptedTerminalCardTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardTokenRequest class.
        /// </summary>
        public UnencryptedTerminalCardTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardTokenRequest class.
        /// </summary>
        public UnencryptedTerminalCardTokenRequest(UnencryptedTerminalCardData unencryptedTerminalCardData, string terminalSerialNumber = default(string), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performAccountVerification = default(bool?), string customerId = default(string))
        {
            UnencryptedTerminalCardData = unencryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            PerformAccountVerification = performAccountVerification;
            // This type spells the property CustomerId with the key customerId, whereas the charge
            // and authorization requests use CustomerID and customerID, so the JSON key differs in
            // case between the request types.
            CustomerId = customerId;
        }

        [JsonProperty(PropertyName = "unencryptedTerminalCardData")]
        public UnencryptedTerminalCardData UnencryptedTerminalCardData { get; set; }

        [JsonProperty(PropertyName = "terminalSerialNumber")]
        public string TerminalSerialNumber { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        /// <summary>
        /// PerformAccountVerification, CardEntryContext and the AVS and CVV option objects get no
        /// checks in Validate, and the option objects are not validated here even when set.
        /// </summary>
        [JsonProperty(PropertyName = "performAccountVerification")]
        public bool? PerformAccountVerification { get; set; }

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
            // Card data is the one required field; a null value fails here before any other check.
            if (UnencryptedTerminalCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UnencryptedTerminalCardData");
            }
            if (UnencryptedTerminalCardData != null)
            {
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
            // A null customer ID skips the check, and a non-null one may hold up to 100
            // characters, so 101 fails with MaxLength.
            if (CustomerId != null)
            {
                if (CustomerId.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerId", 100);
                }
                if (CustomerId.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerId", 0);
                }
            }
        }
    }
}
