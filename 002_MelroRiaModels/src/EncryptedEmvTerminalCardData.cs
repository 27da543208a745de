using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Encrypted card payload plus optional billing details for the EMV charge request.
    /// </summary>
    public class EncryptedEmvTerminalCardData
    {
        /// <summary>
        /// Account information for the cardholder
        /// </summary>
        [JsonProperty("billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }

        /// <summary>
        /// Base64 encoded JWE with the A256KW alg, A256GCM enc, and FPREF10/FPCursor compression
        /// </summary>
        [JsonProperty("cardData")]
        public string CardData { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only presence is checked. The content of the encrypted string is neither parsed nor
            // length-checked.
            if (this.CardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CardData");
            }

            // Billing details are validated only when they are supplied.
            this.BillingInformation?.Validate();
        }
    }
}
