/*
 * Builds an authorization request from encrypted terminal card data plus amounts, identifiers,
 * verification options and optional shipping details, serialized to JSON through Newtonsoft.Json.
 * Validate first requires the card data and delegates to its own Validate. It then checks string
 * lengths and amount ranges, and finally validates ShippingInformation when one is set. Each
 * failure throws a ValidationException naming the field and the breached limit, and the first
 * failure stops the checks.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    public class EncryptedTerminalCardAuthorizationRequest
    {

        /// <summary>
        /// Leaves TotalAmount at 0, which Validate rejects against its 0.01 minimum, so the total
        /// must be set before validating.
        /// </summary>
        public EncryptedTerminalCardAuthorizationRequest() {
        }

        /// <summary>
        /// The card data and total come first and are the only parameters without defaults. The
        /// total is a plain double, so it is always present. Every other argument defaults to null.
        /// </summary>
        public EncryptedTerminalCardAuthorizationRequest(EncryptedTerminalCardData encryptedTerminalCardData, double totalAmount, string terminalSerialNumber = default(string), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            EncryptedTerminalCardData = encryptedTerminalCardData;
            TerminalSerialNumber = terminalSerialNumber;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            // TotalAmount is non-nullable, so it is always serialized, even when left at its
            // default of 0.
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
        }

        [JsonProperty(PropertyName = "encryptedTerminalCardData")]
        public EncryptedTerminalCardData EncryptedTerminalCardData { get; set; }

        /// <summary>
        /// (Maximum length: 100)
        /// </summary>
        [JsonProperty(PropertyName = "terminalSerialNumber")]
        public string TerminalSerialNumber { get; set; }

        /// <summary>
        /// AllowPartialAuthorization, CardEntryContext, AvsOptions, CvvOptions and ReturnToken are
        /// passed through without any check in Validate.
        /// </summary>
        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        /// <summary>
        /// (Minimum value: 0.01)
        /// </summary>
        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        /// <summary>
        /// (Minimum value: 0)
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// (Minimum value: 0.01, Maximum value: 99999999.99)
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        /// <summary>
        /// (Maximum length: 100)
        /// </summary>
        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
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
            // Card data is the one required reference. Its nested Validate runs before any of this
            // object's own fields, so an error inside the card data is reported first.
            if (this.EncryptedTerminalCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EncryptedTerminalCardData");
            }
            if (this.EncryptedTerminalCardData != null)
            {
                this.EncryptedTerminalCardData.Validate();
            }
            // TerminalSerialNumber is optional, capped at 100 characters. A 101-character serial
            // throws MaxLength.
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
            // The range is inclusive on both ends: 0.01 and 99999999.99 pass, while 0.005 throws
            // InclusiveMinimum and 100000000 throws InclusiveMaximum.
            if (SubtotalAmount != null)
            {
                if (SubtotalAmount > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
                }
                if (SubtotalAmount < 0.01)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
                }
            }
            // Unlike the subtotal, tax may be exactly 0. Only a negative value or one above
            // 99999999.99 fails.
            if (TaxAmount != null)
            {
                if (TaxAmount > 99999999.99)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
                }
                if (TaxAmount < 0)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
                }
            }
            // The total is always checked because it cannot be null. A value of 0.01 passes, and
            // the default 0 fails the minimum check two steps below.
            if (TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            // CustomerID allows up to 100 characters and RequestID up to 50. Both are skipped when
            // null.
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
            // Shipping details are optional and checked last, so their length errors only surface
            // once every field above has passed.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
