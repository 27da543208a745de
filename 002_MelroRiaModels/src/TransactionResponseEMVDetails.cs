/*
 * Holds the EMV fields of a transaction response as five optional strings that Newtonsoft.Json
 * maps to and from camelCase JSON keys. Objects come from JSON deserialization or from the
 * constructor, and neither path checks the values. Validate is a separate step a caller runs
 * afterwards, and it throws a Microsoft.Rest ValidationException at the first string longer than
 * 100 characters.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// EMV details
    /// </summary>
    public class TransactionResponseEMVDetails
    {
        /// <summary>
        /// Initializes a new instance of the TransactionResponseEMVDetails
        /// class.
        /// </summary>
        public TransactionResponseEMVDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TransactionResponseEMVDetails
        /// class.
        /// </summary>
        public TransactionResponseEMVDetails(string emvApplicationIdentifier = null, string emvApplicationName = null, string emvCryptogramType = null, string emvCryptogramValue = null, string emvVerificationType = null)
        {
            // Arguments are stored as given with no length checks, so an over-long value is caught
            // only if Validate is called later. Every parameter defaults to null, so callers can
            // pass just the fields they have by name.
            EmvApplicationIdentifier = emvApplicationIdentifier;
            EmvApplicationName = emvApplicationName;
            EmvCryptogramType = emvCryptogramType;
            EmvCryptogramValue = emvCryptogramValue;
            EmvVerificationType = emvVerificationType;
        }

        /// <summary>
        /// The JsonProperty name, not the C# property name, is the JSON key. Renaming a property
        /// keeps the wire format, while editing this string changes it, and the same holds for each
        /// property below.
        /// </summary>
        [JsonProperty(PropertyName = "emvApplicationIdentifier")]
        public string EmvApplicationIdentifier { get; set; }

        [JsonProperty(PropertyName = "emvApplicationName")]
        public string EmvApplicationName { get; set; }

        [JsonProperty(PropertyName = "emvCryptogramType")]
        public string EmvCryptogramType { get; set; }

        [JsonProperty(PropertyName = "emvCryptogramValue")]
        public string EmvCryptogramValue { get; set; }

        [JsonProperty(PropertyName = "emvVerificationType")]
        public string EmvVerificationType { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null property is treated as absent and skips its checks, so an object with every
            // field null passes.
            if (EmvApplicationIdentifier != null)
            {
                // The limit is inclusive: a 100-character identifier passes, and a 101-character
                // one throws MaxLength naming this property with limit 100.
                if (EmvApplicationIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmvApplicationIdentifier", 100);
                }
                if (EmvApplicationIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmvApplicationIdentifier", 0);
                }
            }
            // Checks run in declaration order and stop at the first throw. When several fields are
            // too long, the exception names only the earliest, here EmvApplicationIdentifier
            // before EmvApplicationName.
            if (EmvApplicationName != null)
            {
                if (EmvApplicationName.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmvApplicationName", 100);
                }
                if (EmvApplicationName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmvApplicationName", 0);
                }
            }
            if (EmvCryptogramType != null)
            {
                if (EmvCryptogramType.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmvCryptogramType", 100);
                }
                if (EmvCryptogramType.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmvCryptogramType", 0);
                }
            }
            if (EmvCryptogramValue != null)
            {
                if (EmvCryptogramValue.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmvCryptogramValue", 100);
                }
                if (EmvCryptogramValue.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmvCryptogramValue", 0);
                }
            }
            if (EmvVerificationType != null)
            {
                if (EmvVerificationType.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmvVerificationType", 100);
                }
                if (EmvVerificationType.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmvVerificationType", 0);
                }
            }
        }
    }
}
