using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// Bank account details used to request an ACH token. Routing and account numbers are required,
    /// and everything else is optional.
    /// </summary>
    public class ACHAccountData
    {
        /// <summary>
        /// Initializes a new instance of the ACHAccountData class.
        /// </summary>
        public ACHAccountData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ACHAccountData class.
        /// </summary>
        public ACHAccountData(string routingNumber, string accountNumber, int? paymentMethod = default(int?), string accountNumberLast4 = default(string), AccountHolderInformation billingInformation = default(AccountHolderInformation))
        {
            // The routing and account numbers have no default value, so this constructor always
            // demands them. The parameterless constructor leaves both null, and Validate rejects
            // that.
            RoutingNumber = routingNumber;
            AccountNumber = accountNumber;
            PaymentMethod = paymentMethod;
            // AccountNumberLast4 has a private setter. This constructor and JSON deserialization
            // through its JsonProperty attribute are the only ways shown to assign it.
            AccountNumberLast4 = accountNumberLast4;
            BillingInformation = billingInformation;
        }

        /// <summary>
        /// Gets or sets the bank routing number
        /// </summary>
        [JsonProperty(PropertyName = "routingNumber")]
        public string RoutingNumber { get; set; }

        /// <summary>
        /// Gets or sets the bank account number
        /// </summary>
        [JsonProperty(PropertyName = "accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the payment method: 1 = checking, 2 = savings, more
        /// than likely will be checking
        /// </summary>
        [JsonProperty(PropertyName = "paymentMethod")]
        public int? PaymentMethod { get; set; }

        /// <summary>
        /// Gets the last 4 digits of the account number
        /// </summary>
        [JsonProperty(PropertyName = "accountNumberLast4")]
        public string AccountNumberLast4 { get; private set; }

        /// <summary>
        /// Gets or sets the customer's billing information - optional data,
        /// but will be needed in most cases
        /// </summary>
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
            // These are presence checks only. The length and format of the routing and account
            // numbers are not checked here.
            if (RoutingNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "RoutingNumber");
            }
            if (AccountNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountNumber");
            }
            // Nested billing data is validated only when it is present, so its length limits apply
            // only if the caller supplies it. The first field that fails inside it throws from
            // this call.
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
        }
    }
}
