using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// A request to turn bank account details into a reusable ACH token. AchAccountData is
    /// required.
    /// </summary>
    public class ACHTokenRequest
    {
        /// <summary>
        /// Initializes a new instance of the ACHTokenRequest class.
        /// </summary>
        public ACHTokenRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ACHTokenRequest class.
        /// </summary>
        public ACHTokenRequest(ACHAccountData achAccountData, bool? performAccountVerification = default(bool?), int? achAuthorizationType = default(int?), string customerId = default(string))
        {
            // The account data has no default, so this constructor demands it.
            // PerformAccountVerification can be set only here or through deserialization, because
            // its setter is private.
            AchAccountData = achAccountData;
            PerformAccountVerification = performAccountVerification;
            AchAuthorizationType = achAuthorizationType;
            CustomerId = customerId;
        }

        /// <summary>
        /// Gets or sets the ACH Account data
        /// </summary>
        [JsonProperty(PropertyName = "achAccountData")]
        public ACHAccountData AchAccountData { get; set; }

        /// <summary>
        /// Gets if needed to account verification (optional, default is true)
        /// </summary>
        [JsonProperty(PropertyName = "performAccountVerification")]
        public bool? PerformAccountVerification { get; private set; }

        /// <summary>
        /// Gets or sets the authorization type for this token: WebAuth = 5,
        /// PPDSingle, PPDExpressive, PPDAuthenticated - will most likely be
        /// WebAuth if an element above is not specificed
        /// </summary>
        [JsonProperty(PropertyName = "achAuthorizationType")]
        public int? AchAuthorizationType { get; set; }

        /// <summary>
        /// Gets or sets the customer ID. Used with the Customer ID Vault to
        /// save tokens.
        /// </summary>
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Missing account data throws before anything else is checked. This guarantees that
            // the nested Validate call below runs on a real object.
            if (AchAccountData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AchAccountData");
            }
            if (AchAccountData != null)
            {
                // Errors inside the account data, such as a missing routing number or an over-long
                // billing field, surface as thrown from this request.
                AchAccountData.Validate();
            }
            // The customer ID allows up to 100 characters, the same limit as CustomerID on the
            // transaction request.
            if (CustomerId != null)
            {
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
