using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Reversal of a transaction: the amount to return (none reverses it in full) and the request
    /// id the reversal is kept under.
    /// </summary>
    public class ReverseTransactionRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReverseTransactionRequest class.
        /// </summary>
        public ReverseTransactionRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReverseTransactionRequest class.
        /// </summary>
        public ReverseTransactionRequest(double? amount = default(double?), string requestID = default(string))
        {
            Amount = amount;
            RequestID = requestID;
        }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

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
            if (Amount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 99999999.99);
            }
            if (Amount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", 0.01);
            }
            if (RequestID != null && RequestID.Length > 50)
            {
                throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
            }
        }
    }
}
