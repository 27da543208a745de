/*
 * Request body holding a list of token strings, with a Validate method that only requires the list
 * itself to be present.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class IncludeInAccountUpdaterRequest 
    {
        public IncludeInAccountUpdaterRequest() { }

        public IncludeInAccountUpdaterRequest(IList<string> tokens)
        {
            Tokens = tokens;
        }

        [JsonProperty(PropertyName = "tokens")]
        public IList<string> Tokens { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the list reference is checked, so an empty list, or null or duplicate entries
            // inside it, pass validation.
            if (Tokens == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Tokens");
            }
        }
    }
}
