/*
 * Holds an authorization request for a stored card token and checks it before it is sent. The
 * client's AuthorizeCardToken operation calls Validate and then serializes the model as the JSON
 * body. Its null-ignoring settings drop every property left null. CardTokenChargeRequest derives
 * from this class and reuses its properties and Validate.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Authorization of a card token: the token stands in for the card data.
    /// </summary>
    public class CardTokenAuthorizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the CardTokenAuthorizationRequest class.
        /// </summary>
        public CardTokenAuthorizationRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CardTokenAuthorizationRequest class.
        /// </summary>
        public CardTokenAuthorizationRequest(string token, double totalAmount, bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation))
        {
            // Token and TotalAmount are the two required constructor arguments. Every other
            // argument defaults to null, and a null property is left out of the posted JSON.
            Token = token;
            TotalAmount = totalAmount;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
        }

        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// TotalAmount is a plain double, unlike the nullable amounts above. A model built with the
        /// parameterless constructor keeps 0 here, and Validate then rejects it against the 0.01
        /// minimum.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        /// <summary>
        /// Validate the object: the same rules as ACHTokenTransactionRequest.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Token is the only property that must be present. Every later check lets null
            // through.
            if (Token == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Token");
            }
            // A comparison with a null double? is false, so an absent SubtotalAmount passes both
            // bounds. A value that is set must lie between 0.01 and 99999999.99. For example,
            // 0.005 fails the minimum and 100000000 fails the maximum.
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
            // TaxAmount may be exactly 0, while the subtotal and the total both need at least
            // 0.01.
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
            // The length limits count UTF-16 characters. A null ID is skipped, and a 101-character
            // CustomerID throws MaxLength.
            if (CustomerID != null && CustomerID.Length > 100)
            {
                throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
            }
            if (RequestID != null && RequestID.Length > 50)
            {
                throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
            }
            // The shipping contact is checked only when it is present. Any ValidationException it
            // raises propagates out of this Validate unchanged.
            ShippingInformation?.Validate();
        }
    }
}
