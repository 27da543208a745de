/*
 * A label and value pair with a Validate method that enforces presence and maximum lengths.
 * Validate must be called explicitly, because neither constructor nor Json.NET deserialization
 * invokes it.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    public class Identifier 
    {
        public Identifier() { }

        /// <summary>
        /// Both arguments are required by this overload but may still be null, since nothing is
        /// checked until Validate runs.
        /// </summary>
        public Identifier(string label, string value)
        {
            Label = label;
            Value = value;
        }

        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks run first and throw on the first missing field, so when both are
            // null only Label is reported.
            if (Label == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Label");
            }
            if (Value == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Value");
            }
            if (Label != null)
            {
                // Label allows at most 20 characters. A 20-character label passes, while a
                // 21-character one throws MaxLength for Label with limit 20. An empty string
                // passes.
                if (Label.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Label", 20);
                }
                if (Label.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Label", 0);
                }
            }
            if (Value != null)
            {
                // Value allows at most 50 characters, and 51 throws MaxLength for Value with limit
                // 50. Label is always checked before Value.
                if (Value.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Value", 50);
                }
                if (Value.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Value", 0);
                }
            }
        }
    }
}
