using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// AVS-style options for CVV handling on authorizations. There is no Validate, so any values
    /// pass through unchecked.
    /// </summary>
    public class CVVOptions
    {
        /// <summary>
        /// Initializes a new instance of the CVVOptions class.
        /// </summary>
        public CVVOptions() { }

        /// <summary>
        /// Initializes a new instance of the CVVOptions class.
        /// </summary>
        /// <param name="action">Possible values include: 'Expected', 'Optional',
        /// 'NoData', 'Illegible', 'NotPresent'</param>
        public CVVOptions(int? action = default(int?), IList<string> codes = default(IList<string>))
        {
            // Action is an int on the wire, even though the documented values are names. The int
            // for each name is not defined in this file.
            Action = action;
            Codes = codes;
        }

        /// <summary>
        /// Possible values include: 'Expected', 'Optional', 'NoData', 'Illegible',
        /// 'NotPresent'
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        public int? Action { get; set; }

        /// <summary>
        /// Sent as given. A null list is serialized as null and is not treated as empty.
        /// </summary>
        [JsonProperty(PropertyName = "codes")]
        public IList<string> Codes { get; set; }
    }
}
