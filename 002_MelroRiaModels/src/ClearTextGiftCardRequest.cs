using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    /// <summary>
    /// Gift card request with no amount. Only the card data is required and validated.
    /// </summary>
    public class ClearTextGiftCardRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardRequest class.
        /// </summary>
        public ClearTextGiftCardRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextGiftCardRequest class.
        /// </summary>
        public ClearTextGiftCardRequest(ClearTextGiftCardData giftCardData)
        {
            GiftCardData = giftCardData;
        }

        [JsonProperty(PropertyName = "giftCardData")]
        public ClearTextGiftCardData GiftCardData { get; set; }

        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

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
            if (GiftCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "GiftCardData");
            }
            // Reached only when GiftCardData is non-null, because of the throw above.
            GiftCardData.Validate();
        }
    }
}
