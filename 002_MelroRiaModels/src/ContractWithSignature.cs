/*
 * Carries the same contract text, header and subheader as Contract, plus optional raw signature
 * image bytes. Validate applies the same rules as Contract: Text is required, and Header,
 * SubHeader and Text are capped at 50, 75 and 3900 characters. It never inspects the signature
 * bytes, so any array, empty or null, passes.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Like Contract, this is a plain serializable holder; the constructor does no checking, so
    /// Validate must be called to enforce the limits.
    /// </summary>
    public class ContractWithSignature
    {
        /// <summary>
        /// Initializes a new instance of the ContractWithSignature class.
        /// </summary>
        public ContractWithSignature() { }

        /// <summary>
        /// Initializes a new instance of the ContractWithSignature class.
        /// </summary>
        /// <param name="header">(Maximum length: 50)</param>
        /// <param name="subHeader">(Maximum length: 75)</param>
        public ContractWithSignature(string text, byte[] signatureImageData = default(byte[]), string header = default(string), string subHeader = default(string))
        {
            // The signature is optional and stored as given; a null default leaves it absent.
            SignatureImageData = signatureImageData;
            Header = header;
            SubHeader = subHeader;
            Text = text;
        }

        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string, so the serialized form is text
        /// even though the property holds raw bytes.
        /// </summary>
        [JsonProperty(PropertyName = "signatureImageData")]
        public byte[] SignatureImageData { get; set; }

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
            // A null Text fails here with CannotBeNull, ahead of the Header and SubHeader checks.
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
                // A 76-character SubHeader throws MaxLength with limit 75, while a 75-character
                // one passes.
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
                // The 3900-character cap on Text matches Contract, so text that is valid in one
                // class is valid in the other.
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
