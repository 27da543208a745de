using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// Sets the final tip amount on a transaction. The value is the new tip total, not an
    /// increment.
    /// </summary>
    public class AdjustTipRequest
    {
        /// <summary>
        /// Initializes a new instance of the AdjustTipRequest class.
        /// </summary>
        public AdjustTipRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AdjustTipRequest class.
        /// </summary>
        public AdjustTipRequest(double tipAmountAfterAdjustment)
        {
            // The parameterless constructor leaves the tip at 0. That value passes Validate, so
            // omitting the argument removes the tip.
            TipAmountAfterAdjustment = tipAmountAfterAdjustment;
        }

        /// <summary>
        /// Gets or sets the new total tip amount after the adjustment
        /// </summary>
        [JsonProperty(PropertyName = "tipAmountAfterAdjustment")]
        public double TipAmountAfterAdjustment { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The tip must lie between 0 and 99,999,999.99 inclusive. Zero is allowed, but any
            // negative amount, such as -0.01, throws.
            if (TipAmountAfterAdjustment > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmountAfterAdjustment", 99999999.99);
            }
            if (TipAmountAfterAdjustment < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmountAfterAdjustment", 0);
            }
        }
    }
}
