using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Capture of an authorized transaction: the amount to capture (none captures the authorized
    /// amount) and an optional tip.
    /// </summary>
    public class CaptureTransactionRequest
    {
        /// <summary>
        /// Initializes a new instance of the CaptureTransactionRequest class.
        /// </summary>
        public CaptureTransactionRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CaptureTransactionRequest class.
        /// </summary>
        public CaptureTransactionRequest(double? totalAmount = default(double?), double? tipAmount = default(double?))
        {
            TotalAmount = totalAmount;
            TipAmount = tipAmount;
        }

        [JsonProperty(PropertyName = "totalAmount")]
        public double? TotalAmount { get; set; }

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (TotalAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 99999999.99);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (TipAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
            }
            if (TipAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
            }
        }
    }
}
