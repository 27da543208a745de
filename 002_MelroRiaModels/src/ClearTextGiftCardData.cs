using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    /// <summary>
    /// Gift card number with optional billing details. Only null is rejected; the card number's
    /// length and format are not checked.
    /// </summary>
    public class ClearTextGiftCardData
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardData class.
        /// </summary>
        public ClearTextGiftCardData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardData class.
        /// </summary>
        public ClearTextGiftCardData(string cardNumber)
        {
            CardNumber = cardNumber;
        }

        [JsonProperty(PropertyName = "cardNumber")]
        public string CardNumber { get; set; }

        [JsonProperty(PropertyName = "billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // An empty string passes; only null is rejected.
            if (CardNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CardNumber");
            }
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
        }
    }
}
