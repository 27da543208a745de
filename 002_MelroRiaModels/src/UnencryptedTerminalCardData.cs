/*
 * Holds the raw track data read from a card at a terminal, together with optional billing details,
 * serialized under camelCase JSON keys. None of its fields is required: Validate only caps each
 * track string at 200 characters when it is set, and passes a non-null BillingInformation on to
 * its own Validate, throwing a ValidationException at the first failure. The request types here
 * call this Validate only after confirming that the object itself is present.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UnencryptedTerminalCardData
    {
        /// <summary>
        /// Initializes a new instance of the UnencryptedTerminalCardData class.
        /// </summary>
        public UnencryptedTerminalCardData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnencryptedTerminalCardData class.
        /// </summary>
        public UnencryptedTerminalCardData(string track1Data = default(string), string track2Data = default(string), AccountHolderInformation billingInformation = default(AccountHolderInformation))
        {
            Track1Data = track1Data;
            Track2Data = track2Data;
            BillingInformation = billingInformation;
        }

        [JsonProperty(PropertyName = "track1Data")]
        public string Track1Data { get; set; }

        [JsonProperty(PropertyName = "track2Data")]
        public string Track2Data { get; set; }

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
            if (Track1Data != null)
            {
                // A track of exactly 200 characters passes and one of 201 fails; only length is
                // checked, not track contents or format.
                if (Track1Data.Length > 200)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Track1Data", 200);
                }
                if (Track1Data.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Track1Data", 0);
                }
            }
            if (Track2Data != null)
            {
                if (Track2Data.Length > 200)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Track2Data", 200);
                }
                if (Track2Data.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Track2Data", 0);
                }
            }
            // Billing details are checked after both tracks, so a track length error is reported
            // first.
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
        }
    }
}
