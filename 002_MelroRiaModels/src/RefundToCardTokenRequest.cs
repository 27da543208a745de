using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Refund of an amount to the card a token stands for.
    /// </summary>
    public class RefundToCardTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the RefundToCardTokenRequest class.
        /// </summary>
        public RefundToCardTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RefundToCardTokenRequest class.
        /// </summary>
        public RefundToCardTokenRequest(string token, double totalAmount, string customerID = default(string), string requestID = default(string))
        {
            Token = token;
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
        }

        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Token == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Token");
            }
            if (TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (CustomerID != null && CustomerID.Length > 100)
            {
                throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
            }
            if (RequestID != null && RequestID.Length > 50)
            {
                throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
            }
        }
    }
}
