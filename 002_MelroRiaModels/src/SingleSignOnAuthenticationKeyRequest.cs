/*
 * Carries the user identity, claim values, merchant list, branding colours and return address that
 * are serialized to JSON under camelCase keys for a single sign-on authentication key request.
 * Callers fill it either through the full constructor or through the setters after the empty
 * constructor, and then call Validate before sending it. Validate runs in two passes. The first
 * rejects any property left null. The second checks string lengths and colour formats. So a null
 * property is reported ahead of any length or format problem, even one on an earlier property.
 * Claims and Merchants only have to exist: an empty list passes.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Setters accept any value, so nothing here is checked until Validate runs; a half-filled
    /// instance is allowed to exist.
    /// </summary>
    public class SingleSignOnAuthenticationKeyRequest
    {
        /// <summary>
        /// Initializes a new instance of the SingleSignOnAuthenticationKeyRequest class.
        /// </summary>
        public SingleSignOnAuthenticationKeyRequest() { }

        /// <summary>
        /// Initializes a new instance of the SingleSignOnAuthenticationKeyRequest class.
        /// </summary>
        public SingleSignOnAuthenticationKeyRequest(string userUniqueIdentifier, string firstName, string lastName, string emailAddress, string phoneNumber, IList<int?> claims, IList<string> merchants, string brandingTitle, string primaryColorCode, string secondaryColorCode, string successColorCode, string warningColorCode, string informationColorCode, string errorColorCode, string returnUrl)
        {
            // Each argument is assigned straight to its property with no checks, so a null,
            // over-long or malformed value is accepted at construction and only rejected by
            // Validate.
            UserUniqueIdentifier = userUniqueIdentifier;
            FirstName = firstName;
            LastName = lastName;
            EmailAddress = emailAddress;
            PhoneNumber = phoneNumber;
            // Claims and Merchants keep the caller's list references, so later changes the caller
            // makes to those lists show up in this request.
            Claims = claims;
            Merchants = merchants;
            BrandingTitle = brandingTitle;
            PrimaryColorCode = primaryColorCode;
            SecondaryColorCode = secondaryColorCode;
            SuccessColorCode = successColorCode;
            WarningColorCode = warningColorCode;
            InformationColorCode = informationColorCode;
            ErrorColorCode = errorColorCode;
            ReturnUrl = returnUrl;
        }

        /// <summary>
        /// JsonProperty fixes the JSON key apart from the C# name: renaming the property leaves the
        /// wire format unchanged, but editing the string changes it.
        /// </summary>
        [JsonProperty(PropertyName = "userUniqueIdentifier")]
        public string UserUniqueIdentifier { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "emailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The claim entries are nullable ints. Validate only checks that the list itself is not
        /// null, so null elements and an empty list both pass.
        /// </summary>
        [JsonProperty(PropertyName = "claims")]
        public IList<int?> Claims { get; set; }

        /// <summary>
        /// As with Claims, only the list reference is required. The merchant strings inside it are
        /// not checked for null or length.
        /// </summary>
        [JsonProperty(PropertyName = "merchants")]
        public IList<string> Merchants { get; set; }

        [JsonProperty(PropertyName = "brandingTitle")]
        public string BrandingTitle { get; set; }

        /// <summary>
        /// Validate requires this and the other five colour codes to be a # followed by three or
        /// six hex digits, in either letter case.
        /// </summary>
        [JsonProperty(PropertyName = "primaryColorCode")]
        public string PrimaryColorCode { get; set; }

        [JsonProperty(PropertyName = "secondaryColorCode")]
        public string SecondaryColorCode { get; set; }

        [JsonProperty(PropertyName = "successColorCode")]
        public string SuccessColorCode { get; set; }

        [JsonProperty(PropertyName = "warningColorCode")]
        public string WarningColorCode { get; set; }

        [JsonProperty(PropertyName = "informationColorCode")]
        public string InformationColorCode { get; set; }

        [JsonProperty(PropertyName = "errorColorCode")]
        public string ErrorColorCode { get; set; }

        /// <summary>
        /// ReturnUrl has a 1000-character limit. The other free-text fields here stop at 100.
        /// </summary>
        [JsonProperty(PropertyName = "returnUrl")]
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // In the first pass, each of the fifteen properties is required. All null checks come
            // before any length or pattern check. So a request with a 150-character
            // UserUniqueIdentifier and a null ReturnUrl fails on ReturnUrl with CannotBeNull, not
            // on the identifier's length.
            if (UserUniqueIdentifier == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UserUniqueIdentifier");
            }
            if (FirstName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FirstName");
            }
            if (LastName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "LastName");
            }
            if (EmailAddress == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EmailAddress");
            }
            if (PhoneNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PhoneNumber");
            }
            if (Claims == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Claims");
            }
            if (Merchants == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Merchants");
            }
            if (BrandingTitle == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BrandingTitle");
            }
            if (PrimaryColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PrimaryColorCode");
            }
            if (SecondaryColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SecondaryColorCode");
            }
            if (SuccessColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SuccessColorCode");
            }
            if (WarningColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "WarningColorCode");
            }
            if (InformationColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "InformationColorCode");
            }
            if (ErrorColorCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ErrorColorCode");
            }
            if (ReturnUrl == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReturnUrl");
            }
            if (UserUniqueIdentifier != null)
            {
                // Length counts UTF-16 code units. A 100-character identifier passes and 101 fails
                // with MaxLength carrying 100. An empty string passes, so being non-null does not
                // mean having content.
                if (UserUniqueIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UserUniqueIdentifier", 100);
                }
                if (UserUniqueIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UserUniqueIdentifier", 0);
                }
            }
            // FirstName, LastName, EmailAddress, PhoneNumber and BrandingTitle follow the same
            // 100-character cap in this order. The first one over the limit is the one named in
            // the exception.
            if (FirstName != null)
            {
                if (FirstName.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "FirstName", 100);
                }
                if (FirstName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "FirstName", 0);
                }
            }
            if (LastName != null)
            {
                if (LastName.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "LastName", 100);
                }
                if (LastName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "LastName", 0);
                }
            }
            // Only the length of EmailAddress is checked here. Its format is not, so any string of
            // up to 100 characters passes.
            if (EmailAddress != null)
            {
                if (EmailAddress.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmailAddress", 100);
                }
                if (EmailAddress.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmailAddress", 0);
                }
            }
            // PhoneNumber is likewise checked for length only. Digits, spaces and symbols are all
            // accepted up to 100 characters.
            if (PhoneNumber != null)
            {
                if (PhoneNumber.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PhoneNumber", 100);
                }
                if (PhoneNumber.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PhoneNumber", 0);
                }
            }
            if (BrandingTitle != null)
            {
                if (BrandingTitle.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "BrandingTitle", 100);
                }
                if (BrandingTitle.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "BrandingTitle", 0);
                }
            }
            // The anchored pattern needs # plus exactly six or exactly three hex digits. For
            // example, #1a2B3c and #FFF pass, while #FFFF, FFF and #GGG fail. A failure throws a
            // Pattern exception that carries the regex.
            if (PrimaryColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(PrimaryColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "PrimaryColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            if (SecondaryColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(SecondaryColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "SecondaryColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            // The status colours go through the same check in declaration order: Secondary,
            // Success, Warning, Information, then Error. The first malformed one is reported.
            if (SuccessColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(SuccessColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "SuccessColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            if (WarningColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(WarningColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "WarningColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            if (InformationColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(InformationColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "InformationColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            if (ErrorColorCode != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(ErrorColorCode, "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$"))
                {
                    throw new ValidationException(ValidationRules.Pattern, "ErrorColorCode", "^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$");
                }
            }
            // ReturnUrl is checked for length only and is not parsed as a URL. Any string of up to
            // 1000 characters passes, and 1001 fails.
            if (ReturnUrl != null)
            {
                if (ReturnUrl.Length > 1000)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReturnUrl", 1000);
                }
                if (ReturnUrl.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReturnUrl", 0);
                }
            }
        }
    }
}
