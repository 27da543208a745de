/*
 * Tip prompt settings carried as JSON: whether to ask for a tip, the preset amounts offered, and
 * two numeric selection codes. The class has no Validate method, so nothing here checks the list
 * length, the values in it or the codes.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class TipOptions
    {
        /// <summary>
        /// Initializes a new instance of the TipOptions class.
        /// </summary>
        public TipOptions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TipOptions class.
        /// </summary>
        public TipOptions(bool? requestTipSelection = default(bool?), IList<double?> tipSelections = default(IList<double?>), int? tipSelectionType = default(int?), int? tipOtherOption = default(int?))
        {
            RequestTipSelection = requestTipSelection;
            TipSelections = tipSelections;
            TipSelectionType = tipSelectionType;
            TipOtherOption = tipOtherOption;
        }

        [JsonProperty(PropertyName = "requestTipSelection")]
        public bool? RequestTipSelection { get; set; }

        /// <summary>
        /// Both the list and its entries are nullable, so a deserialized list may hold null items;
        /// the constructor stores the list reference it is given.
        /// </summary>
        [JsonProperty(PropertyName = "tipSelections")]
        public IList<double?> TipSelections { get; set; }

        [JsonProperty(PropertyName = "tipSelectionType")]
        public int? TipSelectionType { get; set; }

        [JsonProperty(PropertyName = "tipOtherOption")]
        public int? TipOtherOption { get; set; }

    }
}
