/*
 * Carries a card authorization request whose card data is in clear text, serialized to JSON under
 * the JsonProperty names. The card data object and the total amount are the only required members.
 * The partial-authorization flag, entry context, AVS and CVV options and return-token flag pass
 * through without checks here. Validate walks the fields in a fixed order: the card data including
 * its own Validate, then subtotal, tax, total, the two identifiers and shipping data. It throws a
 * ValidationException at the first failure, so a request with several problems reports only the
 * earliest one.
 */
using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    public class ClearTextCardAuthorizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextCardAuthorizationRequest
        /// class.
        /// </summary>
        public ClearTextCardAuthorizationRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextCardAuthorizationRequest
        /// class.
        /// </summary>
        public ClearTextCardAuthorizationRequest(ClearTextCardData clearTextCardData, double totalAmount, bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            ClearTextCardData = clearTextCardData;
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

        [JsonProperty(PropertyName = "clearTextCardData")]
        public ClearTextCardData ClearTextCardData { get; set; }

        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        /// <summary>
        /// The AVS and CVV option objects are serialized as set, but Validate does not inspect
        /// them.
        /// </summary>
        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// Non-nullable, so the parameterless constructor leaves it at 0, which Validate rejects
        /// until at least 0.01 is assigned.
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

        public virtual void Validate()
        {
            // A null card object is rejected before anything else. When the card is present, its
            // own Validate runs next, so card number, CVV or expiry errors are reported ahead of
            // any amount error.
            if (ClearTextCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ClearTextCardData");
            }
            if (ClearTextCardData != null)
            {
                ClearTextCardData.Validate();
            }
            if (SubtotalAmount != null)
            {
                // The upper bound of 99,999,999.99 is inclusive. Subtotal must be at least 0.01,
                // so 0.00 throws InclusiveMinimum and 0.01 passes.
                if (SubtotalAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 9.999999999E+07);
                }
                if (SubtotalAmount < 0.01)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
                }
            }
            if (TaxAmount != null)
            {
                if (TaxAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 9.999999999E+07);
                }
                // Tax may be 0, so 0.00 passes and only negative values such as -0.01 throw.
                if (TaxAmount < 0.0)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
                }
            }
            // Total is checked whether or not other amounts are given. For example, 150.00 passes,
            // while 0 from the parameterless constructor throws InclusiveMinimum.
            if (TotalAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 9.999999999E+07);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (CustomerID != null)
            {
                // CustomerID allows up to 100 characters.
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
                // RequestID allows up to 50 characters, so a 51-character value throws MaxLength
                // reporting 50.
                if (RequestID.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
                if (RequestID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RequestID", 0);
                }
            }
            // Shipping data runs its own Validate only when present, and only after all the checks
            // above have passed.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
