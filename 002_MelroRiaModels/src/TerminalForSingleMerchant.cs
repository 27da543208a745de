/*
 * Describes one terminal as seen by a single merchant: merchant-specific data, a numeric id, an
 * active flag, a serial number and a model number. All of them are optional and serialize under
 * camelCase JSON keys. Validate hands the nested merchant data to its own Validate when present
 * and caps the serial and model numbers at 100 characters. The id and the active flag are not
 * checked.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class TerminalForSingleMerchant
    {
        /// <summary>
        /// Initializes a new instance of the TerminalForSingleMerchant class.
        /// </summary>
        public TerminalForSingleMerchant() { }

        /// <summary>
        /// Initializes a new instance of the TerminalForSingleMerchant class.
        /// </summary>
        public TerminalForSingleMerchant(TerminalMerchantData terminalMerchantData = default(TerminalMerchantData), int? terminalId = default(int?), bool? isActive = default(bool?), string serialNumber = default(string), string modelNumber = default(string))
        {
            // Every argument is optional, so a terminal built with no arguments passes Validate.
            TerminalMerchantData = terminalMerchantData;
            TerminalId = terminalId;
            IsActive = isActive;
            SerialNumber = serialNumber;
            ModelNumber = modelNumber;
        }

        [JsonProperty(PropertyName = "terminalMerchantData")]
        public TerminalMerchantData TerminalMerchantData { get; set; }

        [JsonProperty(PropertyName = "terminalId")]
        public int? TerminalId { get; set; }

        [JsonProperty(PropertyName = "isActive")]
        public bool? IsActive { get; set; }

        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty(PropertyName = "modelNumber")]
        public string ModelNumber { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Merchant data is validated first. When present, its description must be non-null and
            // at most 100 characters. When it is absent, no description is needed.
            if (TerminalMerchantData != null)
            {
                TerminalMerchantData.Validate();
            }
            // A serial number of 100 characters passes and 101 fails. An empty string passes.
            if (SerialNumber != null)
            {
                if (SerialNumber.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "SerialNumber", 100);
                }
                if (SerialNumber.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "SerialNumber", 0);
                }
            }
            // ModelNumber has the same 100-character limit and is checked after SerialNumber, so a
            // too-long serial is reported first.
            if (ModelNumber != null)
            {
                if (ModelNumber.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ModelNumber", 100);
                }
                if (ModelNumber.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ModelNumber", 0);
                }
            }
        }
    }
}
