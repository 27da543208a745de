/*
 * Carries a gift card request with an amount, serialized through the JsonProperty names. Validate
 * requires both the gift card data and the amount, and leaves the card checks to the gift card's
 * own Validate.
 */
using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    public class ClearTextGiftCardAmountRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardAmountRequest
        /// class.
        /// </summary>
        public ClearTextGiftCardAmountRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardAmountRequest
        /// class.
        /// </summary>
        public ClearTextGiftCardAmountRequest(ClearTextGiftCardData giftCardData, double amount)
        {
            // Amount is nullable, but this constructor takes a plain double, so it always leaves
            // Amount set. The parameterless constructor leaves it null until it is assigned.
            GiftCardData = giftCardData;
            Amount = amount;
        }

        [JsonProperty(PropertyName = "giftCardData")]
        public ClearTextGiftCardData GiftCardData { get; set; }

        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }

        /// <summary>
        /// No range is enforced on the amount; Validate only checks that it is present.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "referenceTransactionId")]
        public long? ReferenceTransactionId { get; set; }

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
            // The card data is checked and validated before the amount, so a missing card is
            // reported even when the amount is also missing.
            if (GiftCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "GiftCardData");
            }
            GiftCardData.Validate();
            if (Amount == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Amount");
            }
        }
    }
}
