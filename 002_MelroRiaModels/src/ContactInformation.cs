/*
 * Holds the name, postal address, phone and email of one contact, serialized to JSON through
 * Newtonsoft.Json under camel-case property names. Every field is optional. Validate only caps the
 * length of each non-null string and throws a Microsoft.Rest ValidationException on the first
 * field that is too long. Request models such as EncryptedTerminalCardAuthorizationRequest call
 * Validate on their ShippingInformation only when it is set, so a missing contact never reaches
 * these checks.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Plain data holder with no shared state and no required call order beyond running Validate
    /// before the object is sent.
    /// </summary>
    public class ContactInformation
    {

        /// <summary>
        /// Leaves every property null, which Validate accepts. Newtonsoft.Json can use this
        /// constructor and then fill the properties from JSON.
        /// </summary>
        public ContactInformation() {
        }

        /// <summary>
        /// Every parameter defaults to null, so callers can use named arguments to set any subset,
        /// for example only city and zip. Nothing is checked here, so an over-long value is only
        /// caught by a later call to Validate.
        /// </summary>
        public ContactInformation(string businessName = default(string), string firstName = default(string), string lastName = default(string), string middleName = default(string), string address1 = default(string), string address2 = default(string), string address3 = default(string), string city = default(string), string state = default(string), string zip = default(string), string country = default(string), string phone = default(string), int? phoneCountryCode = default(int?), string email = default(string))
        {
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
            // PhoneCountryCode is a nullable int and is the one property Validate never inspects,
            // so any value, including zero or a negative number, passes.
            PhoneCountryCode = phoneCountryCode;
            // Email is the last field assigned and the last one checked, and it has the widest
            // limit, 70 characters.
            Email = email;
        }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "businessName")]
        public string BusinessName { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "address3")]
        public string Address3 { get; set; }

        /// <summary>
        /// (Maximum length: 30)
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// (Maximum length: 20)
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// (Maximum length: 20)
        /// </summary>
        [JsonProperty(PropertyName = "zip")]
        public string Zip { get; set; }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// (Maximum length: 20)
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        /// <summary>
        /// If provided identifies what country the phone number is based out of.  If the
        /// field is not invovled, MelroRia will assume the phone number was based out
        /// of the United States.
        /// </summary>
        [JsonProperty(PropertyName = "phoneCountryCode")]
        public int? PhoneCountryCode { get; set; }

        /// <summary>
        /// (Maximum length: 70)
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
            // The checks run in declaration order and stop at the first failure. If both
            // BusinessName and City are too long, only the BusinessName error is reported.
            if (BusinessName != null)
            {
                // The comparison is strict: a 50-character BusinessName passes and a 51-character
                // one throws MaxLength with target "BusinessName" and limit 50. An empty string
                // has length 0 and passes.
                if (BusinessName.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "BusinessName", 50);
                }
                if (BusinessName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "BusinessName", 0);
                }
            }
            // The name fields (first, last, middle) share the same 50-character cap as
            // BusinessName.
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
            // The three address lines are checked one after another, each capped at 50 characters.
            // A null line is skipped, so Address3 may be set while Address2 is null.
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
            // City has a tighter limit of 30. A 31-character city throws MaxLength with target
            // "City" and limit 30.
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
            // State and Zip are each capped at 20 characters. Length counts characters, not
            // digits, so a zip with a dash or space counts those too.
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
            // Country is allowed 50 characters, so a full country name fits as well as a short
            // code.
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
            // Phone is capped at 20 characters. Spaces, dashes and brackets in a formatted number
            // count toward that limit.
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
            if (Email != null)
            {
                // A 71-character Email throws MaxLength with limit 70. If no check throws,
                // Validate returns normally and the object is left unchanged.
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
