/*
 * Carries a request to tokenize clear-text card data, serialized through the JsonProperty names.
 * It has optional entry context, AVS and CVV options, an account-verification flag and a customer
 * identifier. Unlike the charge and authorization requests it carries no amounts. Validate
 * requires the card data, runs the card's Validate and limits the identifier's length.
 */
using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    public class ClearTextCardTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextCardTokenRequest class.
        /// </summary>
        public ClearTextCardTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextCardTokenRequest class.
        /// </summary>
        public ClearTextCardTokenRequest(ClearTextCardData clearTextCardData, int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performAccountVerification = default(bool?), string customerId = default(string))
        {
            ClearTextCardData = clearTextCardData;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            PerformAccountVerification = performAccountVerification;
            CustomerId = customerId;
        }

        [JsonProperty(PropertyName = "clearTextCardData")]
        public ClearTextCardData ClearTextCardData { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        /// <summary>
        /// Sent as given; Validate does not inspect this flag or the AVS and CVV option objects.
        /// </summary>
        [JsonProperty(PropertyName = "performAccountVerification")]
        public bool? PerformAccountVerification { get; set; }

        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }
        public virtual void Validate()
        {
            // Null card data is rejected first. Otherwise the card's own number, CVV, expiry and
            // billing checks run before the identifier check.
            if (ClearTextCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ClearTextCardData");
            }
            if (ClearTextCardData != null)
            {
                ClearTextCardData.Validate();
            }
            if (CustomerId != null)
            {
                // CustomerId is capped at 100 characters, the same limit as CustomerID in the
                // payment requests, though its JSON name here is customerId.
                if (CustomerId.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerId", 100);
                }
                if (CustomerId.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerId", 0);
                }
            }
        }
    }
}
