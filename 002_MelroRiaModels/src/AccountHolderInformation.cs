/*
 * Holds an account holder's name, business name, postal address, phone and email, mapped to
 * camel-case JSON names for Newtonsoft.Json, plus a Validate method that enforces a maximum length
 * on each string field. Every field is optional: the parameterless constructor leaves all
 * properties null, and each argument of the full constructor defaults to null. Validate checks the
 * fields one at a time in declaration order, skips any that are null, and throws a Microsoft.Rest
 * ValidationException at the first field that is too long. ACHAccountData.Validate calls it
 * whenever BillingInformation is set, so one over-long field here also fails validation of the ACH
 * account data.
 */
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    /// <summary>
    /// No property is required, so a blank instance passes Validate; any rule that a name or
    /// address must be present has to be enforced by the caller.
    /// </summary>
    public class AccountHolderInformation
    {
        /// <summary>
        /// Initializes a new instance of the AccountHolderInformation class.
        /// </summary>
        public AccountHolderInformation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AccountHolderInformation class.
        /// </summary>
        public AccountHolderInformation(string nameOnAccount = default(string), string businessName = default(string), string firstName = default(string), string lastName = default(string), string middleName = default(string), string address1 = default(string), string address2 = default(string), string address3 = default(string), string city = default(string), string state = default(string), string zip = default(string), string country = default(string), string phone = default(string), int? phoneCountryCode = default(int?), string email = default(string))
        {
            // Each argument is stored as given, with no trimming or truncation, so an over-long
            // value is only caught later, when Validate runs.
            NameOnAccount = nameOnAccount;
            BusinessName = businessName;
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
            Address1 = address1;
            Address2 = address2;
            Address3 = address3;
            City = city;
            State = state;
            Zip = zip;
            Country = country;
            Phone = phone;
            PhoneCountryCode = phoneCountryCode;
            Email = email;
        }

        /// <summary>
        /// Gets or sets the name on the account
        /// </summary>
        [JsonProperty(PropertyName = "nameOnAccount")]
        public string NameOnAccount { get; set; }

        /// <summary>
        /// Gets or sets the account holder business name
        /// </summary>
        [JsonProperty(PropertyName = "businessName")]
        public string BusinessName { get; set; }

        /// <summary>
        /// Gets or sets the account holder first name
        /// </summary>
        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the account holder last name
        /// </summary>
        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the account holder middle name
        /// </summary>
        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// Gets or sets the address1
        /// </summary>
        [JsonProperty(PropertyName = "address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets the address2
        /// </summary>
        [JsonProperty(PropertyName = "address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets the address3
        /// </summary>
        [JsonProperty(PropertyName = "address3")]
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets the city
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the state
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the billing zip
        /// </summary>
        [JsonProperty(PropertyName = "zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets the country
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the phone
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the phone country code
        /// </summary>
        [JsonProperty(PropertyName = "phoneCountryCode")]
        public int? PhoneCountryCode { get; set; }

        /// <summary>
        /// Gets or sets the email
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Each string check has the same shape: a null value is skipped entirely, and only a
            // length strictly greater than the limit throws, so both an empty string and a value
            // of exactly the limit pass.
            if (NameOnAccount != null)
            {
                // The limit for the name fields is 50 characters: a 50-character NameOnAccount
                // passes, while a 51-character one throws MaxLength naming "NameOnAccount" with
                // the limit 50.
                if (NameOnAccount.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "NameOnAccount", 50);
                }
                if (NameOnAccount.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "NameOnAccount", 0);
                }
            }
            // BusinessName uses the same 50-character limit as the personal name fields, and both
            // may be set together, since no check ties them to each other.
            if (BusinessName != null)
            {
                if (BusinessName.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "BusinessName", 50);
                }
                if (BusinessName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "BusinessName", 0);
                }
            }
            // FirstName, LastName and MiddleName are checked independently of each other and of
            // NameOnAccount, so any combination of them may be set or left null.
            if (FirstName != null)
            {
                if (FirstName.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "FirstName", 50);
                }
                if (FirstName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "FirstName", 0);
                }
            }
            if (LastName != null)
            {
                if (LastName.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "LastName", 50);
                }
                if (LastName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "LastName", 0);
                }
            }
            if (MiddleName != null)
            {
                if (MiddleName.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MiddleName", 50);
                }
                if (MiddleName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MiddleName", 0);
                }
            }
            // Address1, Address2 and Address3 each take up to 50 characters; a long street address
            // must be split across the three by the caller, because nothing here wraps text into
            // the next line.
            if (Address1 != null)
            {
                if (Address1.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Address1", 50);
                }
                if (Address1.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Address1", 0);
                }
            }
            if (Address2 != null)
            {
                if (Address2.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Address2", 50);
                }
                if (Address2.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Address2", 0);
                }
            }
            if (Address3 != null)
            {
                if (Address3.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Address3", 50);
                }
                if (Address3.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Address3", 0);
                }
            }
            // City has a tighter 30-character limit, so a city name that would pass the
            // 50-character address checks can still fail here; a 31-character value throws
            // MaxLength naming "City" with the limit 30.
            if (City != null)
            {
                if (City.Length > 30)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 30);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
            // State allows at most 20 characters, which fits a short code as well as a written-out
            // name of up to 20 characters.
            if (State != null)
            {
                if (State.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "State", 20);
                }
                if (State.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "State", 0);
                }
            }
            // Zip is a string rather than a number, so leading zeros and letters are kept; it is
            // limited to 20 characters.
            if (Zip != null)
            {
                if (Zip.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Zip", 20);
                }
                if (Zip.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Zip", 0);
                }
            }
            // Country uses the 50-character limit; its format is not checked, so a short code and
            // a full name both pass.
            if (Country != null)
            {
                if (Country.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Country", 50);
                }
                if (Country.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Country", 0);
                }
            }
            // Phone is limited to 20 characters and is not checked for digits; PhoneCountryCode,
            // an int?, has no check in Validate at all.
            if (Phone != null)
            {
                if (Phone.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Phone", 20);
                }
                if (Phone.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Phone", 0);
                }
            }
            // Email is the last field checked and has the widest limit, 70 characters; its format
            // is not checked.
            if (Email != null)
            {
                // Because checks run in declaration order and stop at the first throw, a caller
                // fixing errors one exception at a time sees Email reported only after every
                // earlier field passes.
                if (Email.Length > 70)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Email", 70);
                }
                if (Email.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Email", 0);
                }
            }
        }
    }
}
