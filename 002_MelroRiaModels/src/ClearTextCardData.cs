/*
 * Holds a payment card in clear text: the number, CVV, expiry and billing holder data. It serves
 * as the nested card object of the authorization, charge and token requests, each of which calls
 * its Validate. Validate requires a card number, range-checks the optional fields and throws a
 * ValidationException at the first broken rule. It then hands the billing data to that object's
 * own Validate.
 */
using Newtonsoft.Json;
using Microsoft.Rest;
using System.Text.RegularExpressions;

namespace MelroRia.Models
{
    public class ClearTextCardData
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextCardData class.
        /// </summary>
        public ClearTextCardData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextCardData class.
        /// </summary>
        public ClearTextCardData(string cardNumber, string cvv = default(string), string cardNumberLast4 = default(string), string cardNumberBin = default(string), int? expirationMonth = default(int?), int? expirationYear = default(int?), AccountHolderInformation billingInformation = default(AccountHolderInformation))
        {
            CardNumber = cardNumber;
            Cvv = cvv;
            CardNumberLast4 = cardNumberLast4;
            CardNumberBin = cardNumberBin;
            ExpirationMonth = expirationMonth;
            ExpirationYear = expirationYear;
            BillingInformation = billingInformation;
        }
        
        [JsonProperty(PropertyName = "cardNumber")]
        public string CardNumber { get; set; }

        [JsonProperty(PropertyName = "cvv")]
        public string Cvv { get; set; }

        /// <summary>
        /// Last-four and BIN have private setters, so outside code can set them only through the
        /// constructor. Validate does not check them.
        /// </summary>
        [JsonProperty(PropertyName = "cardNumberLast4")]
        public string CardNumberLast4 { get; private set; }

        [JsonProperty(PropertyName = "cardNumberBin")]
        public string CardNumberBin { get; private set; }

        [JsonProperty(PropertyName = "expirationMonth")]
        public int? ExpirationMonth { get; set; }

        [JsonProperty(PropertyName = "expirationYear")]
        public int? ExpirationYear { get; set; }

        [JsonProperty(PropertyName = "billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }

        public virtual void Validate()
        {
            // A missing number is rejected first. Its length must then lie between 12 and 19
            // characters inclusive: a 16-digit number passes, an 11-character value throws
            // MinLength and a 20-character value throws MaxLength. Only the length is checked, not
            // the characters.
            if (CardNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CardNumber");
            }
            if (CardNumber != null)
            {
                if (CardNumber.Length > 19)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CardNumber", 19);
                }
                if (CardNumber.Length < 12)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CardNumber", 12);
                }
            }
            if (Cvv != null)
            {                
                // IsMatch succeeds when three consecutive digits appear anywhere in the string. So
                // "123" and "1234" pass, while "12" throws Pattern.
                if (!Regex.IsMatch(Cvv, "([0-9]{3,4})"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "Cvv", "([0-9]{3,4})");
                }
            }
            if (ExpirationMonth != null)
            {
                // Month must be 1 to 12 inclusive, so 0 or 13 throws.
                if (ExpirationMonth > 12)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "ExpirationMonth", 12);
                }
                if (ExpirationMonth < 1)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "ExpirationMonth", 1);
                }
            }
            if (ExpirationYear != null)
            {
                // Year is a four-digit value from 2010 to 2099 inclusive, so a two-digit year such
                // as 25 throws InclusiveMinimum.
                if (ExpirationYear > 2099)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "ExpirationYear", 2099);
                }
                if (ExpirationYear < 2010)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "ExpirationYear", 2010);
                }
            }
            // Billing holder data is optional and, when present, runs its own Validate after all
            // the card checks.
            if (BillingInformation != null)
            {
                BillingInformation.Validate();
            }
        }
    }
}
