/*
 * Represents a contract to display: a required body text with an optional header and subheader.
 * The constructor only stores values. Validate enforces that Text is present and caps Header at
 * 50, SubHeader at 75 and Text at 3900 characters, throwing a ValidationException on the first
 * breach.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Shares its field layout and validation rules with ContractWithSignature, which adds
    /// signature image bytes.
    /// </summary>
    public class Contract
    {
        /// <summary>
        /// Initializes a new instance of the Contract class.
        /// </summary>
        public Contract() { }

        /// <summary>
        /// Initializes a new instance of the Contract class.
        /// </summary>
        /// <param name="header">(Maximum length: 50)</param>
        /// <param name="subHeader">(Maximum length: 75)</param>
        public Contract(string text, string header = default(string), string subHeader = default(string))
        {
            // No checks happen here; a null text passed in is only rejected when Validate runs.
            Header = header;
            SubHeader = subHeader;
            Text = text;
        }

        /// <summary>
        /// (Maximum length: 50)
        /// </summary>
        [JsonProperty(PropertyName = "header")]
        public string Header { get; set; }

        /// <summary>
        /// (Maximum length: 75)
        /// </summary>
        [JsonProperty(PropertyName = "subHeader")]
        public string SubHeader { get; set; }

        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The required-field check comes first, so a null Text throws CannotBeNull before any
            // header length is looked at.
            if (Text == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Text");
            }
            if (Header != null)
            {
                if (Header.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Header", 50);
                }
                if (Header.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Header", 0);
                }
            }
            if (SubHeader != null)
            {
                if (SubHeader.Length > 75)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "SubHeader", 75);
                }
                if (SubHeader.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "SubHeader", 0);
                }
            }
            if (Text != null)
            {
                // Text may hold up to 3900 characters. Length 3900 passes and 3901 throws
                // MaxLength with target "Text" and limit 3900.
                if (Text.Length > 3900)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Text", 3900);
                }
                if (Text.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Text", 0);
                }
            }
        }
    }
}
