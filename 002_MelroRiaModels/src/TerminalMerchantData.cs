namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Holds only the terminal description, which Validate requires to be non-null.
    /// </summary>
    public class TerminalMerchantData
    {
        /// <summary>
        /// Initializes a new instance of the TerminalMerchantData class.
        /// </summary>
        public TerminalMerchantData() { }

        /// <summary>
        /// Initializes a new instance of the TerminalMerchantData class.
        /// </summary>
        public TerminalMerchantData(string terminalDescription)
        {
            TerminalDescription = terminalDescription;
        }

        [JsonProperty(PropertyName = "terminalDescription")]
        public string TerminalDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Null throws, but an empty string passes, since the minimum length is 0.
            if (TerminalDescription == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TerminalDescription");
            }
            // This is always true here, because the null case has already thrown.
            if (TerminalDescription != null)
            {
                if (TerminalDescription.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "TerminalDescription", 100);
                }
                // Length is never negative, so only the 100-char maximum has effect. For example,
                // 101 chars throws.
                if (TerminalDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "TerminalDescription", 0);
                }
            }
        }
    }
}
