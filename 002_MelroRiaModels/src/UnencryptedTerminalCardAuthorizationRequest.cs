/*
 * Holds the fields of an authorization request built from unencrypted terminal card data, maps
 * each property to a camelCase JSON key through Newtonsoft attributes, and checks those fields in
 * Validate. The constructor with arguments only copies values into properties, so nothing is
 * checked until a caller runs Validate. Validate walks the fields in a fixed order, throws a
 * ValidationException at the first rule broken, and hands nested objects to their own Validate
 * methods. Card data must be present, while every other reference or nullable field may be left
 * null and is then skipped.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UnencryptedTerminalCardAuthorizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardAuthorizationRequest class.
        /// </summary>
        public UnencryptedTerminalCardAuthorizationRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// UnencryptedTerminalCardAuthorizationRequest class.
        /// </summary>
        public UnencryptedTerminalCardAuthorizationRequest(UnencryptedTerminalCardData unencryptedTerminalCardData, double totalAmount, string terminalSerialNumber = default(string), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            // Assignments do no checking: a null card data object or an out-of-range amount is
            // stored as given and only caught later by Validate.
            UnencryptedTerminalCardData = unencryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            // TotalAmount is a plain double that the constructor's signature requires, whereas the
            // parameterless constructor leaves it at 0, which Validate rejects because it is below
            // 0.01.
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
        }

        /// <summary>
        /// The JsonProperty names fix the wire keys apart from the C# property names, so renaming a
        /// property does not change the serialized form but changing a PropertyName does.
        /// </summary>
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
            // Checked first, so a request without card data fails with CannotBeNull before any
            // nested or amount rule is looked at.
            if (UnencryptedTerminalCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UnencryptedTerminalCardData");
            }
            if (UnencryptedTerminalCardData != null)
            {
                // Nested validation runs before this object's own amount checks, so an over-long
                // track in the card data is reported ahead of a bad total.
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
            // On a nullable double the comparison is lifted: with SubtotalAmount null, both this
            // test and the next are false, so an absent subtotal passes. A value of 0.005 fails
            // the next test, while 0.01 and 99999999.99 both pass because the bounds are
            // inclusive.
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
            // Tax may be exactly zero, unlike subtotal and total, whose lower bound is 0.01.
            if (TaxAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
            }
            // No rule ties TotalAmount to SubtotalAmount plus TaxAmount; each amount is only
            // range-checked on its own.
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
            // RequestID allows at most 50 characters, half the limit used for the serial number
            // and customer ID; a null ID skips the length checks.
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
                // Any exception from the shipping contact's own validation passes up unchanged,
                // since nothing here catches it.
                ShippingInformation.Validate();
            }
        }
    }
}
