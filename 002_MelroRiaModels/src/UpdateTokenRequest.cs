namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class UpdateTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the UpdateTokenRequest class.
        /// </summary>
        public UpdateTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateTokenRequest class.
        /// </summary>
        /// <param name="expirationMonth">Two digit month formatted MM</param>
        /// <param name="expirationYear">Four digit year formatted YYYY</param>
        public UpdateTokenRequest(int? expirationMonth = default(int?), int? expirationYear = default(int?), AccountHolderInformation accountHolderInformation = default(AccountHolderInformation))
        {
            // Every member is optional, so an instance with nothing set passes Validate.
            ExpirationMonth = expirationMonth;
            ExpirationYear = expirationYear;
            AccountHolderInformation = accountHolderInformation;
        }

        /// <summary>
        /// Two digit month formatted MM
        /// </summary>
        [JsonProperty(PropertyName = "expirationMonth")]
        public int? ExpirationMonth { get; set; }

        /// <summary>
        /// Four digit year formatted YYYY
        /// </summary>
        [JsonProperty(PropertyName = "expirationYear")]
        public int? ExpirationYear { get; set; }

        /// <summary>
        /// Holder details are optional and are validated only when present.
        /// </summary>
        [JsonProperty(PropertyName = "accountHolderInformation")]
        public AccountHolderInformation AccountHolderInformation { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null month or year compares false and skips its bounds. When set, the month must
            // be 1 to 12 inclusive, so 0 and 13 both throw.
            if (ExpirationMonth > 12)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ExpirationMonth", 12);
            }
            if (ExpirationMonth < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ExpirationMonth", 1);
            }
            // A set year must be 2010 to 2099 inclusive, so 2009 and 2100 throw. The month and
            // year are checked separately and never compared with the current date.
            if (ExpirationYear > 2099)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ExpirationYear", 2099);
            }
            if (ExpirationYear < 2010)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ExpirationYear", 2010);
            }
            if (AccountHolderInformation != null)
            {
                AccountHolderInformation.Validate();
            }
        }
    }
}
