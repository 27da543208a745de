using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// Options for address verification on authorizations, the counterpart of CVVOptions. There is
    /// no Validate, so any values pass through unchecked.
    /// </summary>
    public class AVSOptions
    {
        /// <summary>
        /// Initializes a new instance of the AVSOptions class.
        /// </summary>
        public AVSOptions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AVSOptions class.
        /// </summary>
        public AVSOptions(int? action = default(int?), IList<string> codes = default(IList<string>))
        {
            Action = action;
            Codes = codes;
        }

        [JsonProperty(PropertyName = "action")]
        public int? Action { get; set; }

        [JsonProperty(PropertyName = "codes")]
        public IList<string> Codes { get; set; }
    }
}
