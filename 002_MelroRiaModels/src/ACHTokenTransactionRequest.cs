using System.Linq;
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// A request to charge a previously issued ACH token. Token and TotalAmount are required, and
    /// every other field is optional.
    /// </summary>
    public class ACHTokenTransactionRequest
    {
        /// <summary>
        /// Initializes a new instance of the ACHTokenTransactionRequest class.
        /// </summary>
        public ACHTokenTransactionRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ACHTokenTransactionRequest class.
        /// </summary>
        public ACHTokenTransactionRequest(string token, double totalAmount, bool? returnToken = default(bool?), ReconciliationData reconciliationData = default(ReconciliationData), int? achAuthorizationType = default(int?), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation))
        {
            // Token and totalAmount have no defaults. TotalAmount is a non-nullable double, so the
            // parameterless constructor leaves it at 0, and Validate rejects that as below the
            // minimum.
            Token = token;
            // ReturnToken has a private setter. Only this constructor or deserialization can
            // assign it.
            ReturnToken = returnToken;
            ReconciliationData = reconciliationData;
            AchAuthorizationType = achAuthorizationType;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
        }

        /// <summary>
        /// Gets or sets the token from the token request above
        /// </summary>
        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        /// <summary>
        /// Indicator if token should be returned in response (optional,
        /// default is false)
        /// </summary>
        [JsonProperty(PropertyName = "returnToken")]
        public bool? ReturnToken { get; private set; }

        /// <summary>
        /// Gets or sets the reconciliation data
        /// </summary>
        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationData ReconciliationData { get; set; }

        /// <summary>
        /// Gets or sets the authorization type for this token: WebAuth = 5,
        /// PPDSingle, PPDExpressive, PPDAuthenticated - will most likely be
        /// WebAuth if an element above is not specificed
        /// </summary>
        [JsonProperty(PropertyName = "achAuthorizationType")]
        public int? AchAuthorizationType { get; set; }

        /// <summary>
        /// Gets or sets the subtotal amount
        /// </summary>
        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        /// <summary>
        /// Gets or sets the tax amount
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// Gets or sets the total amount to process
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        /// <summary>
        /// Gets or sets the customer's ID to associate with this transaction
        /// </summary>
        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the request. DuplicateCheck
        /// of this requestID will be checked for previously submitted
        /// transactions within 24 hours if specified.
        /// </summary>
        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        /// <summary>
        /// Gets or sets shipping info
        /// </summary>
        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The order of checks decides which error is reported first. The token is checked,
            // then reconciliation data, then amounts, then IDs, then shipping data.
            if (Token == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Token");
            }
            if (ReconciliationData != null)
            {
                ReconciliationData.Validate();
            }
            // A subtotal must lie between 0.01 and 99,999,999.99 inclusive when present. A null
            // subtotal skips both comparisons, but an explicit 0 is rejected.
            if (SubtotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 99999999.99);
            }
            if (SubtotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
            }
            // Tax may be zero, unlike the subtotal and total, and may go up to 99,999,999.99.
            if (TaxAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 99999999.99);
            }
            if (TaxAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
            }
            // TotalAmount is always checked because it cannot be null. It is not compared with
            // subtotal plus tax, so a total of 10 with a subtotal of 20 passes.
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
            // RequestID is capped at 50 characters. This is shorter than the 100 allowed for
            // CustomerID.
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
            // Shipping details are validated only when given. Any exception comes from
            // ContactInformation's own rules.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
